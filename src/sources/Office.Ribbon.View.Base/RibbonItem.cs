/*
 * Display state of one control: new items start enabled and visible, with a null label and image.
 */
using System.Drawing;

namespace JalvoNix.Office.Ribbon
{
    public class RibbonItem
    {
        public string Label { get; set; }

        public Image Image { get; set; }

        public bool IsEnabled { get; set; } = true;

        public bool IsVisible { get; set; } = true;
    }
}
