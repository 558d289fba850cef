// Stand-in for the ShellNotification library (Windows shell change notifications), which this
// machine lacks. It watches the FieldPak stand-in's devices folder (PAKTOOLS_DEVICES): a device
// image that appears or goes becomes SHCNE_DRIVEADD or SHCNE_DRIVEREMOVED, with Item1 its drive
// ("E:\", or "" without a letter), posted to the registered window as message 1025 through
// Mono's own message queue, so it arrives on the window's thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ShellNotification
{
    public class NotifyInfos
    {
        public ShellNotifications.SHCNE Notification;
        public string Item1;
    }

    public class ShellNotifications
    {
        public enum CSIDL { CSIDL_DESKTOP = 0 }

        public enum SHCNE { SHCNE_DRIVEREMOVED = 0x80, SHCNE_DRIVEADD = 0x100 }

        public List<NotifyInfos> NotificationsReceived = new List<NotifyInfos>();
        private readonly Queue<NotifyInfos> pending = new Queue<NotifyInfos>();
        private Dictionary<string, string> devices;
        private string devicesFolder;
        private IntPtr window;
        private System.Threading.Timer watcher;

        public ulong RegisterChangeNotify(IntPtr hWnd, CSIDL csidl, bool recursive)
        {
            window = hWnd;
            devicesFolder = Environment.GetEnvironmentVariable("PAKTOOLS_DEVICES");
            devices = Devices();
            watcher = new System.Threading.Timer(Poll, null, 1000, 1000);
            return 1;
        }

        public void UnregisterChangeNotify()
        {
            watcher.Dispose();
        }

        /// <summary>
        /// Takes the oldest posted notification into NotificationsReceived; false when the message
        /// was not one of ours.
        /// </summary>
        public bool NotificationReceipt(IntPtr wParam, IntPtr lParam)
        {
            lock (pending)
            {
                if (pending.Count == 0)
                    return false;
                NotificationsReceived.Add(pending.Dequeue());
            }
            return true;
        }

        /// <summary>
        /// Each device image in the folder, with the drive its letter file names.
        /// </summary>
        private Dictionary<string, string> Devices()
        {
            Dictionary<string, string> found = new Dictionary<string, string>();
            if (devicesFolder != null && Directory.Exists(devicesFolder))
            {
                foreach (string image in Directory.GetFiles(devicesFolder, "*.img"))
                {
                    string letterFile = Path.ChangeExtension(image, "letter");
                    found[image] = File.Exists(letterFile) ? File.ReadAllText(letterFile).Substring(0, 1) + ":\\" : "";
                }
            }
            return found;
        }

        private void Poll(object state)
        {
            Dictionary<string, string> now = Devices();
            foreach (string image in now.Keys.Except(devices.Keys))
                Post(SHCNE.SHCNE_DRIVEADD, now[image]);
            foreach (string image in devices.Keys.Except(now.Keys))
                Post(SHCNE.SHCNE_DRIVEREMOVED, devices[image]);
            devices = now;
        }

        private void Post(SHCNE notification, string drive)
        {
            lock (pending)
                pending.Enqueue(new NotifyInfos { Notification = notification, Item1 = drive });
            Type xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            xplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null,
                    new Type[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { window, Enum.ToObject(msg, 1025), IntPtr.Zero, IntPtr.Zero });
        }
    }
}
