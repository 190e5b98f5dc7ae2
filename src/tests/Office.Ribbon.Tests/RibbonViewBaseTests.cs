/*
 * Drives the base view's ribbon callbacks through the example view. It checks the served XML,
 * invalidation before and after loading, the getters backed by the model, unknown ids, and that
 * button and toggle callbacks run the item actions.
 */
using JalvoNix.Office.Ribbon.Example;
using Microsoft.Office.Core;
using Xunit;

namespace JalvoNix.Office.Ribbon.Tests
{
    public class RibbonViewBaseTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts with zero clicks
        /// and lock unpressed.
        /// </summary>
        private readonly ExampleRibbonView _view = new ExampleRibbonView();
        private readonly RibbonControl _lock = new RibbonControl { Id = "lock" };

        [Fact]
        public void GetCustomUIReturnsTheEmbeddedRibbon()
        {
            Assert.StartsWith("<customUI", this._view.GetCustomUI(null));
        }

        [Fact]
        public void RefreshInvalidatesOnlyALoadedRibbon()
        {
            RibbonUI ribbon = new RibbonUI();
            this._view.Refresh("lock");
            this._view.Ribbon_Load(ribbon);
            this._view.RefreshAll();
            this._view.Refresh("lock");
            // The Refresh before Ribbon_Load records nothing. After loading, RefreshAll records
            // "*" and Refresh records its id.
            Assert.Equal(new[] { "*", "lock" }, ribbon.Invalidated);
        }

        [Fact]
        public void GettersAnswerFromTheModel()
        {
            this._view.Model.Items["lock"].IsVisible = false;
            Assert.Equal("Lock", this._view.OnGetLabel(this._lock));
            Assert.True(this._view.OnGetEnabled(this._lock));
            Assert.False(this._view.OnGetVisible(this._lock));
        }

        [Fact]
        public void UnknownIdAnswersEmptyAndRunsNothing()
        {
            RibbonControl unknown = new RibbonControl { Id = "unknown" };
            this._view.OnAction(unknown);
            Assert.Null(this._view.OnGetLabel(unknown));
            Assert.Null(this._view.OnGetImage(unknown));
            // A missing id yields a null label and image and false for enabled, and OnAction does
            // not throw.
            Assert.False(this._view.OnGetEnabled(unknown));
        }

        [Fact]
        public void OnActionRunsTheButtonsAction()
        {
            this._view.OnAction(new RibbonControl { Id = "counter" });
            Assert.Equal("Clicks: 1", this._view.Model.Items["counter"].Label);
        }

        [Fact]
        public void OnPressedSetsTheToggleAndRunsItsAction()
        {
            this._view.OnPressed(this._lock, true);
            Assert.True(this._view.OnGetPressed(this._lock));
            // Counter is disabled only if IsPressed is already true when the toggle's action runs.
            Assert.False(this._view.OnGetEnabled(new RibbonControl { Id = "counter" }));
        }
    }
}
