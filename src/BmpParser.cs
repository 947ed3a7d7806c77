using System;
using UnityEngine;

/// <summary>
/// Parses a Windows bitmap file ("BM") into a Texture2D: the OS/2 core header and the
/// BITMAPINFOHEADER family (V3, V4, V5), 1, 4 and 8 bits a pixel through the colour table, 16, 24
/// and 32 bits direct, uncompressed, RLE8, RLE4 or with bit-field masks. Rows stored bottom-up
/// (positive height) match the texture's rows; a negative height means top-down rows. Returns
/// null for data that is not a bitmap or that this does not read.
/// </summary>
public class BmpParser
{
    const int BI_RGB = 0;
    const int BI_RLE8 = 1;
    const int BI_RLE4 = 2;
    const int BI_BITFIELDS = 3;
    const int BI_ALPHABITFIELDS = 6;

    public static Texture2D ParseBmpDataToTexture2D(byte[] data)
    {
        if (data == null || data.Length < 26 || data[0] != 'B' || data[1] != 'M')
        {
            return null;
        }
        try
        {
            return Parse(data);
        }
        catch (IndexOutOfRangeException)
        {
            // The file ends before its pixels do.
            return null;
        }
    }

    static int ReadInt16(byte[] d, int pos)
    {
        return (short)(d[pos] | (d[pos + 1] << 8));
    }

    static int ReadInt32(byte[] d, int pos)
    {
        return d[pos] | (d[pos + 1] << 8) | (d[pos + 2] << 16) | (d[pos + 3] << 24);
    }

    static Texture2D Parse(byte[] data)
    {
        int pixelOffset = ReadInt32(data, 10);
        int headerSize = ReadInt32(data, 14);

        int width, height, bitCount, compression = BI_RGB, colorsUsed = 0;
        int paletteEntrySize = 4;
        if (headerSize == 12)
        {
            // BITMAPCOREHEADER: 16-bit sizes, 3-byte colour table entries.
            width = data[18] | (data[19] << 8);
            height = data[20] | (data[21] << 8);
            bitCount = ReadInt16(data, 24);
            paletteEntrySize = 3;
        }
        else if (headerSize >= 40)
        {
            width = ReadInt32(data, 18);
            height = ReadInt32(data, 22);
            bitCount = ReadInt16(data, 28);
            compression = ReadInt32(data, 30);
            colorsUsed = ReadInt32(data, 46);
        }
        else
        {
            return null;
        }

        bool topDown = height < 0;
        if (topDown)
        {
            height = -height;
        }
        if (width <= 0 || height <= 0)
        {
            return null;
        }

        int paletteStart = 14 + headerSize;

        // Channel masks: the 16-bit default is 5-5-5, the 32-bit one 8-8-8 without alpha.
        uint redMask = 0, greenMask = 0, blueMask = 0, alphaMask = 0;
        if (bitCount == 16)
        {
            redMask = 0x7C00; greenMask = 0x03E0; blueMask = 0x001F;
        }
        else if (bitCount == 32)
        {
            redMask = 0x00FF0000; greenMask = 0x0000FF00; blueMask = 0x000000FF;
        }
        if (compression == BI_BITFIELDS || compression == BI_ALPHABITFIELDS)
        {
            if (bitCount != 16 && bitCount != 32)
            {
                return null;
            }
            // The masks follow a 40-byte header; larger headers hold them at the same place.
            redMask = (uint)ReadInt32(data, 54);
            greenMask = (uint)ReadInt32(data, 58);
            blueMask = (uint)ReadInt32(data, 62);
            if (compression == BI_ALPHABITFIELDS || headerSize >= 56)
            {
                alphaMask = (uint)ReadInt32(data, 66);
            }
        }
        else if (compression == BI_RLE8 && bitCount != 8 || compression == BI_RLE4 && bitCount != 4)
        {
            return null;
        }
        else if (compression != BI_RGB && compression != BI_RLE8 && compression != BI_RLE4)
        {
            return null;
        }

        Color32[] palette = null;
        if (bitCount <= 8)
        {
            if (bitCount != 1 && bitCount != 4 && bitCount != 8)
            {
                return null;
            }
            int count = colorsUsed > 0 && colorsUsed <= (1 << bitCount) ? colorsUsed : 1 << bitCount;
            palette = new Color32[count];
            for (int i = 0; i < count; i++)
            {
                int p = paletteStart + i * paletteEntrySize;
                if (p + 2 >= data.Length)
                {
                    break;
                }
                palette[i] = new Color32(data[p + 2], data[p + 1], data[p], 255);
            }
        }
        else if (bitCount != 16 && bitCount != 24 && bitCount != 32)
        {
            return null;
        }

        Color32[] pixels = new Color32[width * height];
        if (compression == BI_RLE8 || compression == BI_RLE4)
        {
            // RLE bitmaps are always stored bottom-up; pixels it skips take colour 0.
            byte[] indices = DecodeRle(data, pixelOffset, width, height, compression == BI_RLE4);
            for (int i = 0; i < pixels.Length; i++)
            {
                int index = indices[i];
                pixels[i] = index < palette.Length ? palette[index] : new Color32(0, 0, 0, 255);
            }
        }
        else
        {
            int stride = ((width * bitCount + 31) / 32) * 4;
            for (int row = 0; row < height; row++)
            {
                int y = topDown ? height - 1 - row : row;
                int rowStart = pixelOffset + row * stride;
                for (int x = 0; x < width; x++)
                {
                    pixels[y * width + x] = ReadPixel(data, rowStart, x, bitCount, palette, redMask, greenMask, blueMask, alphaMask);
                }
            }
        }

        Texture2D texture = new Texture2D(width, height, TextureFormat.RGBA32, false);
        texture.SetPixels32(pixels);
        texture.Apply();
        return texture;
    }

    static Color32 ReadPixel(byte[] data, int rowStart, int x, int bitCount, Color32[] palette,
                             uint redMask, uint greenMask, uint blueMask, uint alphaMask)
    {
        switch (bitCount)
        {
            case 1:
            case 4:
            case 8:
                {
                    int bitPos = x * bitCount;
                    int b = data[rowStart + (bitPos >> 3)];
                    int index = (b >> (8 - bitCount - (bitPos & 7))) & ((1 << bitCount) - 1);
                    return index < palette.Length ? palette[index] : new Color32(0, 0, 0, 255);
                }
            case 24:
                {
                    int p = rowStart + x * 3;
                    return new Color32(data[p + 2], data[p + 1], data[p], 255);
                }
            case 16:
                {
                    int p = rowStart + x * 2;
                    uint v = (uint)(data[p] | (data[p + 1] << 8));
                    return FromMasks(v, redMask, greenMask, blueMask, alphaMask);
                }
            default:
                {
                    uint v = (uint)ReadInt32(data, rowStart + x * 4);
                    return FromMasks(v, redMask, greenMask, blueMask, alphaMask);
                }
        }
    }

    static Color32 FromMasks(uint v, uint redMask, uint greenMask, uint blueMask, uint alphaMask)
    {
        return new Color32(Channel(v, redMask), Channel(v, greenMask), Channel(v, blueMask),
                           alphaMask == 0 ? (byte)255 : Channel(v, alphaMask));
    }

    /// <summary>
    /// The masked bits of v, scaled to 0..255.
    /// </summary>
    static byte Channel(uint v, uint mask)
    {
        if (mask == 0)
        {
            return 0;
        }
        int shift = 0;
        while (((mask >> shift) & 1) == 0)
        {
            shift++;
        }
        uint m = mask >> shift;
        uint value = (v & mask) >> shift;
        return (byte)((ulong)value * 255 / m);
    }

    /// <summary>
    /// Expands RLE8 or RLE4 data into one colour index a pixel, rows bottom-up: runs (count, index
    /// or two alternating 4-bit indices), and after a 0 byte end of line, end of bitmap, a delta
    /// move, or a padded absolute run.
    /// </summary>
    static byte[] DecodeRle(byte[] data, int pos, int width, int height, bool fourBit)
    {
        byte[] indices = new byte[width * height];
        int x = 0, y = 0;
        while (y < height && pos + 1 < data.Length)
        {
            int count = data[pos++];
            int value = data[pos++];
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    int index = fourBit ? ((i & 1) == 0 ? value >> 4 : value & 0x0F) : value;
                    if (x < width)
                    {
                        indices[y * width + x] = (byte)index;
                    }
                    x++;
                }
            }
            else if (value == 0)
            {
                x = 0;
                y++;
            }
            else if (value == 1)
            {
                break;
            }
            else if (value == 2)
            {
                x += data[pos++];
                y += data[pos++];
            }
            else
            {
                // Absolute run of 'value' pixels, padded to a 16-bit boundary.
                int bytes = fourBit ? (value + 1) / 2 : value;
                for (int i = 0; i < value; i++)
                {
                    int index = fourBit ? ((i & 1) == 0 ? data[pos + i / 2] >> 4 : data[pos + i / 2] & 0x0F) : data[pos + i];
                    if (x < width && y < height)
                    {
                        indices[y * width + x] = (byte)index;
                    }
                    x++;
                }
                pos += bytes + (bytes & 1);
            }
        }
        return indices;
    }
}
