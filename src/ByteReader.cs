using UnityEngine;
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

/// <summary>
/// Class to retrieve TextAssets as binary streams
/// </summary>

public class ByteReader
{
	byte[] mBuffer;
	int mOffset = 0;

	public ByteReader (byte[] bytes) { mBuffer = bytes; }

	/// <summary>
	/// Convenience constructor
	/// </summary>

	public ByteReader (TextAsset asset) { mBuffer = asset.bytes; }

	/// <summary>
	/// Open a file, read all bytes, and close the file (if it existed), and return a byte reader.
	/// </summary>

	public static ByteReader Open (string path)
	{
		// Reads the whole file into memory, using its length from seeking to the end.
		FileStream fs = File.OpenRead(path);
		if (fs == null) return null;

		byte[] bytes = null;

		try
		{
			fs.Seek(0, SeekOrigin.End);
			bytes = new byte[fs.Position];
			fs.Seek(0, SeekOrigin.Begin);
			fs.Read(bytes, 0, bytes.Length);
		}
		finally
		{
			fs.Close();
		}
		return new ByteReader(bytes);
	}

	/// <summary>
	/// Whether there is more data left to be read.
	/// </summary>

	public bool canRead { get { return (mBuffer != null && mOffset < mBuffer.Length); } }

	/// <summary>
	/// Helper function that reads a line from the provided byte buffer.
	/// </summary>

	static string ReadLine (byte[] buffer, int start, int count)
	{
		return Encoding.UTF8.GetString(buffer, start, count);
	}

	/// <summary>
	/// Read a single line from the buffer.
	/// </summary>

	public string ReadLine () { return ReadLine(true); }

	/// <summary>
	/// Read a single line from the buffer.
	/// </summary>

	public string ReadLine (bool skipEmptyLines)
	{
		// A null buffer is not allowed here, although canRead tolerates one.
		int max = mBuffer.Length;

		// Every byte below 32 is skipped, including tabs. Blank lines and the leading control
		// characters of the next line are lost.
		if (skipEmptyLines)
		{
			while (mOffset < max && mBuffer[mOffset] < 32) ++mOffset;
		}

		int end = mOffset;

        if (end < max)
        {
            // Stops after '\n' or '\r'. At the buffer end, end is bumped once so the "-1" below
            // removes no real character. Example: "ab" and "ab\n" both yield "ab".
            while (true)
            {
                if (end < max)
                {
                    int c = mBuffer[end++];
                    if (c == '\n' || c == '\r')
                        break;
                }
                else
                {
                    ++end;
                    break;
                }
            }

            // With CRLF, the '\r' ends the line. The '\n' is skipped next time, or read as an
            // empty line when skipEmptyLines is false.
            string line = ReadLine(mBuffer, mOffset, end - mOffset - 1);
            mOffset = end;
            return line;
        }

		// Returns null once the buffer is exhausted, including when only blank lines remain.
		mOffset = max;
		return null;
	}

	/// <summary>
	/// Assume that the entire file is a collection of key/value pairs.
	/// </summary>

	public Dictionary<string, string> ReadDictionary ()
	{
		// Each line is split at its first '=', and both sides are trimmed. "a=b=c" gives key "a"
		// and value "b=c". A literal \n in the value becomes a newline, and a repeated key keeps
		// the last value. Lines starting with "//" are skipped. "key=" and "=value" are dropped
		// because RemoveEmptyEntries leaves one part, but "key= " stores an empty value.
		Dictionary<string, string> dict = new Dictionary<string, string>();
		char[] separator = new char[] { '=' };

        while (canRead)
        {
            string line = ReadLine();
            if (line == null)
                break;

            // Ignore comments
            if (line.StartsWith("//"))
                continue;

            // Split the line at the = sign
            string[] split = line.Split(separator, 2, StringSplitOptions.RemoveEmptyEntries);

            if (split.Length == 2)
            {
                string key = split[0].Trim();
                string val = split[1].Trim().Replace("\\n", "\n");
                dict[key] = val;
            }
        }
		return dict;
	}
}
