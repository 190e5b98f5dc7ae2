/*
 * Adds a pressed state, which is false until it is set.
 */
namespace JalvoNix.Office.Ribbon
{
    public class RibbonToggleButton : RibbonButton
    {
        public bool IsPressed { get; set; }
    }
}
