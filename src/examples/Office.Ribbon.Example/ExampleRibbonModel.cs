/*
 * Minimal model: a writable dictionary that starts empty, to be filled with items keyed by id.
 */
using System.Collections.Generic;

namespace JalvoNix.Office.Ribbon.Example
{
    public class ExampleRibbonModel : IRibbonModel
    {
        public IDictionary<string, RibbonItem> Items { get; } = new Dictionary<string, RibbonItem>();
    }
}
