/*
 * End-to-end tests that drive the program's main window through the Ui helper, one test per job.
 * Each test stages real files in fresh temporary folders, fills the window's controls by their
 * names and clicks its buttons or menu items. Afterwards it checks the files on disk, the status
 * bar and the captions and texts of the forms that came up. Each entry of a returned list reads
 * "caption|message|control texts". Entry 0 is always the trial dialog that Ui.Run answers before
 * the job starts, so the job's own messages begin at entry 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace FileSplit.Tests
{
    // One test a job of ../shared/JOBS.md, each through the window as the program shows it.
    public class JobTests
    {
        private static String Source(String name, byte[] data)
        {
            // Every source gets its own new folder, so a test can reuse a name like "lines.txt"
            // without overwriting an earlier source, and pieces never land beside their source.
            String path = Path.Combine(Ui.NewFolder(), name);
            File.WriteAllBytes(path, data);
            return path;
        }

        private static byte[] Lines(String terminator)
        {
            return System.Text.Encoding.ASCII.GetBytes(String.Concat(Enumerable.Range(0, 300).Select(i => "line " + i + new String('x', i * 37 % 90) + terminator)));
        }

        private static void Split(Main main, String source, String folder, String maxSize)
        {
            Ui.Find<TextBox>(main, "txtSourceFile").Text = source;
            Ui.Find<TextBox>(main, "txtDestinationPath").Text = folder;
            Ui.Find<MaskedTextBox>(main, "mtxtMaxSize").Text = maxSize;
            Ui.Find<Button>(main, "btnSplitFile").PerformClick();
        }

        [Fact]
        public void StartShowsTheTrialDialogThenTheMainWindow()
        {
            // Both flags start at the opposite of the expected value, so the asserts fail if the
            // job never got to set them.
            Boolean visible = false, splitEnabled = true;
            List<String> shown = Ui.Run(main => { visible = main.Visible; splitEnabled = Ui.Find<Button>(main, "btnSplitFile").Enabled; });
            Assert.StartsWith("FileSplit.net|", shown[0]);
            Assert.Contains("Days left: ", shown[0]);
            Assert.Contains("Runs left: ", shown[0]);
            Assert.True(visible);
            Assert.False(splitEnabled);
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            Boolean closed = false;
            Ui.Run(main => { Ui.Menu(main, "&File", "E&xit"); closed = main.IsDisposed; });
            Assert.True(closed);
        }

        [Fact]
        public void AboutShowsTheProgramsMessage()
        {
            List<String> shown = Ui.Run(main => Ui.Menu(main, "Help", "About"));
            Assert.StartsWith("About Filesplit.Net|FileSplit.net", shown[1]);
        }

        [Fact]
        public void RegisterRefusesTheSerialAndStaysInTrial()
        {
            // The Register menu reopens the trial dialog. That dialog is answered by filling its
            // serial box and clicking Register, and the refusal box is then closed. The dialog
            // becomes the top form again after the refusal box closes. It is recorded a second
            // time and takes the last answer, which is why four entries are expected.
            List<String> shown = Ui.Run(main => Ui.Menu(main, "Help", "Register"),
                dialog => { dialog.Controls.OfType<TextBox>().First().Text = "1234-5678"; Ui.Click(dialog, "Register"); },
                refusal => refusal.Close(),
                dialog => Ui.Click(dialog, "Trial"));
            Assert.Equal(4, shown.Count);
            Assert.StartsWith("FileSplit.net|", shown[1]);
            Assert.Contains("1234-5678", shown[2]);
            Assert.StartsWith("FileSplit.net|", shown[3]);
        }

        [Fact]
        public void SplitBySizeMakesNumberedPiecesThatJoinBack()
        {
            // 152*1024+100 = 155748 bytes. A maximum of "50" gives 51200-byte pieces: 3*51200 =
            // 153600, leaving 2148 for the fourth piece. 155748/1024 is reported as "152KB".
            byte[] data = Enumerable.Range(0, 152 * 1024 + 100).Select(i => (byte)(i * 7)).ToArray();
            String source = Source("data.txt", data), folder = Ui.NewFolder(), size = null, count = null;
            ProgressBar bar = null;
            List<String> shown = Ui.Run(main =>
            {
                Split(main, source, folder, "50");
                size = Ui.Status(main, "tsslFileSize");
                count = Ui.Status(main, "tsslOutFileCount");
                bar = Ui.Find<ProgressBar>(main, "pbSplitStatus");
            });
            // Pieces are named as base name, five-digit index, original extension and ".tmp". The
            // zero padding keeps the ordinal sort in Ui.Pieces in the right order for joining.
            Assert.Equal(new[] { "data.00001.txt.tmp", "data.00002.txt.tmp", "data.00003.txt.tmp", "data.00004.txt.tmp" }, Ui.Pieces(folder).Select(Path.GetFileName));
            Assert.Equal(new long[] { 51200, 51200, 51200, 2148 }, Ui.Pieces(folder).Select(p => new FileInfo(p).Length));
            Assert.Equal(data, Ui.Joined(folder));
            Assert.Equal("152KB", size);
            Assert.Equal("4", count);
            Assert.Equal(4, bar.Value);
            Assert.StartsWith("Split Complete!|", shown[1]);
            Assert.Contains("split into 4 smaller files", shown[1]);
        }

        [Fact]
        public void SplitIntoAGivenNumberOfPieces()
        {
            byte[] data = Enumerable.Range(0, 10000).Select(i => (byte)i).ToArray();
            String source = Source("data.bin", data), folder = Ui.NewFolder();
            Ui.Run(main =>
            {
                Ui.Find<RadioButton>(main, "rbSpecifyNumber").Checked = true;
                Ui.Find<MaskedTextBox>(main, "mtxtSpecifyNumber").Text = "3";
                // The size box is left empty because the piece count comes from mtxtSpecifyNumber
                // in this mode.
                Split(main, source, folder, "");
            });
            // 10000/3 rounds up to 3334 for the first two pieces, and the last piece gets the
            // remaining 10000-6668 = 3332.
            Assert.Equal(new long[] { 3334, 3334, 3332 }, Ui.Pieces(folder).Select(p => new FileInfo(p).Length));
            Assert.Equal(data, Ui.Joined(folder));
        }

        [Fact]
        public void SplitKeepingWholeLinesEndsEachPieceOnTheTerminator()
        {
            String[] terminators = { "\r\n", "\n", ";" };
            String[] folders = terminators.Select(t => Ui.NewFolder()).ToArray();
            // The last line has no terminator (1000 y's after a 502-byte first line), so joining
            // must still return every byte.
            byte[] unterminatedLastLine = System.Text.Encoding.ASCII.GetBytes(new String('x', 500) + "\r\n" + new String('y', 1000));
            String lastLineFolder = Ui.NewFolder();
            Boolean emptyOtherEnabled = true;
            Ui.Run(main =>
            {
                Ui.Find<CheckBox>(main, "cbLineEnd").Checked = true;
                Split(main, Source("last.txt", unterminatedLastLine), lastLineFolder, "1");
                for (int i = 0; i < terminators.Length; i++)
                {
                    Ui.Find<ComboBox>(main, "cboNewline").SelectedIndex = i;
                    // The third terminator, ";", is typed into txtLineTerminator, while the first
                    // two choices come from the combo alone, so the text box is cleared for them.
                    Ui.Find<TextBox>(main, "txtLineTerminator").Text = i == 2 ? terminators[i] : "";
                    Split(main, Source("lines.txt", Lines(terminators[i])), folders[i], "1");
                }
                // The third combo entry is still selected here, so an empty terminator box is
                // expected to disable Split File.
                Ui.Find<TextBox>(main, "txtLineTerminator").Text = "";
                emptyOtherEnabled = Ui.Find<Button>(main, "btnSplitFile").Enabled;
            });
            for (int i = 0; i < terminators.Length; i++)
            {
                String[] pieces = Ui.Pieces(folders[i]);
                Assert.True(pieces.Length > 10);
                Assert.All(pieces.Take(pieces.Length - 1), p => Assert.EndsWith(terminators[i], File.ReadAllText(p)));
                // A maximum of "1" means 1024 bytes, the same KB scale as the 50 -> 51200 case.
                Assert.All(pieces, p => Assert.True(new FileInfo(p).Length <= 1024));
                Assert.Equal(Lines(terminators[i]), Ui.Joined(folders[i]));
            }
            Assert.Equal(unterminatedLastLine, Ui.Joined(lastLineFolder));
            Assert.False(emptyOtherEnabled);
        }

        [Fact]
        public void SplitFileIsEnabledOnlyWhileSourceAndFolderExist()
        {
            String source = Source("data.txt", new byte[] { 1, 2, 3 }), folder = Ui.NewFolder();
            List<Boolean> enabled = new List<Boolean>();
            Ui.Run(main =>
            {
                Button split = Ui.Find<Button>(main, "btnSplitFile");
                Ui.Find<TextBox>(main, "txtSourceFile").Text = source;
                enabled.Add(split.Enabled);
                Ui.Find<TextBox>(main, "txtDestinationPath").Text = Path.Combine(folder, "missing");
                enabled.Add(split.Enabled);
                Ui.Find<TextBox>(main, "txtDestinationPath").Text = folder;
                enabled.Add(split.Enabled);
                Ui.Find<TextBox>(main, "txtSourceFile").Text = source + ".missing";
                enabled.Add(split.Enabled);
            });
            Assert.Equal(new[] { false, false, true, false }, enabled);
        }

        [Fact]
        public void AnEmptyMaxSizeFailsAndTheProgramGoesOn()
        {
            String source = Source("data.txt", new byte[5000]), folder = Ui.NewFolder();
            Boolean visible = false;
            List<String> shown = Ui.Run(main => { Split(main, source, folder, ""); visible = main.Visible; });
            Assert.StartsWith("Split Failed|", shown[1]);
            Assert.Empty(Ui.Pieces(folder));
            Assert.True(visible);
        }

        [Fact]
        public void InTrialASourceOver50MBGetsThePurchaseMessage()
        {
            String source = Path.Combine(Ui.NewFolder(), "big.txt"), folder = Ui.NewFolder();
            // SetLength makes a 51 MB file without writing its contents, which is just over the 50
            // MB trial limit.
            using (FileStream fs = File.Create(source)) fs.SetLength(51L * 1024 * 1024);
            List<String> shown = Ui.Run(main => Split(main, source, folder, "1024"));
            Assert.StartsWith("Please purchase our registered version|", shown[1]);
            Assert.Empty(Ui.Pieces(folder));
        }

        [Fact]
        public void MergeRebuildsTheFileAndDeletesThePiecesOnlyWhenAsked()
        {
            byte[] data = Lines("\n");
            String source = Source("data.txt", data), deleted = Ui.NewFolder(), kept = Ui.NewFolder(), mixed = Ui.NewFolder(), failing = Ui.NewFolder();
            // The second source has the same base name as the first but a different extension, and
            // both are split into one folder. The merge must rebuild each file from its own
            // pieces.
            String dotted = Source("my.data.txt", Lines("\r\n")), sameName = Path.Combine(Path.GetDirectoryName(dotted), "my.data.csv");
            File.WriteAllBytes(sameName, Lines(";"));
            // A larger file already sits under the target name, so the merged output must replace
            // it completely rather than leave stale trailing bytes.
            File.WriteAllBytes(Path.Combine(kept, "data.txt"), new byte[data.Length + 100]);
            // A non-piece ".tmp" file sits in the mixed folder. The merge must still restore both
            // originals there byte for byte.
            File.WriteAllText(Path.Combine(mixed, "backup.tmp"), "not a piece");
            // A directory named like the output file makes that merge fail, and the test checks
            // that the program survives it.
            Directory.CreateDirectory(Path.Combine(failing, "data.txt"));
            List<Boolean> enabled = new List<Boolean>();
            Boolean visible = false;
            List<String> shown = Ui.Run(main =>
            {
                Split(main, source, deleted, "2");
                Split(main, source, kept, "2");
                Split(main, dotted, mixed, "2");
                Split(main, sameName, mixed, "2");
                Split(main, source, failing, "2");
                Ui.Find<TabControl>(main, "tabControl1").SelectedIndex = 1;
                TextBox mergeFolder = Ui.Find<TextBox>(main, "txtMergeFolder");
                Button merge = Ui.Find<Button>(main, "btnMergeFiles");
                // An empty folder is expected to keep Merge disabled, and a folder holding pieces
                // to enable it.
                mergeFolder.Text = Ui.NewFolder();
                enabled.Add(merge.Enabled);
                mergeFolder.Text = deleted;
                enabled.Add(merge.Enabled);
                // This merge runs with the delete option left as the window starts, and the test
                // expects those pieces to be gone afterwards.
                merge.PerformClick();
                mergeFolder.Text = kept;
                // Once unchecked, the delete option stays off for the kept, mixed and failing
                // merges, so their pieces remain.
                Ui.Find<CheckBox>(main, "cbDeleteSource").Checked = false;
                merge.PerformClick();
                mergeFolder.Text = mixed;
                merge.PerformClick();
                mergeFolder.Text = failing;
                merge.PerformClick();
                visible = main.Visible;
            });
            Assert.Equal(new[] { false, true }, enabled);
            Assert.Equal(Lines("\r\n"), File.ReadAllBytes(Path.Combine(mixed, "my.data.txt")));
            Assert.Equal(Lines(";"), File.ReadAllBytes(Path.Combine(mixed, "my.data.csv")));
            Assert.StartsWith("Merge Failed|", shown.Last());
            Assert.True(visible);
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(deleted, "data.txt")));
            Assert.Empty(Ui.Pieces(deleted));
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(kept, "data.txt")));
            // The 8 pieces that remain match a 2 KB split of this data, since deletion was turned
            // off.
            Assert.Equal(8, Ui.Pieces(kept).Length);
        }
    }
}
