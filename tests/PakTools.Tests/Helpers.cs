using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PakTools;
using Xunit;

namespace PakTools.Tests
{
    /// <summary>
    /// Answers the modal dialogs opened on this thread while it lives: each message box gets the
    /// answer the test gives for its text (Yes by default) and its text is kept in Messages;
    /// any other dialog is handed to onDialog, or closed.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<Form> Opened = new List<Form>();
        private readonly Func<string, DialogResult> answer;
        private readonly Action<Form> onDialog;
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public Dialogs(Action<Form> onDialog = null, Func<string, DialogResult> answer = null)
        {
            this.onDialog = onDialog ?? (form => form.Close());
            this.answer = answer ?? (text => DialogResult.Yes);
            timer.Tick += delegate { Answer(); };
            timer.Start();
        }

        private void Answer()
        {
            // A dialog shown again (file dialogs keep their form) is answered again.
            seen.RemoveWhere(form => !form.Visible);
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !seen.Add(form))
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    string text = Ui.Get<string>(form, "msgbox_text");
                    Messages.Add(text);
                    form.DialogResult = answer(text);
                }
                else
                {
                    Opened.Add(form);
                    // Run from the dialog's own loop, so that the message boxes it opens are answered too.
                    form.BeginInvoke(onDialog, form);
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    internal static class Ui
    {
        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        public static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Chooses the file a file dialog was opened on, as its Open button does, once Mono's
        /// dialog has made its thumbnails (closing it while they are made deadlocks).
        /// </summary>
        public static void Open(Control dialog)
        {
            if (dialog is Form)
                Until(() => false, 1);
            foreach (Control control in dialog.Controls)
            {
                if (control is Button && control.Text == "Open")
                    ((Button)control).PerformClick();
                else
                    Open(control);
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the message loop until the condition holds, for 10 seconds at most.
        /// </summary>
        public static bool Until(Func<bool> condition, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>
        /// PakTools started as its users start it, on a fresh trial: the window is shown, so its
        /// Load handler scans and checks the trial.
        /// </summary>
        public static PakToolsForm Start()
        {
            Trial.Reset();
            PakToolsForm form = new PakToolsForm();
            using (new Dialogs())
                form.Show();
            return form;
        }

        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "paktools-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A devices folder for the FieldPak stand-in holding a blank 1 MiB image per number.
        /// </summary>
        public static string Devices(params int[] numbers)
        {
            string folder = TempFolder();
            foreach (int number in numbers)
                File.WriteAllBytes(folder + number + ".img", new byte[1 << 20]);
            Environment.SetEnvironmentVariable("PAKTOOLS_DEVICES", folder);
            return folder;
        }
    }

    /// <summary>
    /// The trial record, in the registry folder the test command gives (MONO_REGISTRY_PATH).
    /// </summary>
    internal static class Trial
    {
        public static void Reset()
        {
            Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH")),
                "the tests need a registry folder of their own in MONO_REGISTRY_PATH");
            RegistryKey product = Registry.LocalMachine.CreateSubKey(dayTrial.trialConstants.subKey);
            product.DeleteSubKeyTree(dayTrial.trialConstants.initKey, false);
            product.Close();
        }

        public static RegistryKey Key()
        {
            return Registry.LocalMachine.OpenSubKey(dayTrial.trialConstants.trialKey, true);
        }

        /// <summary>
        /// A trial record, made by the program's own first start, that began the given number of
        /// days ago.
        /// </summary>
        public static void BeganDaysAgo(int days)
        {
            Reset();
            using (new Dialogs())
                dayTrial.trialOver();
            dayTrial.encryptDate(DateTime.Today.AddDays(-days).ToString("MM/dd/yy"));
            using (RegistryKey trial = Key())
                trial.SetValue("date", dayTrial.trialConstants.date);
        }
    }
}
