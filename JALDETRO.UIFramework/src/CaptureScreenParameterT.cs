/*
 * Holds the bitmaps gathered by a screen capture; the list exists from construction and its
 * property has no setter, so callers add frames into it.
 */
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 截圖動作的參數物件.
    /// </summary>
    public class CaptureScreenParameterT
    {
        public List<BitmapSource> BitmapSources
        {
            get
            {
                return bitmapSources;
            }
        }
        List<BitmapSource> bitmapSources = new List<BitmapSource>();

        public CaptureScreenParameterT()
        {
          
        }
    }
}
