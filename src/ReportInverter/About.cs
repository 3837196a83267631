/*
 * Shows a fixed-size About dialog with the product name, the executing assembly's version and the
 * licence state taken from Supp.eval. The one OK button is both the accept and the cancel button,
 * so Enter and Esc both close it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ReportInverter.Properties;

namespace ReportInverter
{
    /// <summary>
    /// Acerca de: the product name, its version and the state of the licence.
    /// </summary>
    internal class About : Form
    {
        private PictureBox pbIcono;
        private Label lbProducto;
        private Label lbVersion;
        private Label lbLicencia;
        private Button btAceptar;

        public About()
        {
            InitializeComponent();
            lbProducto.Text = Supp.productName;
            lbVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // eval stays set until the interlock finds a licence.
            lbLicencia.Text = Supp.eval ? MsgsResources.MSG_LIC_UNREG + Environment.NewLine + MsgsResources.MSG_LIC_KEY : MsgsResources.MSG_LIC_REG;
        }

        /// <summary>
        /// The title reuses the About menu text with its trailing dots trimmed.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbIcono = new PictureBox();
            this.lbProducto = new Label();
            this.lbVersion = new Label();
            this.lbLicencia = new Label();
            this.btAceptar = new Button();
            this.SuspendLayout();
            this.pbIcono.Image = Resources.AcercaDe;
            this.pbIcono.Location = new Point(12, 12);
            this.pbIcono.Size = new Size(32, 32);
            this.pbIcono.SizeMode = PictureBoxSizeMode.CenterImage;
            this.lbProducto.Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
            this.lbProducto.Location = new Point(56, 12);
            this.lbProducto.Name = "lbProducto";
            this.lbProducto.Size = new Size(260, 18);
            this.lbVersion.Location = new Point(56, 34);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new Size(260, 18);
            this.lbLicencia.Location = new Point(56, 58);
            this.lbLicencia.Name = "lbLicencia";
            this.lbLicencia.Size = new Size(260, 48);
            this.btAceptar.DialogResult = DialogResult.OK;
            this.btAceptar.Location = new Point(241, 114);
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.Size = new Size(75, 23);
            this.btAceptar.Text = "OK";
            this.AcceptButton = this.btAceptar;
            this.CancelButton = this.btAceptar;
            this.ClientSize = new Size(328, 149);
            this.Controls.AddRange(new Control[] { this.pbIcono, this.lbProducto, this.lbVersion, this.lbLicencia, this.btAceptar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = MenuResources.MENU_About.TrimEnd('.');
            this.ResumeLayout(false);
        }
    }
}
