namespace Quatevia.Pmsi.Lamda.UI.WinForm
{
    partial class InfosSysteme
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tbInfos = new System.Windows.Forms.TextBox();
            this.btFermer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbInfos
            // 
            this.tbInfos.Location = new System.Drawing.Point(12, 12);
            this.tbInfos.Multiline = true;
            this.tbInfos.Name = "tbInfos";
            this.tbInfos.ReadOnly = true;
            this.tbInfos.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbInfos.Size = new System.Drawing.Size(460, 200);
            this.tbInfos.TabIndex = 0;
            // 
            // btFermer
            // 
            this.btFermer.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btFermer.Location = new System.Drawing.Point(397, 220);
            this.btFermer.Name = "btFermer";
            this.btFermer.Size = new System.Drawing.Size(75, 23);
            this.btFermer.TabIndex = 1;
            this.btFermer.Text = "&Fermer";
            // 
            // InfosSysteme
            // 
            this.AcceptButton = this.btFermer;
            this.ClientSize = new System.Drawing.Size(484, 255);
            this.Controls.Add(this.tbInfos);
            this.Controls.Add(this.btFermer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfosSysteme";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LAMDA - Infos système";
            this.Load += new System.EventHandler(this.InfosSysteme_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbInfos;
        private System.Windows.Forms.Button btFermer;
    }
}
