/*
 * Checks MainForm's behaviour by setting its private controls and calling its private handlers
 * through Ui. The tests cover listing files from a folder, moving checked files across, and
 * removing and reordering entries. They also check the option entries and the text that Build
 * writes. Dialogs raised along the way are answered or closed by Ui.Answer, and any message text
 * is read back to check it.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SDConfig_Builder.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsTitleAndBuild()
        {
            string title = null, build = null;
            // Invokes the real entry point, whose Application.Run blocks until the answer closes
            // the main form, so title and build are filled in before the asserts run.
            Ui.Answer(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null), f =>
            {
                title = f.Text;
                build = Ui.Get<Label>(f, "lbBuildNumber").Text;
                f.Close();
            });
            Assert.Equal("SDConfig Builder v1.0", title);
            Assert.Equal("Build: 1.0.0.0", build);
        }

        [Fact]
        public void ListsCabAndXmlOfThatFolderOnly()
        {
            string dir = Ui.NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            // The folder holds two files that should match, b.xml and a.cab, along with a .txt
            // file that should be skipped and a .cab file placed one level down.
            foreach (string name in new[] { "b.xml", "a.cab", "c.txt", Path.Combine("sub", "d.cab") })
                File.WriteAllText(Path.Combine(dir, name), "");
            using (MainForm form = Ui.Show())
            {
                Ui.Call(form, "LoadFilesInDirectory", dir);
                // Only a.cab and b.xml are listed, which shows that LoadFilesInDirectory ignores
                // other extensions and does not enter subfolders.
                Assert.Equal(new[] { "a.cab", "b.xml" }, Ui.Texts(Ui.Get<ListView>(form, "lvSource")));
            }
            MainForm.FileSearch search = new MainForm.FileSearch();
            search.SearchExtensions.Add(".cab");
            // FileSearch with ".cab" alone finds 2 files, a.cab and sub/d.cab, so unlike the list
            // above it does search subfolders.
            Assert.Equal(2, search.Search(dir).Length);
        }

        [Fact]
        public void MoveAcrossTakesCheckedFilesAndUnchecksThem()
        {
            using (MainForm form = Ui.Show())
            {
                ListView source = Ui.Get<ListView>(form, "lvSource");
                source.Items.Add("a.cab").Checked = true;
                source.Items.Add("b.cab");
                Ui.Call(form, "bnMoveAcross_Click");
                Assert.Equal(new[] { "a.cab" }, Ui.Texts(Ui.Get<ListView>(form, "lvDest")));
                // The moved item is also unchecked in lvSource, so pressing the button again will
                // not add it a second time.
                Assert.Empty(source.CheckedItems);
            }
        }

        [Fact]
        public void RemoveTakesSelectedEntries()
        {
            using (MainForm form = Ui.Show())
            {
                ListView dest = Ui.Get<ListView>(form, "lvDest");
                dest.Items.AddRange(new[] { new ListViewItem("A"), new ListViewItem("B"), new ListViewItem("C") });
                dest.Items[1].Selected = true;
                Ui.Call(form, "bnRemove_Click");
                Assert.Equal(new[] { "A", "C" }, Ui.Texts(dest));
            }
        }

        [Fact]
        public void DownTwiceMovesFirstEntryToTheBottom()
        {
            using (MainForm form = Ui.Show())
            {
                ListView dest = Ui.Get<ListView>(form, "lvDest");
                dest.Items.AddRange(new[] { new ListViewItem("A"), new ListViewItem("B"), new ListViewItem("C") });
                dest.Items[0].Selected = true;
                // With A, B and C listed and A selected, the first press gives B, A, C and the
                // second gives B, C, A, and the selection follows the moved item each time.
                Ui.Call(form, "bnMoveDown_Click");
                Ui.Call(form, "bnMoveDown_Click");
                Assert.Equal(new[] { "B", "C", "A" }, Ui.Texts(dest));
                Assert.Same(dest.Items[2], Assert.Single(dest.SelectedItems));

                dest.Items[2].Selected = false;
                // With nothing selected, moving up shows a message and leaves the order as it was.
                List<Form> came = Ui.Answer(() => Ui.Call(form, "bnMoveUp_Click"));
                Assert.Equal("Please Select an Item to Move", Ui.MessageText(Assert.Single(came)));
                Assert.Equal(new[] { "B", "C", "A" }, Ui.Texts(dest));
            }
        }

        [Fact]
        public void OptionButtonsAddTheirEntries()
        {
            using (MainForm form = Ui.Show())
            {
                // Each handler appends one entry, so five calls must give five entries in the
                // order they were called.
                foreach (string handler in new[] { "bnHide_Click", "bnUnhide_Click", "bnLock_Click", "bnUnlock_Click", "bnReset_Click" })
                    Ui.Call(form, handler);
                Assert.Equal(new[] { "HIDE: Enabled", "HIDE: Disabled", "LOCK: Enabled", "LOCK: Disabled", "RST: Reset" },
                    Ui.Texts(Ui.Get<ListView>(form, "lvDest")));
            }
        }

        [Fact]
        public void BuildWritesEntriesInListOrder()
        {
            string dir = Ui.NewFolder();
            string file = Path.Combine(dir, "SDConfig.txt");
            using (MainForm form = Ui.Show())
            {
                Ui.Get<TextBox>(form, "tbDir").Text = dir;
                Ui.Get<SaveFileDialog>(form, "sfdMain").FileName = file;
                ListView dest = Ui.Get<ListView>(form, "lvDest");
                dest.Items.Add("a.cab");
                Ui.Call(form, "bnLock_Click");
                dest.Items.Add("b.xml");
                Ui.Call(form, "bnHide_Click");
                Ui.Call(form, "bnUnlock_Click");
                Ui.Call(form, "bnReset_Click");
                // Ui.Accept answers the first dialog that appears; the second, which asks about
                // viewing the created file, has no answer left and is closed.
                List<Form> came = Ui.Answer(() => Ui.Call(form, "bnBuild_Click"), Ui.Accept);
                Assert.Equal("View Created File?", Ui.MessageText(came[1]));
            }
            // Each entry is written in list order as one line ending in a tab. File entries are
            // expanded to \Storage Card\Cabs\ plus the name, with CAB: or XML: chosen by the
            // extension. \r\n is turned into \n, so either line ending passes.
            Assert.Equal("CAB: \\Storage Card\\Cabs\\a.cab\t\nLOCK: Enabled\t\nXML: \\Storage Card\\Cabs\\b.xml\t\n"
                + "HIDE: Enabled\t\nLOCK: Disabled\t\nRST: Reset\t\n", File.ReadAllText(file).Replace("\r\n", "\n"));
        }

        [Fact]
        public void BuildWithEmptyListWritesNothing()
        {
            string dir = Ui.NewFolder();
            using (MainForm form = Ui.Show())
            {
                Ui.Get<TextBox>(form, "tbDir").Text = dir;
                Ui.Get<SaveFileDialog>(form, "sfdMain").FileName = Path.Combine(dir, "SDConfig.txt");
                List<Form> came = Ui.Answer(() => Ui.Call(form, "bnBuild_Click"));
                Assert.Equal("Please add some file first!", Ui.MessageText(Assert.Single(came)));
            }
            // No output file is written when the list is empty, and only the warning message
            // appears.
            Assert.Empty(Directory.GetFiles(dir));
        }
    }
}
