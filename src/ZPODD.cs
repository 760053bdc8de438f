/*
 * Main window of the tool. It lays out the form, builds a FEATURES/STATUS list and a one-line
 * MESSAGE list, then on load connects to the driver. On success it starts a shared timer whose
 * Elapsed event goes to Define.OnTimerEvent. State is shared through static members of Define and
 * Program (timer, port, log writer, mutex, logging flag), so the menu handlers and the closing
 * path all act on the same objects. The Exit menu and FormClosing both stop the timer, close any
 * open log, save registry values and close the mutex, in that order.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using ZPODDApp.Properties;

namespace ZPODDApp
{
    /// <summary>
    /// Columns are created in code at load time rather than in InitializeComponent, so the header
    /// fields stay null until ZPODD_Load runs.
    /// </summary>
    public class ZPODD : Form
    {
        /// <summary>
        /// Created once with the form and reused, so each Settings menu click shows the same
        /// instance modally.
        /// </summary>
        public Settings SettingsDialog = new Settings();
        public ColumnHeader FeaturesHeader;
        public ColumnHeader StatusHeader;
        public ColumnHeader MessageHeader;
        /// <summary>
        /// Only item1 to item3 are assigned here; they hold the Drive State, Platform Support and
        /// Power State rows so their STATUS cell can be reached directly.
        /// </summary>
        public ListViewItem item1;
        public ListViewItem item2;
        public ListViewItem item3;
        public ListViewItem item4;
        public ListViewItem item5;
        public ListViewItem MsgItem;
        /// <summary>
        /// Captured once in ZPODD_Load from the form's size at that moment.
        /// </summary>
        public int InitialHeight;
        public int InitialWidth;
        private Panel panel6;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem logToFileToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem aboutZPODDToolStripMenuItem;
        private Panel panel7;
        public ListView listView1;
        private NotifyIcon notifyIcon1;
        private ColorDialog colorDialog1;
        private Panel panel12;
        private Panel panel13;
        public ListView listView2;
        private Panel panel11;
        private Panel panel9;
        private Panel panel10;
        private Panel panel4;
        private Label label1;
        private Panel panel8;
        private ToolStripMenuItem exitToolStripMenuItem;
        private IContainer components = null;

        public ZPODD()
        {
            this.InitializeComponent();
            // Routes a title-bar close through the same shutdown steps as the Exit menu.
            this.FormClosing += new FormClosingEventHandler(this.FunctionExit);
        }

        public void FunctionExit(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped before the log writer and mutex are released, so no further
            // ticks start during shutdown.
            Define.aTimer.Stop();
            Define.aTimer.Enabled = false;
            // The writer exists only after logging was turned on from the menu, so it is closed
            // only when the flag is set.
            if (Program.MakeLogFlag)
                Define.writer.Close();
            Program.WriteRegistryValue();
            Define.mutex.Close();
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void panel13_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel12_Paint(object sender, PaintEventArgs e)
        {
        }

        private void ZPODD_Load(object sender, EventArgs e)
        {
            InitialHeight = Size.Height;
            InitialWidth = Size.Width;
            listView2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            MessageHeader = new ColumnHeader();
            MessageHeader.Text = "MESSAGE";
            MessageHeader.TextAlign = HorizontalAlignment.Left;
            // Leaves 4 pixels of slack inside the list, e.g. a 537-wide list gives a 533-wide
            // column.
            MessageHeader.Width = listView2.Size.Width - 4;
            listView2.Columns.Add(MessageHeader);
            ListViewAddItems();
            // Subscribed only after both lists have their headers, because OnResize dereferences
            // FeaturesHeader, StatusHeader and MessageHeader.
            Resize += new EventHandler(OnResize);
            try
            {
                // 0 means connected, 1 and 2 are reported and close the form; any other value
                // leaves the form open with no timer started.
                int result = Program.ConnectToZPODDDriver(ref Define.port);
                if (result == 0)
                {
                    // Values are displayed only if the power-state read succeeds, but the timer is
                    // started either way.
                    if (Program.ReadOddPowerState(ref Define.FeatureValuetemp, Define.port))
                        Define.DisplayValue();
                    Define.aTimer.Interval = Define.INTERVAL;
                    Define.aTimer.Enabled = true;
                    
                    Define.aTimer.Elapsed += new System.Timers.ElapsedEventHandler(Define.OnTimerEvent);
                }
                else if (result == 1)
                {
                    MessageBox.Show("Unable to get handler for driver");
                    this.Dispose();
                }
                else if (result == 2)
                {
                    MessageBox.Show("No Zero Power ODD or Intel RST driver found");
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public void OnResize(object sender, EventArgs e)
        {
            // Splits listView1 evenly between its two columns, minus 2 each: a 568-wide list gives
            // 284, so both columns become 282.
            int halfWidth = this.listView1.Size.Width / 2;
            this.FeaturesHeader.Width = halfWidth - 2;
            this.StatusHeader.Width = halfWidth - 2;
            this.MessageHeader.Width = this.listView2.Size.Width - 4;
        }

        public void ListViewAddItems()
        {
            // With this off, WinForms does not throw when these controls are touched from another
            // thread, as a System.Timers timer handler may be.
            Control.CheckForIllegalCrossThreadCalls = false;
            int index = 0;
            System.Drawing.Color color = System.Drawing.Color.FromArgb(240, 240, 240);
            int halfWidth = this.listView1.Size.Width / 2;
            this.listView1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.FeaturesHeader = new ColumnHeader();
            this.FeaturesHeader.Text = "FEATURES";
            this.FeaturesHeader.Width = halfWidth - 2;
            this.listView1.Columns.Add(this.FeaturesHeader);
            this.StatusHeader = new ColumnHeader();
            this.StatusHeader.Text = "STATUS";
            this.StatusHeader.Width = halfWidth - 2;
            this.listView1.Columns.Add(this.StatusHeader);
            // Rows alternate blank spacer, feature, spacer, ending in a spacer: 11 items, with
            // features at indices 1, 3, 5, 7 and 9.
            this.listView1.Items.AddRange(new ListViewItem[1]
            {
                new ListViewItem(" ")
            });
            this.item1 = new ListViewItem("Drive State");
            // The blank subitem creates the STATUS cell so it can later be given text.
            this.item1.SubItems.Add(" ");
            this.listView1.Items.AddRange(new ListViewItem[1]{ item1 });
            this.listView1.Items.AddRange(new ListViewItem[1]
            {
                new ListViewItem(" ")
            });
            this.item2 = new ListViewItem("Platform Support");
            this.item2.SubItems.Add(" ");
            this.listView1.Items.AddRange(new ListViewItem[1] { item2 });
            this.listView1.Items.AddRange(new ListViewItem[1]
            {
                new ListViewItem(" ")
            });
            this.item3 = new ListViewItem("Power State");
            this.item3.SubItems.Add(" ");
            this.listView1.Items.AddRange(new ListViewItem[1] { item3 });
            this.listView1.Items.AddRange(new ListViewItem[1]
            {
                new ListViewItem(" ")
            });
            // Media Status and Tray Status are kept only in the list, so they are reachable by
            // index 7 and 9.
            ListViewItem mediaStatusItem = new ListViewItem("Media Status");
            mediaStatusItem.SubItems.Add(" ");
            this.listView1.Items.AddRange(new ListViewItem[1]
            {
                mediaStatusItem
            });
            this.listView1.Items.AddRange(new ListViewItem[1]
            {
                new ListViewItem(" ")
            });
            ListViewItem trayStatusItem = new ListViewItem("Tray Status");
            trayStatusItem.SubItems.Add(" ");
            this.listView1.Items.AddRange(new ListViewItem[1]
            {
                trayStatusItem
            });
            this.listView1.Items.AddRange(new ListViewItem[1]
            {
                new ListViewItem(" ")
            });
            // index counts up from 0, so items at odd indices are shaded. These are the feature
            // rows (1, 3, 5, 7, 9), and the blank spacer rows between them stay white.
            foreach (ListViewItem item in this.listView1.Items)
            {
                if (index++ % 2 == 1)
                {
                    item.BackColor = color;
                    // Makes the STATUS cell share the row's shaded background.
                    item.UseItemStyleForSubItems = true;
                }
            }
        }

        private void settingsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.SettingsDialog.StartPosition = FormStartPosition.CenterParent;
            this.SettingsDialog.ShowDialog(this);
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void aboutZPODDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutBox1 = new AboutBox1();
            aboutBox1.ShowDialog(this);
            aboutBox1.Dispose();
        }

        private void logToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu's check mark is the logging state: unchecked opens a new log, checked
            // closes the current one.
            if (!this.logToFileToolStripMenuItem.Checked)
            {
                string currentDirectory = Directory.GetCurrentDirectory();
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Text File|*.txt|All|*.*";
                saveFileDialog.Title = "Zero Power ODD LOG FILE";
                saveFileDialog.FileName = "ZeroPowerODD";
                saveFileDialog.InitialDirectory = currentDirectory;
                // Cancelling the dialog leaves logging off and the item unchecked.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // File.Create overwrites an existing file of the same name, so each new log
                    // starts empty.
                    Define.writer = new StreamWriter(File.Create(saveFileDialog.FileName));
                    Program.MakeLogFlag = true;
                    Define.writer.WriteLine("TIME              FEATURES              STATUS\r\n\r\n");
                    this.logToFileToolStripMenuItem.Checked = true;
                }
            }
            else if (this.logToFileToolStripMenuItem.Checked)
            {
                // Closing the writer and clearing the flag together keeps the shutdown paths from
                // closing it again.
                Define.writer.Close();
                Program.MakeLogFlag = false;
                this.logToFileToolStripMenuItem.Checked = false;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same shutdown steps as FunctionExit, followed by disposing the form.
            Define.aTimer.Stop();
            Define.aTimer.Enabled = false;
            if (Program.MakeLogFlag)
                Define.writer.Close();
            Program.WriteRegistryValue();
            Define.mutex.Close();
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns notifyIcon1, so disposing it also removes the tray icon.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the static layout: a header banner, File/Options/About menus with Ctrl+S, Ctrl+X
        /// and Ctrl+T shortcuts, a non-scrollable Details-view feature list, a message panel with
        /// an error icon beside listView2, a side panel and a footer. Layout is suspended while
        /// controls are added and resumed at the end. The Load handler is wired here, so ZPODD_Load
        /// runs when the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ListViewItem listViewItem1 = new ListViewItem("");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZPODD));
            panel1 = new Panel();
            panel3 = new Panel();

            panel2 = new Panel();
            menuStrip1 = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            logToFileToolStripMenuItem = new ToolStripMenuItem();
            exitToolStripMenuItem = new ToolStripMenuItem();
            optionsToolStripMenuItem = new ToolStripMenuItem();
            settingsToolStripMenuItem = new ToolStripMenuItem();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            aboutZPODDToolStripMenuItem = new ToolStripMenuItem();
            panel7 = new Panel();
            listView1 = new ListView();
            notifyIcon1 = new NotifyIcon(this.components);
            colorDialog1 = new ColorDialog();
            panel12 = new Panel();
            panel13 = new Panel();

            listView2 = new ListView();
            label1 = new Label();
            panel8 = new Panel();
            panel11 = new Panel();
            panel6 = new Panel();
            panel4 = new Panel();
            panel10 = new Panel();
            panel9 = new Panel();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(28, 109, 175);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(705, 62);
            this.panel1.TabIndex = 5;
            
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = Resources.test_3;
            this.panel3.Location = new System.Drawing.Point(13, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(272, 26);
            this.panel3.TabIndex = 3;            
            
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel2.BackgroundImage = Resources.Zero_power_banner1;
            this.panel2.Location = new System.Drawing.Point(51, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(648, 62);
            this.panel2.TabIndex = 6;
            this.menuStrip1.Items.AddRange(new ToolStripItem[3]
      {
         fileToolStripMenuItem,
         optionsToolStripMenuItem,
         aboutToolStripMenuItem
      });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(695, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[2]
      {
         this.logToFileToolStripMenuItem,
         this.exitToolStripMenuItem
      });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            
            this.logToFileToolStripMenuItem.Name = "logToFileToolStripMenuItem";
            this.logToFileToolStripMenuItem.ShortcutKeys = Keys.S | Keys.Control;
            this.logToFileToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.logToFileToolStripMenuItem.Text = "&LogToFile";
            this.logToFileToolStripMenuItem.Click += new EventHandler(this.logToFileToolStripMenuItem_Click);
            
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = Keys.X | Keys.Control;
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[1]

      {
         this.settingsToolStripMenuItem
      });
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "&Options";
            
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.ShortcutKeys = Keys.T | Keys.Control;
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.settingsToolStripMenuItem.Text = "&Settings";
            this.settingsToolStripMenuItem.Click += new EventHandler(this.settingsToolStripMenuItem_Click_1);
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[1]

      {
         this.aboutZPODDToolStripMenuItem
      });
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutZPODDToolStripMenuItem.Name = "aboutZPODDToolStripMenuItem";
            this.aboutZPODDToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.aboutZPODDToolStripMenuItem.Text = "About ZPODD....";
            this.aboutZPODDToolStripMenuItem.Click += new EventHandler(this.aboutZPODDToolStripMenuItem_Click);
            this.panel7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel7.BackColor = System.Drawing.Color.FromArgb(0, 58, 106);
            this.panel7.Location = new System.Drawing.Point(-5, 465);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(705, 12);
            this.panel7.TabIndex = 7;
            this.listView1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(124, 89);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Scrollable = false;
            this.listView1.Size = new System.Drawing.Size(568, 223);
            this.listView1.TabIndex = 11;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.panel12.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel12.BorderStyle = BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.panel13);
            this.panel12.Controls.Add(this.listView2);
            this.panel12.Location = new System.Drawing.Point(124, 332);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(571, 42);
            this.panel12.TabIndex = 12;
            this.panel12.Paint += new PaintEventHandler(this.panel12_Paint);
            this.panel13.BackgroundImage = Resources.error;
            this.panel13.Location = new System.Drawing.Point(4, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(22, 21);
            this.panel13.TabIndex = 14;
            this.panel13.Paint += new PaintEventHandler(this.panel13_Paint);
            this.listView2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listView2.BorderStyle = BorderStyle.FixedSingle;
            this.listView2.GridLines = true;
            
            listViewItem1.IndentCount = 1;
            this.listView2.Items.AddRange(new ListViewItem[1]

      {
         listViewItem1
      });
            this.listView2.Location = new System.Drawing.Point(29, -1);
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.Scrollable = false;
            this.listView2.Size = new System.Drawing.Size(537, 42);
            this.listView2.TabIndex = 9;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = View.Details;
            this.listView2.SelectedIndexChanged += new EventHandler(this.listView2_SelectedIndexChanged);
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 58, 106);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 466);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "© Intel Corporation";
            this.panel8.Anchor = AnchorStyles.Bottom;
            this.panel8.BackgroundImage = Resources.footer;
            this.panel8.Location = new System.Drawing.Point(26, 465);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(640, 14);
            this.panel8.TabIndex = 10;
            this.panel11.BackColor = System.Drawing.Color.FromArgb(184, 216, 246);
            this.panel11.BackgroundImage = Resources.Icon_2;
            this.panel11.Location = new System.Drawing.Point(29, 166);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(45, 44);
            this.panel11.TabIndex = 8;
            this.panel6.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.panel6.BackgroundImage = Resources.alpjha;
            this.panel6.Location = new System.Drawing.Point(449, 238);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(246, 227);
            this.panel6.TabIndex = 3;
            this.panel4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel4.BackColor = System.Drawing.Color.FromArgb(184, 216, 246);
            this.panel4.BackgroundImage = Resources.right;
            this.panel4.Controls.Add(this.panel10);
            this.panel4.Controls.Add(this.panel9);
            this.panel4.Location = new System.Drawing.Point(0, 86);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(121, 379);
            this.panel4.TabIndex = 2;
            this.panel10.BackgroundImage = Resources.icon_1;
            this.panel10.Location = new System.Drawing.Point(28, 5);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(44, 55);
            this.panel10.TabIndex = 8;
            this.panel9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel9.BackColor = System.Drawing.Color.FromArgb(184, 216, 246);
            this.panel9.BackgroundImage = Resources.right_btm;
            this.panel9.Location = new System.Drawing.Point(-1, 145);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(121, 234);
            this.panel9.TabIndex = 8;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ClientSize = new System.Drawing.Size(695, 477);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "ZPODD";
            this.Text = "Intel(R) Zero Power ODD Tool";
            this.Load += new System.EventHandler(this.ZPODD_Load);
            this.panel1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
