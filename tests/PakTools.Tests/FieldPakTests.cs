/*
 * Runs the FieldPak drive list of PakToolsForm against a folder of blank 1 MiB image files from
 * Ui.Devices. ShellNotifications polls that folder once a second and posts each image that appears
 * or goes to the form as message 1025, so tests that expect a reaction pump messages with
 * Ui.Until. The tests cover scan and rescan, format with its refusals, paint handler registration,
 * and identify start and stop.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PakTools.Tests
{
    /// <summary>
    /// Scan, select, format and identify FieldPaks on the device stand-in.
    /// </summary>
    public class FieldPakTests
    {
        private static ComboBox Drives(PakToolsForm form)
        {
            return Ui.Get<ComboBox>(form, "lanvatoDriveComboBox");
        }

        [Fact]
        public void ScanListsEachDeviceAndRescansWhenOneGoes()
        {
            // Devices 1 and 3 leave a gap, so the list must show physical device numbers, not
            // positions.
            string devices = Ui.Devices(1, 3);
            using (PakToolsForm form = Ui.Start())
            {
                // Cleared first so the assertion sees only what this scan adds, not what the Load
                // handler's scan left.
                Drives(form).Items.Clear();
                form.enumerateButton.PerformClick();
                Assert.Equal(new[] { "<Unformatted Disk>      Physical Device: 1", "<Unformatted Disk>      Physical Device: 3" },
                    Drives(form).Items.Cast<string>());

                // The removal reaches the form only after the next poll and its posted message are
                // handled, hence Until.
                File.Delete(devices + "3.img");
                Assert.True(Ui.Until(() => Drives(form).Items.Count == 1));
                Assert.Equal("<Unformatted Disk>      Physical Device: 1", Drives(form).Items[0]);
            }
        }

        [Fact]
        public void FormatWritesTheLabelOnTheSelectedDeviceOnly()
        {
            string devices = Ui.Devices(1, 3);
            using (PakToolsForm form = Ui.Start())
            using (Dialogs dialogs = new Dialogs())
            {
                // Index 0 is device 1, the image the assertions after the using block read back.
                Drives(form).SelectedIndex = 0;
                Assert.True(Ui.Get<Label>(form, "unformattedLabel").Visible);

                form.formatButton.PerformClick();
                Assert.Equal("Please enter a Drive Label.", dialogs.Messages.Last());
                Assert.True(Drives(form).Enabled);

                Ui.Get<TextBox>(form, "unformattedDriveTextBox").Text = "PAK1";
                form.formatButton.PerformClick();
                Assert.Equal("Finished Formatting SAT Drive.", dialogs.Messages.Last());
                // Device 3 stays all zeros, so formatting touched only the selected image.
                Assert.All(File.ReadAllBytes(devices + "3.img"), b => Assert.Equal(0, b));

                // A device the library can't open fails once and is reported, with the list usable again.
                File.Delete(devices + "3.img");
                // A folder under the image's name still lists after the rescan but can't be opened
                // as a file.
                Directory.CreateDirectory(devices + "3.img");
                form.enumerateButton.PerformClick();
                Drives(form).SelectedIndex = 1;
                form.formatButton.PerformClick();
                Assert.Equal("Unable to Format the FieldPak.", dialogs.Messages.Last());
                Assert.True(Drives(form).Enabled);
            }
            // Read back after the form is gone: SAT in bytes 0 to 2 and the label from byte 8.
            byte[] formatted = File.ReadAllBytes(devices + "1.img");
            Assert.Equal("SAT", Encoding.ASCII.GetString(formatted, 0, 3));
            Assert.Equal("PAK1", Encoding.ASCII.GetString(formatted, 8, 4));
        }

        [Fact]
        public void SelectingAndScanningAgainKeepsOnePainterForTheChartArea()
        {
            Ui.Devices(1, 3);
            using (PakToolsForm form = Ui.Start())
            {
                for (int i = 0; i < 3; i++)
                {
                    form.enumerateButton.PerformClick();
                    Drives(form).SelectedIndex = 0;
                    Drives(form).SelectedIndex = 1;
                }
                // Reads the form's Paint handlers through Control's private PaintEvent key and
                // Component's Events list; one entry means repeated selections and scans did not
                // each add a handler.
                object paintKey = typeof(Control).GetField("PaintEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Single(events[paintKey].GetInvocationList());
            }
        }

        [Fact]
        public void IdentifyRunsUntilAStopIsConfirmed()
        {
            Ui.Devices(1);
            using (PakToolsForm form = Ui.Start())
            using (Dialogs dialogs = new Dialogs())
            {
                Drives(form).SelectedIndex = 0;
                form.identifyButton.PerformClick();
                Assert.Equal("The access light should now indicate reading on the selected FieldPak", dialogs.Messages.Single());
                Assert.Equal("Stop", form.identifyButton.Text);
                Assert.Equal("Status: Identifying...", form.statusBar1.Text);
                // A background worker ends with PakTools, so closing it while identifying lets the process exit.
                Assert.True(Ui.Get<Thread>(form, "identifyThread").IsBackground);

                // Dialogs answers Yes by default, which both dismisses the first notice and
                // confirms the stop asked here.
                form.identifyButton.PerformClick();
                Assert.Equal("Are you sure you want to stop identifying the FieldPak?", dialogs.Messages.Last());
                Assert.Equal("Identify", form.identifyButton.Text);
                Assert.Equal(1, PakToolsForm.variables.startStopBit);
            }
        }
    }
}
