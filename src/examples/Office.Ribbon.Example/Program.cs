/*
 * Console driver that prints the view's ribbon XML and loads a recording ribbon stub. It then
 * clicks each argument as a control id: an enabled toggle flips its pressed state, any other
 * enabled control runs OnAction, and a disabled one is skipped. It prints the resulting state of
 * each control.
 */
using System;
using Microsoft.Office.Core;

namespace JalvoNix.Office.Ribbon.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            ExampleRibbonView view = new ExampleRibbonView();
            RibbonUI ribbon = new RibbonUI();
            string xml = view.GetCustomUI(null);
            Console.WriteLine(xml);
            view.Ribbon_Load(ribbon);
            foreach (string id in args)
            {
                RibbonControl control = new RibbonControl { Id = id };
                // This is a plain text match, so it finds a toggle only if the XML has exactly
                // this element name, id-first attribute order and double quotes.
                bool isToggle = xml.Contains($"<toggleButton id=\"{id}\"");
                if (view.OnGetEnabled(control) && isToggle)
                {
                    view.OnPressed(control, !view.OnGetPressed(control));
                }
                else if (view.OnGetEnabled(control))
                {
                    view.OnAction(control);
                }

                Console.WriteLine($"{id}: {view.OnGetLabel(control)}, enabled {view.OnGetEnabled(control)}, visible {view.OnGetVisible(control)}{(isToggle ? ", pressed " + view.OnGetPressed(control) : "")}, invalidated {string.Join(" ", ribbon.Invalidated)}");
                // Clearing after each id makes every printed line list only that click's
                // invalidations.
                ribbon.Invalidated.Clear();
            }
        }
    }
}
