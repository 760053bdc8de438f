using System;
using System.IO;
using System.Threading;
using System.Timers;

namespace ZPODDApp
{
    public static class Define
    {
        public static int port;
        public static FeatureValue FeatureValuetemp;
        public static System.Timers.Timer aTimer = new System.Timers.Timer();

        /// <summary>
        /// The refresh interval in milliseconds; the Settings dialog changes it.
        /// </summary>
        public static int INTERVAL = 1000;

        /// <summary>
        /// Held by each timer tick while it reads and shows a value.
        /// </summary>
        public static Mutex mutex = new Mutex();
        public static StreamWriter writer;

        /// <summary>
        /// Puts FeatureValuetemp into the STATUS column of the feature rows of the main form
        /// (indices 1, 3, 5, 7 and 9) and its message into listView2, and logs the rows while
        /// MakeLogFlag is set.
        /// </summary>
        public static void DisplayValue()
        {
            ZPODD form = Program.MainForm;
            string[] values = new string[5]
            {
                ToText(FeatureValuetemp.DrSupport),
                ToText(FeatureValuetemp.PtSupport),
                ToText(FeatureValuetemp.Status),
                ToText(FeatureValuetemp.MdSt),
                ToText(FeatureValuetemp.TraySt)
            };
            string time = DateTime.Now.ToString("HH:mm:ss");
            for (int i = 0; i < values.Length; i++)
            {
                System.Windows.Forms.ListViewItem item = form.listView1.Items[2 * i + 1];
                item.SubItems[1].Text = values[i];
                if (Program.MakeLogFlag)
                    writer.WriteLine(time.PadRight(18) + item.Text.PadRight(22) + values[i]);
            }
            form.listView2.Items[0].Text = ToText(FeatureValuetemp.Msg);
        }

        /// <summary>
        /// The text of a native char array, up to its first NUL.
        /// </summary>
        private static string ToText(char[] chars)
        {
            string text = new string(chars);
            int end = text.IndexOf('\0');
            return end < 0 ? text : text.Substring(0, end);
        }

        public static void OnTimerEvent(object source, ElapsedEventArgs e)
        {
            mutex.WaitOne();
            if (Program.ReadOddPowerState(ref FeatureValuetemp, port))
                DisplayValue();
            mutex.ReleaseMutex();
        }
    }
}
