using System;
using System.Configuration;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace GardaRo
{
    public static class Program
    {
        // The choices on the Setting screen. They start as the designer's boxes do.
        public static bool _operatingsystemedge = true;
        public static bool _internetbrowsinghistory = true;
        public static bool _windowsexplorer = true;
        public static bool _systemexplorer = true;
        public static bool _recyclebin = true;
        public static bool _registryfile = false;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Setting());
        }

        /// <summary>
        /// The days that this machine's key has left, or -1 where the licence server refuses or
        /// does not answer.
        /// </summary>
        public static int GetRemainingDate_New()
        {
            KeyList keyList = AskLicenceServer(null);
            if (keyList == null)
            {
                return -1;
            }
            return keyList.KeyTime;
        }

        /// <summary>
        /// Asks for a serial key and sends it to the licence server for this machine.
        /// </summary>
        public static void PopupForSerialKey_NEW()
        {
            using (SerialKey objSerialKey = new SerialKey())
            {
                if (objSerialKey.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                KeyList keyList = AskLicenceServer(objSerialKey.txtKey.Text.Trim());
                if (keyList != null)
                {
                    MessageBox.Show("Thank you for registering. Your key has " + keyList.KeyTime + " days left.", "Leading PC Fix says: ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Your serial key was not accepted.", "Leading PC Fix says: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Asks the licence server about this machine, and about the key when one is given.
        /// A refusal, or no answer, gives null.
        /// </summary>
        private static KeyList AskLicenceServer(string key)
        {
            string address = ConfigurationManager.AppSettings["LicenceServer"] + "?machine=" + Uri.EscapeDataString(Environment.MachineName);
            if (key != null)
            {
                address += "&key=" + Uri.EscapeDataString(key);
            }
            try
            {
                using (WebClient client = new WebClient())
                {
                    return new JavaScriptSerializer().Deserialize<KeyList>(client.DownloadString(address));
                }
            }
            catch (WebException)
            {
                return null;
            }
        }
    }
}
