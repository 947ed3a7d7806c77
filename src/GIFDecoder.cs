using System;
using UnityEngine;

/// <summary>
/// Decodes the first image of a GIF (87a or 89a) into a Texture2D the size of the logical screen:
/// colour tables, the graphic control extension's transparent index, LZW image data and
/// interlaced rows. Pixels the image does not cover, and transparent ones, are clear. Decode
/// returns null when the bytes are not a GIF or hold no complete image, so callers try the other
/// formats next.
/// </summary>
public class GIFDecoder
{
    const int MaxCodes = 4096;

    byte[] mData;
    int mPos;

    GIFDecoder(byte[] data)
    {
        mData = data;
        mPos = 0;
    }

    public static bool IsGif(byte[] data)
    {
        return data != null && data.Length >= 6
            && data[0] == 'G' && data[1] == 'I' && data[2] == 'F'
            && data[3] == '8' && (data[4] == '7' || data[4] == '9') && data[5] == 'a';
    }

    public static Texture2D Decode(byte[] data)
    {
        if (!IsGif(data))
        {
            return null;
        }
        try
        {
            return new GIFDecoder(data).DecodeFirstImage();
        }
        catch (IndexOutOfRangeException)
        {
            // The data ends before the first image is complete.
            return null;
        }
    }

    int ReadByte()
    {
        return mData[mPos++];
    }

    int ReadShort()
    {
        int v = mData[mPos] | (mData[mPos + 1] << 8);
        mPos += 2;
        return v;
    }

    Color32[] ReadColorTable(int count)
    {
        Color32[] table = new Color32[count];
        for (int i = 0; i < count; i++)
        {
            table[i] = new Color32(mData[mPos], mData[mPos + 1], mData[mPos + 2], 255);
            mPos += 3;
        }
        return table;
    }

    void SkipSubBlocks()
    {
        int size;
        while ((size = ReadByte()) != 0)
        {
            mPos += size;
        }
    }

    Texture2D DecodeFirstImage()
    {
        mPos = 6;
        int screenWidth = ReadShort();
        int screenHeight = ReadShort();
        int packed = ReadByte();
        ReadByte(); // background colour index
        ReadByte(); // pixel aspect ratio

        Color32[] globalTable = null;
        if ((packed & 0x80) != 0)
        {
            globalTable = ReadColorTable(2 << (packed & 0x07));
        }

        int transparentIndex = -1;
        while (mPos < mData.Length)
        {
            int block = ReadByte();
            if (block == 0x21)
            {
                int label = ReadByte();
                if (label == 0xF9)
                {
                    // Graphic control extension: size, flags, delay, transparent index.
                    int size = ReadByte();
                    int start = mPos;
                    int flags = ReadByte();
                    ReadShort();
                    int index = ReadByte();
                    transparentIndex = (flags & 0x01) != 0 ? index : -1;
                    mPos = start + size;
                    SkipSubBlocks();
                }
                else
                {
                    SkipSubBlocks();
                }
            }
            else if (block == 0x2C)
            {
                return DecodeImage(screenWidth, screenHeight, globalTable, transparentIndex);
            }
            else
            {
                // 0x3B (trailer) or an unknown block: no image follows.
                break;
            }
        }
        return null;
    }

    Texture2D DecodeImage(int screenWidth, int screenHeight, Color32[] globalTable, int transparentIndex)
    {
        int left = ReadShort();
        int top = ReadShort();
        int width = ReadShort();
        int height = ReadShort();
        int packed = ReadByte();
        bool interlaced = (packed & 0x40) != 0;

        Color32[] table = globalTable;
        if ((packed & 0x80) != 0)
        {
            table = ReadColorTable(2 << (packed & 0x07));
        }
        if (table == null)
        {
            return null;
        }

        if (screenWidth <= 0 || screenHeight <= 0)
        {
            screenWidth = left + width;
            screenHeight = top + height;
        }
        if (screenWidth <= 0 || screenHeight <= 0)
        {
            return null;
        }

        int minCodeSize = ReadByte();
        if (minCodeSize < 1 || minCodeSize > 11)
        {
            return null;
        }
        byte[] indices = DecodeLzw(minCodeSize, width * height);

        // Texture rows run bottom-up, GIF rows top-down.
        Color32[] pixels = new Color32[screenWidth * screenHeight];
        int[] rowOrder = RowOrder(height, interlaced);
        for (int i = 0; i < height; i++)
        {
            int y = top + rowOrder[i];
            if (y < 0 || y >= screenHeight)
            {
                continue;
            }
            int rowStart = (screenHeight - 1 - y) * screenWidth;
            for (int x = 0; x < width; x++)
            {
                int sx = left + x;
                if (sx < 0 || sx >= screenWidth)
                {
                    continue;
                }
                int index = indices[i * width + x];
                if (index == transparentIndex || index >= table.Length)
                {
                    continue;
                }
                pixels[rowStart + sx] = table[index];
            }
        }

        Texture2D texture = new Texture2D(screenWidth, screenHeight, TextureFormat.RGBA32, false);
        texture.SetPixels32(pixels);
        texture.Apply();
        return texture;
    }

    /// <summary>
    /// The image row each stored row belongs to: in order, or in the four interlace passes (every
    /// 8th row from 0, every 8th from 4, every 4th from 2, every 2nd from 1).
    /// </summary>
    static int[] RowOrder(int height, bool interlaced)
    {
        int[] order = new int[height];
        if (!interlaced)
        {
            for (int i = 0; i < height; i++)
            {
                order[i] = i;
            }
            return order;
        }
        int n = 0;
        int[] starts = { 0, 4, 2, 1 };
        int[] steps = { 8, 8, 4, 2 };
        for (int pass = 0; pass < 4; pass++)
        {
            for (int y = starts[pass]; y < height; y += steps[pass])
            {
                order[n++] = y;
            }
        }
        return order;
    }

    /// <summary>
    /// Reads the image's data sub-blocks and expands the variable-length LZW codes (least
    /// significant bit first) into colour indices; indices past the end of the data stay 0.
    /// </summary>
    byte[] DecodeLzw(int minCodeSize, int pixelCount)
    {
        byte[] output = new byte[pixelCount];
        int clearCode = 1 << minCodeSize;
        int endCode = clearCode + 1;
        int codeSize = minCodeSize + 1;
        int nextCode = clearCode + 2;

        short[] prefix = new short[MaxCodes];
        byte[] suffix = new byte[MaxCodes];
        byte[] stack = new byte[MaxCodes + 1];
        for (int i = 0; i < clearCode; i++)
        {
            prefix[i] = -1;
            suffix[i] = (byte)i;
        }

        int outPos = 0;
        int oldCode = -1;
        int first = 0;
        int bits = 0;
        int bitCount = 0;
        int blockLeft = 0;
        bool ended = false;

        while (!ended)
        {
            // Fill the bit buffer from the sub-blocks until one code is available.
            while (bitCount < codeSize)
            {
                if (blockLeft == 0)
                {
                    blockLeft = ReadByte();
                    if (blockLeft == 0)
                    {
                        return output;
                    }
                }
                bits |= ReadByte() << bitCount;
                bitCount += 8;
                blockLeft--;
            }
            int code = bits & ((1 << codeSize) - 1);
            bits >>= codeSize;
            bitCount -= codeSize;

            if (code == clearCode)
            {
                codeSize = minCodeSize + 1;
                nextCode = clearCode + 2;
                oldCode = -1;
                continue;
            }
            if (code == endCode)
            {
                ended = true;
                continue;
            }
            if (oldCode == -1)
            {
                if (code >= clearCode)
                {
                    break;
                }
                if (outPos < pixelCount)
                {
                    output[outPos++] = (byte)code;
                }
                oldCode = code;
                first = code;
                continue;
            }

            int inCode = code;
            int top = 0;
            if (code >= nextCode)
            {
                if (code > nextCode)
                {
                    break;
                }
                // The code being defined now: the old string plus its own first index.
                stack[top++] = (byte)first;
                code = oldCode;
            }
            while (code >= clearCode)
            {
                stack[top++] = suffix[code];
                code = prefix[code];
            }
            first = suffix[code];
            stack[top++] = (byte)first;

            while (top > 0 && outPos < pixelCount)
            {
                output[outPos++] = stack[--top];
            }

            if (nextCode < MaxCodes)
            {
                prefix[nextCode] = (short)oldCode;
                suffix[nextCode] = (byte)first;
                nextCode++;
                if (nextCode == (1 << codeSize) && codeSize < 12)
                {
                    codeSize++;
                }
            }
            oldCode = inCode;
        }

        // Skip what is left of the data: the rest of this sub-block and the ones after it.
        mPos += blockLeft;
        SkipSubBlocks();
        return output;
    }
}
