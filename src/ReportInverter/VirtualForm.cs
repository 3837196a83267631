using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ReportInverter
{
    /// <summary>
    /// Invisible form that gives Help.ShowHelp a parent: once shown it opens the help file at its
    /// contents and closes.
    /// </summary>
    internal class VirtualForm : Form
    {
        /// <summary>The help file beside the add-in; the dialogs' HelpProviders name the same file.</summary>
        internal static readonly string archivoAyuda = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ReportInverter.chm");

        public VirtualForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.Opacity = 0;
            this.Size = new System.Drawing.Size(1, 1);
            this.StartPosition = FormStartPosition.Manual;
            this.Shown += new EventHandler(this.VirtualForm_Shown);
        }

        private void VirtualForm_Shown(object sender, EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, archivoAyuda, HelpNavigator.TableOfContents);
            }
            finally
            {
                this.Close();
            }
        }
    }
}
