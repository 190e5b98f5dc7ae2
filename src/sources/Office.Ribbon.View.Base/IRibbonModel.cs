/*
 * Ribbon items are keyed by the control Id that callbacks receive.
 */
using System.Collections.Generic;

namespace JalvoNix.Office.Ribbon
{
    public interface IRibbonModel
    {
        IDictionary<string, RibbonItem> Items { get; }
    }
}
