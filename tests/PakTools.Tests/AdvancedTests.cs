/*
 * Drives the splash, attribute and help actions of the real PakToolsForm, with Dialogs answering
 * each modal window from a timer and Ui reaching private fields and click handlers by reflection.
 * Each test points the static PakToolsForm.variables.DriveLetter at a fresh temp folder that
 * serves as the pack root, and checks its results as files on disk. The help test swaps in a shell
 * script as the viewer and reads back what it was given.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using LanvatoDialogs;
using Xunit;

namespace PakTools.Tests
{
    /// <summary>
    /// The Advanced tab, the help file and the registration form.
    /// </summary>
    public class AdvancedTests
    {
        /// <summary>
        /// Writes a solid-colour BMP of the given size and returns its path; folder must end with a
        /// separator because name is appended to it directly, as TempFolder's folders do.
        /// </summary>
        private static string Bitmap(string folder, string name, int width, int height, Color color)
        {
            using (Bitmap picture = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(picture))
                    g.Clear(color);
                picture.Save(folder + name, ImageFormat.Bmp);
            }
            return folder + name;
        }

        [Fact]
        public void SplashUpdateCopiesA320By240BitmapAsksBeforeReplacingAndRefusesOtherSizes()
        {
            string pack = Ui.TempFolder(), disk = Ui.TempFolder();
            // Width and height are swapped from the accepted 320 by 240, so only the orientation
            // is wrong.
            string wrong = Bitmap(disk, "wrong.bmp", 240, 320, Color.Red);
            string first = Bitmap(disk, "first.bmp", 320, 240, Color.Green);
            string second = Bitmap(disk, "second.bmp", 320, 240, Color.Blue);
            // The answer lambda reads this variable on each box, so setting it later changes the
            // reply to the next replace question; every other box gets OK.
            DialogResult replace = DialogResult.No;
            PakToolsForm.variables.DriveLetter = pack;
            string placed = "The selected splash screen has been placed on the FieldPak, please use the Update Splash Screen utility on your camera or SAT-2000";
            string exists = "Splash screen already exists, would you like to replace the file?";
            // Ui.Open handles the file dialog by clicking its Open button, which takes the
            // FileName already set on the form's own dialog field.
            using (PakToolsForm form = Ui.Start())
            using (Dialogs dialogs = new Dialogs(Ui.Open, text => text == exists ? replace : DialogResult.OK))
            {
                OpenFileDialog choose = Ui.Get<OpenFileDialog>(form, "openSplashFileDialog");
                choose.FileName = wrong;
                Ui.Click(form, "splashScreenButton_Click");
                Assert.False(File.Exists(pack + "splash.bmp"));

                choose.FileName = first;
                Ui.Click(form, "splashScreenButton_Click");
                Assert.Equal(File.ReadAllBytes(first), File.ReadAllBytes(pack + "splash.bmp"));

                choose.FileName = second;
                Ui.Click(form, "splashScreenButton_Click");
                // Answered No, the second bitmap leaves the first one's bytes in place.
                Assert.Equal(File.ReadAllBytes(first), File.ReadAllBytes(pack + "splash.bmp"));
                replace = DialogResult.Yes;
                Ui.Click(form, "splashScreenButton_Click");
                Assert.Equal(File.ReadAllBytes(second), File.ReadAllBytes(pack + "splash.bmp"));

                // A refused size never reaches the replace question, and a declined replace shows
                // no placed message.
                Assert.Equal(new[] { "The selected splash screen is not the proper size.", placed, exists, exists, placed }, dialogs.Messages);
            }
        }

        [Fact]
        public void AttributeToolSavesAndOpensAtrFilesAndLoadsOneOntoThePack()
        {
            string pack = Ui.TempFolder(), disk = Ui.TempFolder();
            string opened = null;
            PakToolsForm.variables.DriveLetter = pack;
            // The handler runs on the tool's own loop; SaveAtr and OpenAtr take paths directly so
            // no file dialog opens, and closeButton ends the modal call so atrCreateButton_Click
            // returns.
            using (PakToolsForm form = Ui.Start())
            using (new Dialogs(dialog =>
            {
                atrCreatorBroadcast tool = (atrCreatorBroadcast)dialog;
                TextBox lines = Ui.Find<TextBox>(tool, "attributeTextBox");
                lines.Text = "Camera=A\r\nOperator=Ann";
                tool.SaveAtr(disk + "first.Atr");
                lines.Text = "Camera=B";
                tool.SaveAtr(disk + "second.Atr");
                // Opening first.Atr after saving second.Atr shows what loadButton then puts on the
                // pack: the file last opened, not the last saved, as the final assert expects.
                tool.OpenAtr(disk + "first.Atr");
                opened = lines.Text;
                Ui.Click(tool, "loadButton_Click");
                Ui.Click(tool, "closeButton_Click");
            }))
                Ui.Click(form, "atrCreateButton_Click");

            Assert.Equal("Camera=A\r\nOperator=Ann", opened);
            Assert.Equal("Camera=B", File.ReadAllText(disk + "second.Atr"));
            Assert.Equal("Camera=A\r\nOperator=Ann", File.ReadAllText(pack + "first.Atr"));
        }

        [Fact]
        public void HelpOpensTheHelpFileInTheViewerAndTheRegistrationFormShipsBesideIt()
        {
            string folder = Ui.TempFolder();
            string viewer = folder + "viewer";
            // The script writes its arguments into a file named shown, so the test sees what the
            // viewer was asked to open.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > " + folder + "shown\n");
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            using (PakToolsForm form = Ui.Start())
                form.helpMenuItem.PerformClick();

            // The viewer runs in its own process, so Until pumps messages and waits up to 10
            // seconds for its file.
            Assert.True(Ui.Until(() => File.Exists(folder + "shown")));
            // Trim drops the newline echo adds; the argument is the bare file name, with no
            // folder.
            Assert.Equal("PaktoolsHelp.chm", File.ReadAllText(folder + "shown").Trim());
            string programFolder = Path.GetDirectoryName(typeof(PakToolsForm).Assembly.Location);
            Assert.True(File.Exists(Path.Combine(programFolder, "PaktoolsHelp.chm")));
            Assert.True(File.Exists(Path.Combine(programFolder, "PAKTOOLSRegistrationForm.pdf")));
        }
    }
}
