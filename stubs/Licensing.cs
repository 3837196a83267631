// Stand-in for the licensing library (a licence server client and its key install form), compiled
// into the add-in because it answers with the add-in's LicenseResources texts. It stands in for a
// licence server and so always refuses: GetLicense returns no licence, and the install form takes
// a key and answers with the refusal text. No key, file or setting passes it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReportInverter
{
    internal class AuthenticatedLicense
    {
    }

    internal class AuthenticatedLicenseProvider2
    {
        /// <summary>There is no licence server to ask: no licence is ever granted.</summary>
        public AuthenticatedLicense GetLicense(string licenseParameters, string licenseFile, bool showDialogs)
        {
            return null;
        }
    }

    internal class AuthenticatedLicenseInstallForm : Form
    {
        private TextBox txtClave;
        private Button btActivar;
        private Button btCerrar;

        public AuthenticatedLicenseInstallForm(string preActPassw, string preActLicenseFile)
        {
            Label lbClave = new Label { Text = LicenseResources.InvalidAuthenticationKeyTitle, Location = new Point(12, 15), AutoSize = true };
            txtClave = new TextBox { Name = "txtClave", Location = new Point(12, 38), Size = new Size(330, 20) };
            btActivar = new Button { Name = "btActivar", Text = "OK", Location = new Point(186, 70), Size = new Size(75, 23) };
            btCerrar = new Button { Name = "btCerrar", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(267, 70), Size = new Size(75, 23) };
            btActivar.Click += new EventHandler(btActivar_Click);
            Controls.AddRange(new Control[] { lbClave, txtClave, btActivar, btCerrar });
            AcceptButton = btActivar;
            CancelButton = btCerrar;
            ClientSize = new Size(354, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        public new string ProductName { get; set; }

        public DialogResult ShowDialog(string licenseFile, IWin32Window owner)
        {
            Text = ProductName;
            return owner == null ? ShowDialog() : ShowDialog(owner);
        }

        /// <summary>Every key is refused: there is no licence server to accept one.</summary>
        private void btActivar_Click(object sender, EventArgs e)
        {
            MessageBox.Show(LicenseResources.InvalidKeyMsg, LicenseResources.InvalidKeyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            txtClave.SelectAll();
        }
    }
}
