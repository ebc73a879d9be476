/*
 * Drives MainForm's path dialogs, About dialog and web link through private handlers, with Ui
 * answering each dialog as it opens. The tests check titles, starting text and which outcome adds
 * a list entry. The link test needs a Unix shell, chmod and a ':'-separated PATH.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SDConfig_Builder.Tests
{
    public class DialogTests
    {
        [Theory]
        [InlineData("bnExe_Click", "Execute", "EXCH: ")]
        [InlineData("bnShow_Click", "Show", "SHOW: ")]
        public void PathDialogAddsEntryOnOkOnly(string handler, string title, string prefix)
        {
            using (MainForm form = Ui.Show())
            {
                string start = null;
                // The answer records the box's starting text, replaces it with a path and presses
                // OK, so the entry added to lvDest must come from what the dialog returns.
                List<Form> came = Ui.Answer(() => Ui.Call(form, handler), f =>
                {
                    TextBox tb = (TextBox)f.Controls["tbFileName"];
                    start = tb.Text;
                    tb.Text = @"\Windows\calc.exe";
                    Ui.Accept(f);
                });
                Assert.Equal(title, came[0].Text);
                Assert.Equal(@"\Storage Card\Cabs\", start);
                // The second run is cancelled, and lvDest still holds a single entry, which shows
                // that Cancel adds nothing.
                Ui.Answer(() => Ui.Call(form, handler), f => f.CancelButton.PerformClick());
                Assert.Equal(new[] { prefix + @"\Windows\calc.exe" }, Ui.Texts(Ui.Get<ListView>(form, "lvDest")));
            }
        }

        [Fact]
        public void AboutShowsTitleAndVersionAndOkCloses()
        {
            using (MainForm form = Ui.Show())
            {
                string title = null, version = null;
                List<Form> came = Ui.Answer(() => Ui.Call(form, "llAbout_LinkClicked"), f =>
                {
                    title = Ui.Get<Label>(f, "lbTitle").Text;
                    version = Ui.Get<Label>(f, "lbVersion").Text;
                    Ui.Accept(f);
                });
                Assert.Equal("SDConfig Builder", title);
                Assert.Equal("Version 1.0.0.0", version);
                // The dialog is hidden after Accept, so the OK button alone closes it.
                Assert.False(came[0].Visible);
            }
        }

        [Fact]
        public void XdaLinkAsksTheBrowserToOpenTheAddress()
        {
            string dir = Ui.NewFolder();
            string browser = Path.Combine(dir, "iexplore.exe");
            // The script writes its arguments to a file named asked, and the test later reads that
            // file.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$@\" > \"" + dir + "/asked\"\n");
            Process.Start("chmod", "+x \"" + browser + "\"").WaitForExit();
            string path = System.Environment.GetEnvironmentVariable("PATH");
            // Prepending the folder to PATH makes the script the first match for the name the
            // handler starts.
            System.Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                using (MainForm form = Ui.Show())
                    Ui.Call(form, "llXDA_LinkClicked");
                // The link handler starts the script in a separate process, so the test polls for
                // up to 50 × 100 ms, about 5 seconds, until the file appears.
                for (int i = 0; i < 50 && !File.Exists(Path.Combine(dir, "asked")); i++)
                    System.Threading.Thread.Sleep(100);
                // echo ends its output with a newline, so the expected text is the address plus
                // "\n".
                Assert.Equal("www.xda-developers.com\n", File.ReadAllText(Path.Combine(dir, "asked")));
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
