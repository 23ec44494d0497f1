/*
 * Converts between encoded image bytes and WPF bitmaps: bytes are decoded into a BitmapImage, and
 * any BitmapSource is encoded back into PNG bytes.
 */
using System.IO;
using System.Windows.Media.Imaging;

namespace TaldaLia.Bradefen.Help.Helpers;

public static class ImageExtensions
{
    public static BitmapImage? ToImage(this byte[]? self)
    {
        if (self == null || self.Length == 0)
        {
            return null;
        }

        using var ms = new MemoryStream(self);
        
        var image = new BitmapImage();
        image.BeginInit();
        // OnLoad reads the whole stream during EndInit, so the image stays usable after the using
        // declaration disposes the stream.
        image.CacheOption = BitmapCacheOption.OnLoad;
        image.StreamSource = ms;
        image.EndInit();

        return image;
    }

    public static byte[]? ToPngByteArray(this BitmapSource self)
    {
        if ((object)self == null) return null;
        
        var encoder = new PngBitmapEncoder();

        encoder.Frames.Add(BitmapFrame.Create(self));

        using var ms = new MemoryStream();
        encoder.Save(ms);
        return ms.ToArray();
    }
}
