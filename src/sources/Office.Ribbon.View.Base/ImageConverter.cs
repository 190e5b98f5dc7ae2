using System.Drawing;
using System.Windows.Forms;

namespace JalvoNix.Office.Ribbon
{
    // This class allows you to convert an Image to the StdPicture/IPictureDisp object required by Ribbon.
    internal class ImageConverter : AxHost
    {
        public ImageConverter() : base(null) { }

        /// <summary>
        /// Inheriting AxHost only exposes its protected static converter; no instance is ever
        /// needed.
        /// </summary>
        public static stdole.IPictureDisp GetIPictureDispFromPicture(Image image)
        {
            return (stdole.IPictureDisp)AxHost.GetIPictureDispFromPicture(image);
        }
    }
}
