/*
 * Lets the user change the shared refresh interval, Define.INTERVAL, in a modal dialog whose box
 * allows 100 to 60000 ms in steps of 100.
 */
using System;
using System.Windows.Forms;

namespace ZPODDApp
{
    /// <summary>
    /// Sets the refresh interval, Define.INTERVAL, in milliseconds.
    /// </summary>
    public class Settings : Form
    {
        private Label label1;
        private NumericUpDown numericUpDown1;
        private Button okButton;
        private Button cancelButton;

        public Settings()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows the interval in force each time the dialog opens, so a cancelled change is not
        /// kept.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (this.Visible)
                this.numericUpDown1.Value = Define.INTERVAL;
            base.OnVisibleChanged(e);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The box's range keeps the cast in int range, and it keeps the stored interval at 100
            // ms or more.
            Define.INTERVAL = (int)this.numericUpDown1.Value;
            // The interval is also set on the shared timer, so the change takes effect without a
            // restart. Cancel has no handler, so Define.INTERVAL stays as it was.
            Define.aTimer.Interval = Define.INTERVAL;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.numericUpDown1.BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Refresh interval (ms)";
            this.numericUpDown1.Increment = 100;
            this.numericUpDown1.Location = new System.Drawing.Point(140, 14);
            this.numericUpDown1.Maximum = 60000;
            this.numericUpDown1.Minimum = 100;
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(90, 20);
            this.numericUpDown1.TabIndex = 0;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(74, 50);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(155, 50);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(244, 85);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.ShowInTaskbar = false;
            this.Text = "Settings";
            this.numericUpDown1.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
