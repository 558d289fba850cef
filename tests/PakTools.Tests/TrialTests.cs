/*
 * Drives the main form's startup trial check, the licence key dialog and the About dialog, with
 * trial state kept under the registry key that Trial.Key opens. Each test sets that state through
 * Trial, shows a form inside a Dialogs scope, and asserts on the dialogs it records in Opened and
 * the message texts in Messages. A Dialogs callback can fill in or close each dialog as it opens.
 * The stored date is read and written through dayTrial, which leaves its result in the shared
 * field trialConstants.date.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LanvatoDialogs;
using Microsoft.Win32;
using Xunit;

namespace PakTools.Tests
{
    /// <summary>
    /// Start, trial and licence, About and the File menu.
    /// </summary>
    public class TrialTests
    {
        [Fact]
        public void FirstStartAsksUserAndCompanyThenBeginsThirtyDayTrial()
        {
            // Clearing the stored trial state makes the next form see a first start, so the setup
            // dialog should open.
            Trial.Reset();
            using (PakToolsForm form = new PakToolsForm())
            using (Dialogs dialogs = new Dialogs(setup =>
            {
                Ui.Find<TextBox>(setup, "userNameTextBox").Text = "Ann Smith";
                Ui.Find<TextBox>(setup, "companyNameTextBox").Text = "Acme Video";
                Ui.Click(setup, "okButton_Click");
            }))
            {
                form.Show();
                // Single requires that the setup dialog is the only dialog opened while the form
                // is shown.
                Assert.IsType<dongleSetup>(dialogs.Opened.Single());
                Assert.Equal("30", Ui.Get<Label>(form, "trialDayLabel").Text);
                Assert.True(Ui.Get<Label>(form, "label8").Visible);
                Assert.Equal("Status: Ready", form.statusBar1.Text);
            }
            using (RegistryKey trial = Trial.Key())
            {
                Assert.Equal("Ann Smith", trial.GetValue("user"));
                Assert.Equal("Acme Video", trial.GetValue("company"));
                // Only the length of the stored key is checked, not its content.
                Assert.Equal(12, trial.GetValue("key").ToString().Length);
                // decryptDate puts its result in trialConstants.date, which the next line parses
                // and compares with today.
                dayTrial.decryptDate(trial.GetValue("date").ToString());
                Assert.Equal(DateTime.Today, DateTime.Parse(dayTrial.trialConstants.date));
            }

            // A later start asks nothing and counts from the stored date.
            using (RegistryKey trial = Trial.Key())
            {
                // encryptDate also leaves its result in trialConstants.date, so it must run before
                // the SetValue call that stores it. Backdating four days gives 30 - 4 = 26 days
                // left on the next start.
                dayTrial.encryptDate(DateTime.Today.AddDays(-4).ToString("MM/dd/yy"));
                trial.SetValue("date", dayTrial.trialConstants.date);
            }
            using (PakToolsForm form = new PakToolsForm())
            using (Dialogs dialogs = new Dialogs())
            {
                form.Show();
                Assert.Empty(dialogs.Opened);
                Assert.Equal("26", Ui.Get<Label>(form, "trialDayLabel").Text);
            }
        }

        [Fact]
        public void ExpiredTrialOffersLicenceAndClosesWhenCancelled()
        {
            // Thirty-one days is one past the thirty-day trial, so the start shows the expiry
            // message and then the licence dialog.
            Trial.BeganDaysAgo(31);
            using (PakToolsForm form = new PakToolsForm())
            using (Dialogs dialogs = new Dialogs())
            {
                form.Show();
                Assert.Equal("This Trial Version of PakTools has Expired.", dialogs.Messages.First());
                Assert.IsType<licKeyForm1>(dialogs.Opened.Single());
                // Either a disposed or a hidden form counts as closed.
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }

        [Fact]
        public void ClockBeforeTrialStartCloses()
        {
            // A negative count puts the trial start two days after today, as if the clock were set
            // back.
            Trial.BeganDaysAgo(-2);
            using (PakToolsForm form = new PakToolsForm())
            using (Dialogs dialogs = new Dialogs())
            {
                form.Show();
                Assert.StartsWith("Unable to Verify Trial Timeout", dialogs.Messages.First());
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }

        [Fact]
        public void LicenceDialogShowsMachineCodeAndRefusesShortAndWrongKeys()
        {
            Trial.BeganDaysAgo(0);
            using (licKeyForm1 licence = new licKeyForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                licence.Show();
                // The machine code is split across four boxes, promptTextBox1 to promptTextBox4,
                // and is joined back in order.
                string machineCode = string.Concat(Enumerable.Range(1, 4).Select(i => Ui.Find<TextBox>(licence, "promptTextBox" + i).Text));
                Assert.Equal(licKeyGen.licenseGen(), machineCode);
                Assert.Equal(16, machineCode.Length);

                // The last group has three characters, so the key has 15 and fails the length
                // check. Changing it to four characters gives 16 characters, and the key is then
                // rejected as wrong.
                string[] groups = { "1234", "5678", "9ABC", "DEF" };
                for (int i = 0; i < 4; i++)
                    Ui.Find<TextBox>(licence, "resultTextBox" + (i + 1)).Text = groups[i];
                Ui.Click(licence, "registerButton_Click");
                Ui.Find<TextBox>(licence, "resultTextBox4").Text = "DEF0";
                Ui.Click(licence, "registerButton_Click");

                // Messages must hold exactly these two texts, in this order.
                Assert.Equal(new[] { "Please enter a 16 digit key in the space provided.", "Your activation key is incorrect, please try again!" }, dialogs.Messages);
            }
            using (RegistryKey trial = Trial.Key())
                Assert.Null(trial.GetValue("ptlic"));
            Assert.False(licKeyGen.verifyLicense());
        }

        [Fact]
        public void AboutShowsNameVersionAndMakerAndFileCloseClosesTheWindow()
        {
            using (PakToolsForm form = Ui.Start())
            {
                Form about = null;
                // The callback records the dialog that the menu item opens and closes it at once.
                using (new Dialogs(dialog => { about = dialog; dialog.Close(); }))
                    form.aboutMenuItem.PerformClick();
                Assert.IsType<About>(about);
                // Only the About dialog's direct child controls are read; nested controls are not
                // searched.
                string[] texts = about.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                Assert.Contains("PakTools", texts);
                Assert.Contains("Version 1.01", texts);
                Assert.Contains("BeldeDor", texts);

                form.closeMenuItem.PerformClick();
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }
    }
}
