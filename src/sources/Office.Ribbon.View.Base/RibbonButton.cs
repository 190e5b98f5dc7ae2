/*
 * Adds a click callback, which stays null unless it is assigned.
 */
using System;

namespace JalvoNix.Office.Ribbon
{
    public class RibbonButton : RibbonItem
    {
        public Action Action { get; set; }
    }
}
