// Stand-in for the TDR C# runtime (namespace tsf4g_tdr_csharp): the print helpers visualize() uses ("[name]: value" lines, indented
// four spaces a level; a negative indent keeps everything on one line) and the byte-order swap for raw arrays.
using System;

namespace tsf4g_tdr_csharp
{
    public class TdrBufUtil
    {
        private static TdrError.ErrorType printIndent(ref TdrVisualBuf buf, int indent)
        {
            if (indent > 0)
            {
                return buf.sprintf(new string(' ', indent * 4));
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>Heading of a nested struct: "[name]" then the separator when withSep.</summary>
        public static TdrError.ErrorType printVariable(ref TdrVisualBuf buf, int indent, char sep, string name, bool withSep)
        {
            printIndent(ref buf, indent);
            buf.sprintf(name);
            return withSep ? buf.sprintf(sep.ToString()) : TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>Heading of one element of a struct array: "[name][idx]".</summary>
        public static TdrError.ErrorType printVariable(ref TdrVisualBuf buf, int indent, char sep, string name, int idx, bool withSep)
        {
            printIndent(ref buf, indent);
            buf.sprintf("{0}[{1}]", name, idx);
            return withSep ? buf.sprintf(sep.ToString()) : TdrError.ErrorType.TDR_NO_ERROR;
        }

        public static TdrError.ErrorType printVariable(ref TdrVisualBuf buf, int indent, char sep, string name, string format, params object[] args)
        {
            printIndent(ref buf, indent);
            buf.sprintf(name + ": ");
            buf.sprintf(format, args);
            return buf.sprintf(sep.ToString());
        }

        public static TdrError.ErrorType printVariable(ref TdrVisualBuf buf, int indent, char sep, string name, int idx, string format, params object[] args)
        {
            printIndent(ref buf, indent);
            buf.sprintf("{0}[{1}]: ", name, idx);
            buf.sprintf(format, args);
            return buf.sprintf(sep.ToString());
        }

        /// <summary>Heading of a scalar array; the caller prints the elements, then the separator.</summary>
        public static TdrError.ErrorType printArray(ref TdrVisualBuf buf, int indent, char sep, string name, long count)
        {
            printIndent(ref buf, indent);
            return buf.sprintf("{0}[{1}]: ", name, count);
        }

        public static TdrError.ErrorType printString(ref TdrVisualBuf buf, int indent, char sep, string name, ref string value)
        {
            printIndent(ref buf, indent);
            buf.sprintf("{0}: {1}", name, value);
            return buf.sprintf(sep.ToString());
        }

        public static TdrError.ErrorType printString(ref TdrVisualBuf buf, int indent, char sep, string name, int idx, ref string value)
        {
            printIndent(ref buf, indent);
            buf.sprintf("{0}[{1}]: {2}", name, idx, value);
            return buf.sprintf(sep.ToString());
        }

        /// <summary>A TDR datetime: year in the high 16 bits, then month, day, hour, minute, second a byte each.</summary>
        public static TdrError.ErrorType printTdrDateTime(ref TdrVisualBuf buf, int indent, char sep, string name, ulong value)
        {
            printIndent(ref buf, indent);
            buf.sprintf("{0}: {1:d4}-{2:d2}-{3:d2} {4:d2}:{5:d2}:{6:d2}", name, (value >> 48) & 0xFFFF, (value >> 40) & 0xFF, (value >> 32) & 0xFF,
                (value >> 24) & 0xFF, (value >> 16) & 0xFF, (value >> 8) & 0xFF);
            return buf.sprintf(sep.ToString());
        }

        /// <summary>Reverses the bytes of every unitSize-byte element in place (host order to network order and back).</summary>
        public static void covertBytesOrder(byte[] buffer, int unitSize)
        {
            if (buffer == null || unitSize <= 1 || !BitConverter.IsLittleEndian)
            {
                return;
            }
            for (int start = 0; start + unitSize <= buffer.Length; start += unitSize)
            {
                Array.Reverse(buffer, start, unitSize);
            }
        }
    }
}
