// Stand-in for the TDR C# runtime (namespace tsf4g_tdr_csharp): the text buffer visualize() writes readable output into.
using System;
using System.Text;

namespace tsf4g_tdr_csharp
{
    public class TdrVisualBuf
    {
        private StringBuilder visualBuf = new StringBuilder();

        public TdrError.ErrorType sprintf(string format, params object[] args)
        {
            try
            {
                if (args == null || args.Length == 0)
                {
                    visualBuf.Append(format);
                }
                else
                {
                    visualBuf.AppendFormat(format, args);
                }
            }
            catch (FormatException)
            {
                // a value that does not take the format (e.g. "{0:d}" on a float) is printed plain
                visualBuf.Append(string.Join(" ", Array.ConvertAll(args, a => Convert.ToString(a))));
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public string getVisualBuf()
        {
            return visualBuf.ToString();
        }
    }
}
