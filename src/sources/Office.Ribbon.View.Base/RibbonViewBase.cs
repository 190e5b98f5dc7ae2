/*
 * Supplies the Ribbon's custom UI XML from a resource embedded in the concrete subclass's
 * assembly, and answers the Ribbon's per-control callbacks by looking up the control's Id in
 * Model.Items. Ribbon_Load must run before RefreshAll or Refresh have any effect, and Model must
 * be set before any callback arrives. An Id missing from Items gives a null label or image, false
 * for enabled, visible and pressed, and no action.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using stdole;

namespace JalvoNix.Office.Ribbon
{
    [ComVisible(true)]
    public abstract class RibbonViewBase : IRibbonView, IRibbonExtensibility
    {
        /// <summary>
        /// Must equal a full manifest resource name of the subclass's assembly, ignoring case.
        /// </summary>
        private readonly string _ribbonResourceName;
        /// <summary>
        /// Null until Ribbon_Load runs, so refresh requests made earlier are silently dropped.
        /// </summary>
        private IRibbonUI _ribbon;

        protected RibbonViewBase(string ribbonResourceName)
        {
            this._ribbonResourceName = ribbonResourceName;
        }

        public IRibbonModel Model { get; set; }

        public void Ribbon_Load(IRibbonUI ribbon)
        {
            this._ribbon = ribbon;
        }

        /// <summary>
        /// ribbonId is ignored, so every Ribbon type that asks gets the same XML.
        /// </summary>
        public string GetCustomUI(string ribbonId)
        {
            return this.GetResourceText(this._ribbonResourceName);
        }

        public void RefreshAll()
        {
            if (_ribbon != null)
            { 
                // Makes the Ribbon query the callbacks again for every control, whereas Refresh
                // does so for one control only.
                _ribbon.Invalidate();
            }
        }

        public void Refresh(string ribbonControlId)
        {
            if (_ribbon != null)
            {
                _ribbon.InvalidateControl(ribbonControlId);
            }
        }

        public string OnGetLabel(IRibbonControl control)
        {
            if (Model.Items.ContainsKey(control.Id))
            {
                return Model.Items[control.Id].Label;
            }

            return null;
        }

        public IPictureDisp OnGetImage(IRibbonControl control)
        {
            if (Model.Items.ContainsKey(control.Id))
            {
                Image image = Model.Items[control.Id].Image;
                // Goes through ImageConverter because AxHost exposes this conversion only to
                // subclasses.
                return GetIPictureDispFromPicture(image);
            }

            return null;
        }

        public bool OnGetEnabled(IRibbonControl control)
        {
            return Model.Items.ContainsKey(control.Id) && Model.Items[control.Id].IsEnabled;
        }

        public bool OnGetVisible(IRibbonControl control)
        {
            return Model.Items.ContainsKey(control.Id) && Model.Items[control.Id].IsVisible;
        }

        public bool OnGetPressed(IRibbonControl control)
        {
            return Model.Items.ContainsKey(control.Id) && (Model.Items[control.Id] as RibbonToggleButton).IsPressed;
        }

        public void OnAction(IRibbonControl control)
        {
            if (Model.Items.ContainsKey(control.Id))
            {
                (Model.Items[control.Id] as RibbonButton).Action();
            }
        }

        public void OnPressed(IRibbonControl control, bool pressed)
        {
            // IsPressed is set before Action runs, so Action sees the new state.
            if (Model.Items.ContainsKey(control.Id))
            {
                (Model.Items[control.Id] as RibbonToggleButton).IsPressed = pressed;
                (Model.Items[control.Id] as RibbonToggleButton).Action();
            }
        }

        protected IPictureDisp GetIPictureDispFromPicture(Image image)
        {
            return ImageConverter.GetIPictureDispFromPicture(image);
        }

        /// <summary>
        /// Scans the names in order and returns the first case-insensitive match, e.g.
        /// "ns.ribbon.XML" matches "NS.Ribbon.xml"; returns null when nothing matches.
        /// </summary>
        private string GetResourceText(string resourceName)
        {
            Assembly asm = this.GetType().Assembly;
            string[] resourceNames = asm.GetManifestResourceNames();

            for (int i = 0; i < resourceNames.Length; ++i)
            {
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }

            return null;
        }
    }
}
