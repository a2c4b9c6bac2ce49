/*
 * Starts the main window for every test class and checks its layout and its About and Exit
 * commands. Start shows the window and pumps pending messages before tests reach into it. NewLabel
 * clicks New, accepts the paper setup dialog and returns the designer of the tab it opens.
 * LabelTest combines the two, so each subclass begins with one window and one new label. Its
 * Dispose undoes both the window and the shared data-source list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace BrilaRia.Tests
{
    public class MainFormTests
    {
        internal static MainForm Start()
        {
            // Null means no file is given to open.
            var form = new MainForm(null);
            form.Show();
            // Handles queued window messages so the shown window's startup work has run.
            Ui.Pump();
            return form;
        }

        internal static XPLabelDesigner NewLabel(MainForm form)
        {
            // The paper setup dialog that New opens is accepted with its defaults.
            Ui.Answer<PaperSetupForm>(f => Ui.Get<Button>(f, "buttonOK").PerformClick(),
                () => Ui.Call(Ui.Get<BarItem>(form, "newBarButton"), "UserClick"));
            // SelectedDiagram is the designer of the active tab, which is the new one.
            return Ui.Get<XPLabelDesigner>(form, "SelectedDiagram");
        }

        [Fact]
        public void MainWindowHasRibbonToolboxPropertyGridAndTabs()
        {
            using (var form = Start()) {
                var ribbon = Ui.Get<RibbonControl>(form, "ribbonControl1");
                // At least three ribbon pages, each with a caption.
                Assert.True(ribbon.Pages.Count >= 3);
                Assert.All(ribbon.Pages, page => Assert.False(string.IsNullOrEmpty(page.Text)));
                Assert.Equal(DockStyle.Left, Ui.Get<Control>(form, "dockPanel1").Dock);
                Assert.Equal(DockStyle.Right, Ui.Get<Control>(form, "dockPanel2").Dock);
                Assert.True(Ui.Get<Control>(form, "toolboxControl").Visible);
                Assert.True(Ui.Get<Control>(form, "propertyGridControl").Visible);
                Assert.Empty(Ui.Get<TabbedView>(form, "tabbedView").Documents);
            }
        }

        [Fact]
        public void AboutOpensAndExitClosesEveryTabThenTheWindow()
        {
            var form = Start();
            bool aboutShown = false;
            Ui.Answer<AboutForm>(f => { aboutShown = true; f.Close(); },
                () => Ui.Call(Ui.Get<BarItem>(form, "barButtonAbout"), "UserClick"));
            Assert.True(aboutShown);

            NewLabel(form);
            NewLabel(form);
            var view = Ui.Get<TabbedView>(form, "tabbedView");
            Assert.Equal(2, view.Documents.Count);
            // Exit closes both tabs before the window. Afterwards the window may be disposed or
            // just hidden.
            Ui.Call(Ui.Get<BarItem>(form, "barButtonExit"), "UserClick");
            Ui.Pump();
            Assert.Empty(view.Documents);
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
    /// <summary>A started main window with a new label, where each job's test begins.</summary>
    public abstract class LabelTest : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so NewLabel already has a window.
        /// </summary>
        protected readonly MainForm form = MainFormTests.Start();
        protected readonly XPLabelDesigner designer;

        protected LabelTest()
        {
            designer = MainFormTests.NewLabel(form);
        }

        public void Dispose()
        {
            form.Dispose();
            // DataSourceLists is static, so sources added in one test would otherwise be offered
            // in the next.
            DiagramShapeEx.DataSourceLists.Clear();
        }

        /// <summary>Clicks a ribbon item as the user does (only while it is enabled).</summary>
        protected void Click(string item) => Ui.Call(Ui.Get<BarItem>(form, item), "UserClick");
    }
}
