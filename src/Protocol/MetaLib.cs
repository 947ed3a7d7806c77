/*
 * Returns fixed identifying values for the Protocol definitions: a version number, a name, a
 * checksum string and a tool version string.
 */
using ProtoBuf;

namespace Protocol
{
public class MetaLib
{
    public static int getVersion()
    {
        return 71;
    }
    public static string getName()
    {
        return "Protocol";
    }
    public static string getMd5Sum()
    {
        return "4ccdbc3e38033f9b19a8f961c72042dd";
    }
    public static string getTdrVersion()
    {
        return "2.7.17, build at 20170228";
    }
	
}
}
