// Stands in for Office's office.dll.
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public interface IRibbonUI
    {
        void Invalidate();

        void InvalidateControl(string controlId);
    }

    /// <summary>
    /// Office's real IRibbonControl also exposes Context and Tag, but this stub keeps only Id.
    /// </summary>
    public interface IRibbonControl
    {
        string Id { get; }
    }

    public interface IRibbonExtensibility
    {
        string GetCustomUI(string ribbonId);
    }

    public class RibbonControl : IRibbonControl
    {
        public string Id { get; set; }
    }

    public class RibbonUI : IRibbonUI
    {
        public List<string> Invalidated { get; } = new List<string>();

        public void Invalidate()
        {
            this.Invalidated.Add("*");
        }

        public void InvalidateControl(string controlId)
        {
            this.Invalidated.Add(controlId);
        }
    }
}
