namespace UseBaseDlg
{
    partial class UseBase
    {
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnExit;

        #region Vom Windows Form Designer generierter Code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UseBase));
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(8, 56);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(132, 23);
            this.btnCheck.TabIndex = 2;
            resources.ApplyResources(this.btnCheck, "btnCheck");
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(148, 56);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(132, 23);
            this.btnExit.TabIndex = 3;
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // UseBase
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.btnExit,
                                                                          this.btnCheck});
            this.Name = "UseBase";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }
        #endregion
    }
}
