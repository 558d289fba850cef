/*
 * Builds projects on temp-folder packs with PRJOptions, fills bins with clip entries in the layout
 * Program_ClipName reads, and checks the project tree, detail boxes, bin grid and bin manager of
 * PakToolsForm. Each test sets the static DriveLetter before the form starts, then calls the
 * private DriveCheck by reflection with the same path before checking what the form shows.
 * ProjectBins reads the bin names back from the project file, apart from what the form shows.
 * BinManipulation is also called directly to reach refusals on bins the form's combo boxes don't
 * offer.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BinEditor;
using NLTFileConstructor;
using Xunit;

namespace PakTools.Tests
{
    /// <summary>
    /// Project, bins and clips on a pack, and its bin grid. A lettered pack can't be
    /// picked here, so the pack root is a folder, and DriveCheck runs on it as the drive list runs it.
    /// </summary>
    public class ProjectTests
    {
        /// <summary>
        /// Makes a project with PRJOptions' default choices, without showing the options form, on a
        /// new folder that also becomes DriveLetter.
        /// </summary>
        private static string NewProject()
        {
            string pack = Ui.TempFolder();
            PakToolsForm.variables.DriveLetter = pack;
            using (PRJOptions options = new PRJOptions())
                Ui.Click(options, "createButton_Click");
            return pack;
        }

        /// <summary>
        /// Puts clips in a bin as the camera does: the count at 110, then a 394-byte entry each.
        /// </summary>
        private static void WriteClips(string binFile, params string[] clipNames)
        {
            // Keeps the 114-byte header and drops any old entries; the count is a single byte, so
            // more than 255 clips would wrap.
            byte[] header = File.ReadAllBytes(binFile).Take(114).ToArray();
            header[110] = (byte)clipNames.Length;
            using (BinaryWriter writer = new BinaryWriter(File.Create(binFile)))
            {
                writer.Write(header);
                foreach (string clip in clipNames)
                {
                    byte[] entry = new byte[394];
                    // Each field starts at i times 32 and stays zero-padded; the reader trims the
                    // padding and adds its captions to every field after the name.
                    string[] fields = { clip, "TAPE1", "01:00:00:00", "00:00:10:00", "12/13/26" };
                    for (int i = 0; i < fields.Length; i++)
                        Encoding.ASCII.GetBytes(fields[i]).CopyTo(entry, i * 32);
                    writer.Write(entry);
                }
            }
        }

        private static string[] Tree(PakToolsForm form)
        {
            // Only top-level nodes are taken: one per bin, as count Clips -- name.
            return Ui.Get<TreeView>(form, "ProjectTreeView").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        private static string[] ProjectBins(string pack)
        {
            string[] names;
            int[] info;
            // Asks ProxyBin for the bin list in the project file under BIN; info is not checked
            // here.
            new ProxyBin.Program().prjProgram(pack, "BIN\\", out names, out info);
            return names;
        }

        [Fact]
        public void CreateProjectWritesProjectAndReservedBinsThatTheViewShows()
        {
            string pack = Ui.TempFolder();
            PakToolsForm.variables.DriveLetter = pack;
            using (PakToolsForm form = Ui.Start())
            {
                // The project tab is selected before DriveCheck, which with no project yet shows
                // the create button.
                form.tabControl.SelectedTab = Ui.Get<TabPage>(form, "projectViewerTabPage");
                Ui.Call(form, "DriveCheck", pack);
                Assert.True(Ui.Get<Button>(form, "createPRJbutton").Visible);
                using (new Dialogs(options =>
                {
                    // This handler runs inside the options dialog that createPRJbutton_Click
                    // opens, choosing non-default values so the form's boxes prove they come from
                    // the written project.
                    Ui.Find<ComboBox>(options, "audioFormatComboBox").SelectedItem = ".WAV";
                    Ui.Find<ComboBox>(options, "audioRateComboBox").SelectedItem = "44.1 KHz";
                    Ui.Find<ComboBox>(options, "mediaTypeComboBox").SelectedItem = "MXF";
                    Ui.Find<ComboBox>(options, "videoFormatComboBox").SelectedItem = "HD 1080 50i";
                    Ui.Click(options, "createButton_Click");
                }))
                    Ui.Click(form, "createPRJbutton_Click");

                // A new project is CUTTER.PRJ plus the reserved CLIPS.BIN and OUTTAKES.BIN, listed
                // in that order.
                Assert.True(File.Exists(pack + "BIN/CUTTER.PRJ"));
                Assert.Equal(new[] { "CLIPS.BIN", "OUTTAKES.BIN" }, ProjectBins(pack));
                Assert.Equal(".WAV", Ui.Get<TextBox>(form, "AudioFormatTextBox").Text);
                Assert.Equal("44.1 KHz", Ui.Get<TextBox>(form, "AudioRateTextBox").Text);
                Assert.Equal("MXF", Ui.Get<TextBox>(form, "MediaTypeTextBox").Text);
                Assert.Equal("HD 1080 50i", Ui.Get<TextBox>(form, "VideoFormatTextBox").Text);
                Assert.Equal("2", Ui.Get<TextBox>(form, "NumberBinsTextBox").Text);
                // The create button hides once a project exists.
                Assert.False(Ui.Get<Button>(form, "createPRJbutton").Visible);
            }
        }

        [Fact]
        public void ViewShowsBinsWithClipsAndTheirDetailsAndTheBinGrid()
        {
            // Default options, which show as NTSC below.
            string pack = NewProject();
            WriteClips(pack + "BIN/CLIPS.BIN", "Interview", "B-Roll");
            using (PakToolsForm form = Ui.Start())
            {
                Ui.Call(form, "DriveCheck", pack);
                Assert.Equal("NTSC", Ui.Get<TextBox>(form, "VideoFormatTextBox").Text);
                // Bins appear in project order, with clip counts taken from byte 110 of each bin.
                Assert.Equal(new[] { "2 Clips -- CLIPS.BIN", "0 Clips -- OUTTAKES.BIN" }, Tree(form));
                TreeNode interview = Ui.Get<TreeView>(form, "ProjectTreeView").Nodes[0].Nodes[0];
                Assert.Equal("Interview", interview.Text);
                // Clip fields keep the captions Program_ClipName adds, with trailing zero bytes
                // trimmed.
                Assert.Equal(new[] { "Tape: TAPE1", "Start: 01:00:00:00", "Duration: 00:00:10:00", "Recorded: 12/13/26" },
                    interview.Nodes.Cast<TreeNode>().Select(n => n.Text));

                DataView grid = (DataView)Ui.Get<DataGrid>(form, "binDataGrid").DataSource;
                // Row order in the grid isn't fixed by this test, so names are sorted before
                // comparing.
                Assert.Equal(new[] { "CLIPS.BIN", "OUTTAKES.BIN" }, grid.Cast<DataRowView>().Select(r => (string)r["Bin Name"]).OrderBy(n => n));
                DataRowView clips = grid.Cast<DataRowView>().Single(r => (string)r["Bin Name"] == "CLIPS.BIN");
                // The grid takes Date Modified from the bin file's last write time.
                Assert.Equal(File.GetLastWriteTime(pack + "BIN/CLIPS.BIN"), clips["Date Modified"]);
            }
        }

        [Fact]
        public void BinManagerCreatesRenamesAndRemovesUserBins()
        {
            string pack = NewProject();
            // 28 characters plus .BIN fills the 32-byte slot exactly.
            string longName = "A_TWENTY_EIGHT_CHARACTER_BIN";
            using (PakToolsForm form = Ui.Start())
            using (Dialogs dialogs = new Dialogs())
            {
                Ui.Call(form, "DriveCheck", pack);
                form.tabControl.SelectedTab = Ui.Get<TabPage>(form, "binTabPage");
                TextBox createName = Ui.Get<TextBox>(form, "createBinTextBox");
                TextBox renameName = Ui.Get<TextBox>(form, "renameBinTextBox");
                ComboBox renameBin = Ui.Get<ComboBox>(form, "renameBinComboBox");
                ComboBox removeBin = Ui.Get<ComboBox>(form, "removeBinComboBox");
                Button create = Ui.Get<Button>(form, "createBinButton");

                // Names are kept short enough for ".BIN" to fit the 32-byte slot.
                Assert.True(createName.MaxLength + 4 <= 32 && renameName.MaxLength + 4 <= 32);

                // Entered in lower case, the name is stored upper-cased with .BIN added.
                createName.Text = "takes";
                create.PerformClick();
                Assert.Equal(new[] { "CLIPS.BIN", "OUTTAKES.BIN", "TAKES.BIN" }, ProjectBins(pack));
                Assert.True(File.Exists(pack + "BIN/TAKES.BIN"));
                Assert.Contains("0 Clips -- TAKES.BIN", Tree(form));
                // Rename and remove lists offer only user bins; the reserved two are left out.
                Assert.Equal(new object[] { "TAKES.BIN" }, renameBin.Items.Cast<object>());
                Assert.Equal(new object[] { "TAKES.BIN" }, removeBin.Items.Cast<object>());

                // Differs only in case from TAKES.BIN, so it counts as a duplicate; the empty name
                // after it is refused too.
                createName.Text = "Takes";
                create.PerformClick();
                createName.Text = "";
                create.PerformClick();
                Assert.Equal(new[] { "A BIN File with that name already exists, please try again!", "User must specify the created BIN filename!" }, dialogs.Messages);
                // Cleared so later checks see only new messages.
                dialogs.Messages.Clear();

                // A rename keeps the clips, and a name that fills its slot comes back whole.
                WriteClips(pack + "BIN/TAKES.BIN", "Take 1", "Take 2");
                renameBin.SelectedItem = "TAKES.BIN";
                renameName.Text = longName;
                Ui.Get<Button>(form, "renameBinButton").PerformClick();
                Assert.Contains("2 Clips -- " + longName + ".BIN", Tree(form));
                // The renamed bin is selected by its new name to rename it back.
                renameBin.SelectedItem = longName + ".BIN";
                renameName.Text = "TAKES";
                Ui.Get<Button>(form, "renameBinButton").PerformClick();
                Assert.Contains("2 Clips -- TAKES.BIN", Tree(form));
                // The round trip leaves the project file's bin list as it was.
                Assert.Equal(new[] { "CLIPS.BIN", "OUTTAKES.BIN", "TAKES.BIN" }, ProjectBins(pack));
                Assert.Empty(dialogs.Messages);

                // Another bin's name, in any letter case, is refused and that bin keeps its clips.
                WriteClips(pack + "BIN/CLIPS.BIN", "Interview");
                renameBin.SelectedItem = "TAKES.BIN";
                // CLIPS is a reserved bin's name; the direct createUserBin call below tries
                // OUTTAKES in mixed case.
                renameName.Text = "CLIPS";
                Ui.Get<Button>(form, "renameBinButton").PerformClick();
                new BinManipulation().createUserBin(pack, "Outtakes");
                string exists = "There is already a .BIN file with this name, please try again.";
                Assert.Equal(new[] { exists, exists }, dialogs.Messages);
                Assert.Equal(new[] { "CLIPS.BIN", "OUTTAKES.BIN", "TAKES.BIN" }, ProjectBins(pack));
                // Both bins keep the clips written into them, so a refused rename touched no file.
                Assert.Contains("1 Clips -- CLIPS.BIN", Tree(form));
                Assert.Contains("2 Clips -- TAKES.BIN", Tree(form));
                dialogs.Messages.Clear();

                // Removing deletes both the file and its project entry, and the tree drops back to
                // two bins.
                removeBin.SelectedItem = "TAKES.BIN";
                Ui.Get<Button>(form, "removeBinButton").PerformClick();
                Assert.Equal(new[] { "CLIPS.BIN", "OUTTAKES.BIN" }, ProjectBins(pack));
                Assert.False(File.Exists(pack + "BIN/TAKES.BIN"));
                Assert.Equal(2, Tree(form).Length);

                // With the removed bin gone, neither combo has a selection, so both buttons
                // refuse.
                Ui.Get<Button>(form, "removeBinButton").PerformClick();
                Ui.Get<Button>(form, "renameBinButton").PerformClick();
                // Direct calls reach the reserved bins the combos never offer, and both are
                // refused.
                new BinManipulation().removeUserBin(pack, "CLIPS.BIN");
                new BinManipulation().renameUserBin(pack, "OUTTAKES.BIN", "OTHER");
                Assert.Equal(new[] { "A BIN File must be selected!", "A BIN File must be selected!",
                    "CLIPS.BIN is reserved, and cannot be removed.", "OUTTAKES.BIN is reserved, and cannot be renamed." }, dialogs.Messages);
                Assert.Equal(new[] { "CLIPS.BIN", "OUTTAKES.BIN" }, ProjectBins(pack));
            }
        }
    }
}
