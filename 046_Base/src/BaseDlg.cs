/*
 * Builds a form with a PLZ label and a text box in its top row, leaving the lower part of the 292
 * by 96 client area free for buttons that derived dialogs add. The protected CheckPLZ lets those
 * dialogs test the box's current text.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Base
{
    /// <summary>
    /// Basisdialog mit der Eingabe einer PLZ; abgeleitete Dialoge setzen ihre Knöpfe darunter.
    /// </summary>
    public class BaseDlg : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelPLZ;
        private System.Windows.Forms.TextBox textPLZ;

        protected System.ComponentModel.IContainer components;

        public BaseDlg()
        {
            InitializeComponent();
        }

        #region Vom Windows Form Designer generierter Code
        private void InitializeComponent()
        {
            this.labelPLZ = new System.Windows.Forms.Label();
            this.textPLZ = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelPLZ
            // 
            this.labelPLZ.Location = new System.Drawing.Point(8, 16);
            this.labelPLZ.Name = "labelPLZ";
            this.labelPLZ.Size = new System.Drawing.Size(40, 20);
            this.labelPLZ.TabIndex = 0;
            this.labelPLZ.Text = "PLZ:";
            // 
            // textPLZ
            // 
            this.textPLZ.Location = new System.Drawing.Point(56, 16);
            this.textPLZ.Name = "textPLZ";
            this.textPLZ.Size = new System.Drawing.Size(224, 20);
            this.textPLZ.TabIndex = 1;
            this.textPLZ.Text = "";
            // 
            // BaseDlg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 96);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.textPLZ,
                                                                          this.labelPLZ});
            this.Name = "BaseDlg";
            this.Text = "BaseDlg";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// true, wenn die Eingabe eine deutsche PLZ ist: genau fünf Ziffern.
        /// </summary>
        protected bool CheckPLZ()
        {
            // The ^ and \z anchors span the whole text, so "80331" matches while "8033", "803310"
            // and "8033x" fail; unlike $, \z also rejects a trailing newline.
            return Regex.IsMatch(textPLZ.Text, @"^[0-9]{5}\z");
        }
    }
}
