/*
 * Turns a UI element into JPEG bytes at a chosen scale: a VisualBrush of the element is painted
 * through a scaled DrawingVisual onto an offscreen 96 DPI bitmap, which is then encoded in memory.
 */
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace JALDETRO.UIFramework.FxExtension
{
    /// <summary>
    /// Visual擴充.
    /// </summary>
    public static class UIElementExtension
    {
        public static byte[] GetJpgImage(this UIElement source, double scale, int quality)
        {
            //原始Mock Up大小
            double actualHeight = source.RenderSize.Height;
            double actualWidth = source.RenderSize.Width;
            // Example: a 400 by 300 element at scale 0.5 gives a 200 by 150 bitmap; the int casts
            // below drop any fractional pixel.
            double renderHeight = actualHeight * scale;
            double renderWidth = actualWidth * scale;
            //用來渲染圖案的黑板
            var renderBitmap = new RenderTargetBitmap((int)renderWidth, (int)renderHeight, 96, 96, PixelFormats.Pbgra32);
            //畫筆，將前端的UI畫到圖上
            var sourceBrush = new VisualBrush(source);
            //準備開始畫囉
            var drawingVisual = new DrawingVisual();
            //準備開始畫囉
            var drawingContext = drawingVisual.RenderOpen();
            //開始畫圖
            using (drawingContext)
            {
                // The rectangle keeps the unscaled size and the transform resizes it, so the brush
                // fills the bitmap exactly.
                drawingContext.PushTransform(new ScaleTransform(scale, scale));
                drawingContext.DrawRectangle(sourceBrush, null, new Rect(new Point(0, 0), new Point(actualWidth, actualHeight)));
            }
            //畫完後將圖渲染到黑板上
            renderBitmap.Render(drawingVisual);
            //渲染完畢後存到JPG編碼器中
            var jpegEnc = new JpegBitmapEncoder();
            jpegEnc.QualityLevel = quality;//JPG品質
            jpegEnc.Frames.Add(BitmapFrame.Create(renderBitmap));
            //回傳圖片資料
            using (var ms = new MemoryStream())
            {
                jpegEnc.Save(ms);
                return ms.ToArray();
            }
        }

    }
}
