/*
 * Wires two demo controls into a model keyed "counter" and "lock". Pressing lock disables counter,
 * and clicking counter updates its label. The collection initializer adds to the existing Items
 * dictionary instead of replacing it.
 */
namespace JalvoNix.Office.Ribbon.Example
{
    public class ExampleRibbonView : RibbonViewBase
    {
        private int _clicks;

        public ExampleRibbonView() : base("Office.Ribbon.Example.Ribbon.xml")
        {
            RibbonButton counter = new RibbonButton { Label = "Clicks: 0" };
            RibbonToggleButton toggle = new RibbonToggleButton { Label = "Lock" };
            counter.Action = () =>
            {
                // The pre-increment makes the first click show "Clicks: 1" and the third show
                // "Clicks: 3".
                counter.Label = "Clicks: " + ++this._clicks;
                this.Refresh("counter");
            };
            toggle.Action = () => counter.IsEnabled = !toggle.IsPressed;
            this.Model = new ExampleRibbonModel { Items = { { "counter", counter }, { "lock", toggle } } };
        }
    }
}
