using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ZPODDApp
{
    public static class Program
    {
        private const string RegistryKeyName = @"Software\ZPODD";

        /// <summary>
        /// True while Define.writer is open for the log file.
        /// </summary>
        public static bool MakeLogFlag = false;

        /// <summary>
        /// The form that Main runs; Define.DisplayValue shows each reading on it.
        /// </summary>
        public static ZPODD MainForm;

        /// <summary>
        /// Returns 0 when connected, 1 when there is no handle to the driver, 2 when no drive or
        /// driver is found.
        /// </summary>
        [DllImport("UMNGE.dll")]
        public static extern int ConnectToZPODDDriver(ref int port);

        [DllImport("UMNGE.dll")]
        public static extern bool ReadOddPowerState(ref FeatureValue featureValue, int port);

        public static void WriteRegistryValue()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryKeyName))
                key.SetValue("Interval", Define.INTERVAL);
        }

        /// <summary>
        /// Reads the saved refresh interval into Define.INTERVAL, which keeps its default when
        /// nothing is saved.
        /// </summary>
        public static void ReadRegistryValue()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKeyName))
            {
                object value = key?.GetValue("Interval");
                if (value != null)
                    Define.INTERVAL = (int)value;
            }
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ReadRegistryValue();
            MainForm = new ZPODD();
            Application.Run(MainForm);
        }
    }
}
