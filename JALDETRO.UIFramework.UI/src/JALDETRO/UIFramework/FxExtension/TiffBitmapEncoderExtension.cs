/*
 * Writes WPF bitmaps through a caller-supplied TiffBitmapEncoder, adding each image as one frame
 * so that a list becomes a multi-page TIFF, either into a file or into a byte array.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Media.Imaging;

namespace JALDETRO.UIFramework.FxExtension
{
    public static class TiffBitmapEncoderExtension
    {


        /// <summary>
        /// TiffBitmapEncoder 파일을 (지정 경로).tif 형식으로 저장한다. 
        /// </summary>
        /// <param name="encoder"></param>
        /// <param name="filePath"></param>
        /// <param name="image"></param>
        public static void Save(this TiffBitmapEncoder encoder, string filePath, BitmapSource image)
        {
            // Wraps the single image in a one-element list so both overloads share the list path.
            var list = new List<BitmapSource>();
            list.Add( image );
            Save( encoder, filePath, list );
        }

        /// <summary>
        /// TiffBitmapEncoder 파일을 (지정 경로).tif 형식으로 저장한다. 
        /// </summary>
        /// <param name="encoder"></param>
        /// <param name="filePath"></param>
        /// <param name="imgList"></param>
        public static void Save(this TiffBitmapEncoder encoder, string filePath, List<BitmapSource> imgList)
        {
            // FileMode.Create makes a new file or overwrites an existing one at filePath.
            using(FileStream stream = new FileStream(filePath, FileMode.Create))
            {
                foreach( var img in imgList)
                {
                    // Frames are appended to any the encoder already holds, and a WPF encoder can
                    // be saved only once, so pass a fresh encoder on each call.
                    encoder.Frames.Add( BitmapFrame.Create( img ) );
                }

                encoder.Save(stream);
                stream.Close();
            }
        }

        public static byte[] GetAsByteArray(this TiffBitmapEncoder encoder, List<BitmapSource> imgList)
        {
            var tMemoryStream = new MemoryStream();
            foreach( var img in imgList )
            {
                encoder.Frames.Add( BitmapFrame.Create( img ) );
            }
            encoder.Save(tMemoryStream);
            tMemoryStream.Position = 0;
            return tMemoryStream.ToArray();
        }
    }
}
