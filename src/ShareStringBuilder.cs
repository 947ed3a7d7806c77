/*
 * Formats strings through one lazily created, shared StringBuilder that is cleared before each
 * call, so repeated formatting reuses one buffer; an empty result returns a cached empty string.
 */
using System.Text;

public static class ShareStringBuilder
{
    private static StringBuilder mStringBuilder;
    private static int mCapacity = 1024;

    public static string Format(string format, params object[] args)
    {
        if (mStringBuilder == null)
        {
            mStringBuilder = new StringBuilder(mCapacity);
        }

        mStringBuilder.Length = 0;
        mStringBuilder.AppendFormat(format, args);
        return mStringBuilder.Length > 0 ? mStringBuilder.ToString() : Empty;
    }

    static string Empty = string.Empty;
}
