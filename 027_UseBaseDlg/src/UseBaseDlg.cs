/*
 * Runs a Windows Forms dialog derived from BaseDlg as the program entry, under German UI culture;
 * its buttons close the dialog or report whether the inherited CheckPLZ passes.
 */
using System;
using System.Windows.Forms;
using Base;

namespace UseBaseDlg
{
    public partial class UseBase : BaseDlg
    {
        public UseBase()
        {
            components = null;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose call releases the components container.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        static void Main()
        {
            // Set before the form is built, so its localized resources load in German.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de");
            Application.Run(new UseBase());
        }
        void btnExit_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        void btnCheck_Click(System.Object sender, System.EventArgs e)
        {
            if (CheckPLZ()) MessageBox.Show("Ist OK.");
            else MessageBox.Show("Ist NICHT OK.");
        }
    }
}
