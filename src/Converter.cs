using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

/// <summary>
/// Conversions of the byte columns (client photos, fingerprint templates) between the
/// database, the web services and the screens.
/// </summary>
public static class Converter
{
    /// <summary>A blob column's value as bytes; null for a database null.</summary>
    public static byte[] ObjectToByteArr(object value)
    {
        return value as byte[];
    }

    /// <summary>The bytes as hexadecimal digits, for a 0x... SQL literal.</summary>
    public static string ConvertByteToHexString(byte[] bytes)
    {
        StringBuilder hex = new StringBuilder(bytes.Length * 2);
        foreach (byte b in bytes) hex.Append(b.ToString("X2"));
        return hex.ToString();
    }

    /// <summary>
    /// A stored photo as the image bytes a grid's image column shows (PNG); null when the bytes
    /// hold no image.
    /// </summary>
    public static byte[] ConvertByteArrayToImageByteArr(byte[] photo)
    {
        try
        {
            using (MemoryStream input = new MemoryStream(photo))
            using (Image image = Image.FromStream(input))
            using (MemoryStream output = new MemoryStream())
            {
                image.Save(output, ImageFormat.Png);
                return output.ToArray();
            }
        }
        catch (ArgumentException)
        {
            return null;
        }
    }
}
