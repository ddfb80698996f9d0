/*
 * Checks the main window as it starts and its menu actions. Each test builds its own Editor in a
 * using block, so every test starts fresh and disposes its editor. The language switch is checked
 * both on the visible labels and dialog titles and in the language file it writes. Tests whose
 * editor exits run through Exiting on a thread of their own, and any failure there is rethrown on
 * the test thread.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace DatabaseEditor.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowStartsWithItsLabelsAndOneMenuItemALanguage()
        {
            using (Editor editor = new Editor())
            {
                Assert.Equal("File", editor.Get<ToolStripDropDownButton>("MenuBar_File").Text);
                Assert.Equal("Open CDB", editor.Get<ToolStripMenuItem>("MenuBar_file_OpenCDB").Text);
                Assert.Equal("Riders", editor.Get<TabPage>("CyclistTab").Text);
                ToolStripItemCollection languages = editor.Get<ToolStripDropDownButton>("MenuBar_Language").DropDownItems;
                // The language entries must be in this order, and each must carry an image.
                Assert.Equal(new[] { "English", "Français" }, languages.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.All(languages.Cast<ToolStripItem>(), i => Assert.NotNull(i.Image));
            }
        }

        [Fact]
        public void LanguageMenuSwitchesEveryLabelAndKeepsTheChoice()
        {
            using (Editor editor = new Editor())
            {
                ToolStripDropDownButton menu = editor.Get<ToolStripDropDownButton>("MenuBar_Language");
                // Calls the drop-down handler directly with item 1, Français, instead of clicking,
                // so no real menu has to open.
                editor.Call("MenuBar_Language_DropDownItemClicked", menu, new ToolStripItemClickedEventArgs(menu.DropDownItems[1]));
                Assert.Equal("Fichier", editor.Get<ToolStripDropDownButton>("MenuBar_File").Text);
                Assert.Equal("Enregistrer le CDB", editor.Get<SaveFileDialog>("DialBox_SaveCDB").Title);
                Assert.Equal("Ouvrir un CDB", editor.Get<OpenFileDialog>("Dialbox_OpenCDB").Title);
                Assert.Equal("Courses", editor.Get<TabPage>("RaceTab").Text);
                // Reading the language file back shows the choice is kept, as a lang attribute of
                // "french" on the root element.
                XmlDocument lang = new XmlDocument();
                lang.Load(Path.str_LANG_FILE);
                Assert.Equal("french", lang.DocumentElement.GetAttribute("lang"));
            }
        }

        [Fact]
        public void CreditsAreShown()
        {
            using (Editor editor = new Editor())
            {
                editor.Call("MenuBar_Credits_Click");
                // Single also requires that exactly one box was shown.
                Assert.Contains("Translation", editor.Boxes.Shown.Single());
            }
        }

        /// <summary>Runs an editor that exits on a thread of its own, so that it ends no other one.</summary>
        static void Exiting(bool withProfile, Action<Editor> act)
        {
            // An exception thrown on the worker thread would not reach xUnit, so it is caught here
            // and rethrown after Join.
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (Editor editor = new Editor(withProfile))
                    {
                        act(editor);
                        // The form being hidden after act shows that the editor has exited.
                        Assert.False(editor.Form.Visible);
                    }
                }
                catch (Exception e) { failure = e; }
            });
            thread.Start();
            // Join blocks until the editor has finished, so the failure check below sees the
            // thread's final result.
            thread.Join();
            if (failure != null) throw failure;
        }

        [Fact]
        public void WithoutAProfileItSaysSoAndExits()
        {
            // Without a profile, the single box shown must say that one is needed.
            Exiting(false, editor => Assert.Contains("You need a profile", editor.Boxes.Shown.Single()));
        }

        [Fact]
        public void QuitClosesTheWindow()
        {
            Exiting(true, editor => editor.Call("MenuBar_file_Quit_Click"));
        }
    }
}
