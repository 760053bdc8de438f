/*
 * Builds a fixed about dialog and then fills its three labels from the executing assembly. The OK
 * button ends the dialog with DialogResult.OK.
 */
using System.Reflection;
using System.Windows.Forms;

namespace ZPODDApp
{
    /// <summary>
    /// Shows the program's name, version and copyright from the assembly's attributes.
    /// </summary>
    public class AboutBox1 : Form
    {
        private Label productLabel;
        private Label versionLabel;
        private Label copyrightLabel;
        private Button okButton;

        public AboutBox1()
        {
            // This must run first, because the labels are created here and are null before it.
            this.InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            this.productLabel.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.versionLabel.Text = "Version " + assembly.GetName().Version;
            this.copyrightLabel.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
        }

        /// <summary>
        /// Stacks the labels 24 pixels apart at x=12. Setting okButton as AcceptButton lets Enter
        /// close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.productLabel = new Label();
            this.versionLabel = new Label();
            this.copyrightLabel = new Label();
            this.okButton = new Button();
            this.SuspendLayout();
            this.productLabel.AutoSize = true;
            this.productLabel.Location = new System.Drawing.Point(12, 12);
            this.productLabel.Name = "productLabel";
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(12, 36);
            this.versionLabel.Name = "versionLabel";
            this.copyrightLabel.AutoSize = true;
            this.copyrightLabel.Location = new System.Drawing.Point(12, 60);
            this.copyrightLabel.Name = "copyrightLabel";
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(177, 90);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(264, 125);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.copyrightLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About ZPODD";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
