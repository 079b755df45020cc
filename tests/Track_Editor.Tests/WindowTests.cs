/*
 * Checks the editor window's tab names, menu layout and title. Also checks that the about box
 * shows the assembly name and version and is disposed by OK, and that Quit disposes the window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Track_Editor.Tests
{
    public class WindowTests
    {
        [Fact]
        public void Start_opens_the_three_tabs_and_the_menus()
        {
            using (var window = new Track_Editor_Window())
            {
                var tabs = (TabControl)Reflect.Get(window, "tabControl_Track_Editor");
                Assert.Equal(new[] { "Map Define", "Profil Define", "Viewer" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                // The cast requires every top-level item to be a ToolStripMenuItem; the first is
                // File and the second is Help.
                var menus = window.MainMenuStrip.Items.Cast<ToolStripMenuItem>().ToList();
                Assert.Equal(new[] { "File", "Help" }, menus.Select(m => m.Text));
                Assert.Equal(new[] { "Load SimVe Track", "Save Track", "Quit" }, menus[0].DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(new[] { "About" }, menus[1].DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal("Track editor", window.Text);
            }
        }

        [Fact]
        public void About_shows_the_name_and_version_and_OK_closes_it()
        {
            var about = new AboutBox();
            // The box is shown modeless, and such a form is disposed when it closes, which the
            // IsDisposed check relies on.
            about.Show();
            var texts = about.Controls.Cast<Control>().Select(c => c.Text).ToList();
            Assert.Contains("Track_Editor", texts);
            // The expected text is built from the assembly's own version, so it matches whatever
            // version is built.
            Assert.Contains("Version " + typeof(AboutBox).Assembly.GetName().Version, texts);
            ((Button)Reflect.Get(about, "button_OK")).PerformClick();
            Assert.True(about.IsDisposed);
        }

        [Fact]
        public void Quit_closes_the_window()
        {
            var window = new Track_Editor_Window();
            window.Show();
            // The click handler is called directly with the window as sender; because the window
            // was shown modeless, closing it disposes it.
            Reflect.Call(window, "quitToolStripMenuItem_Click", window, EventArgs.Empty);
            Assert.True(window.IsDisposed);
        }
    }
}
