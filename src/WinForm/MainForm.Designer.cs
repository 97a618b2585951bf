namespace Quatevia.Pmsi.Lamda.UI.WinForm
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSejour = new System.Windows.Forms.ToolStripMenuItem();
            this.traitementDesSéjoursEtFichiersComplémentairesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemActesExternes = new System.Windows.Forms.ToolStripMenuItem();
            this.traitementDesActesEtConsultationsExternesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parametrageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fINESSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signaturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.récupérerSignatureGENRSAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.récupérerSignaturePREFACEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fusionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFusion = new System.Windows.Forms.ToolStripMenuItem();
            this.aideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infosSystèmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aProposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.périodeDeTraitementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.annéeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manuelDutilisationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichierToolStripMenuItem,
            this.toolStripMenuItemSejour,
            this.toolStripMenuItemActesExternes,
            this.parametrageToolStripMenuItem,
            this.signaturesToolStripMenuItem,
            this.fusionToolStripMenuItem,
            this.aideToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(779, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quitterToolStripMenuItem});
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            this.fichierToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.fichierToolStripMenuItem.Text = "Fichier";
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            this.quitterToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.quitterToolStripMenuItem.Text = "&Quitter";
            this.quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // toolStripMenuItemSejour
            // 
            this.toolStripMenuItemSejour.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.traitementDesSéjoursEtFichiersComplémentairesToolStripMenuItem});
            this.toolStripMenuItemSejour.Name = "toolStripMenuItemSejour";
            this.toolStripMenuItemSejour.Size = new System.Drawing.Size(206, 20);
            this.toolStripMenuItemSejour.Text = "Séjours et fichiers complémentaires";
            // 
            // traitementDesSéjoursEtFichiersComplémentairesToolStripMenuItem
            // 
            this.traitementDesSéjoursEtFichiersComplémentairesToolStripMenuItem.Name = "traitementDesSéjoursEtFichiersComplémentairesToolStripMenuItem";
            this.traitementDesSéjoursEtFichiersComplémentairesToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.traitementDesSéjoursEtFichiersComplémentairesToolStripMenuItem.Text = "Traitement des séjours et fichiers complémentaires";
            this.traitementDesSéjoursEtFichiersComplémentairesToolStripMenuItem.Click += new System.EventHandler(this.traitementDesSéjoursEtFichiersComplémentairesToolStripMenuItem_Click);
            // 
            // toolStripMenuItemActesExternes
            // 
            this.toolStripMenuItemActesExternes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.traitementDesActesEtConsultationsExternesToolStripMenuItem});
            this.toolStripMenuItemActesExternes.Name = "toolStripMenuItemActesExternes";
            this.toolStripMenuItemActesExternes.Size = new System.Drawing.Size(181, 20);
            this.toolStripMenuItemActesExternes.Text = "Actes et consultations externes";
            // 
            // traitementDesActesEtConsultationsExternesToolStripMenuItem
            // 
            this.traitementDesActesEtConsultationsExternesToolStripMenuItem.Name = "traitementDesActesEtConsultationsExternesToolStripMenuItem";
            this.traitementDesActesEtConsultationsExternesToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.traitementDesActesEtConsultationsExternesToolStripMenuItem.Text = "Traitement des actes et consultations externes";
            this.traitementDesActesEtConsultationsExternesToolStripMenuItem.Click += new System.EventHandler(this.traitementDesActesEtConsultationsExternesToolStripMenuItem_Click);
            // 
            // parametrageToolStripMenuItem
            // 
            this.parametrageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fINESSToolStripMenuItem,
            this.périodeDeTraitementToolStripMenuItem,
            this.annéeToolStripMenuItem,
            this.optionsToolStripMenuItem});
            this.parametrageToolStripMenuItem.Name = "parametrageToolStripMenuItem";
            this.parametrageToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.parametrageToolStripMenuItem.Text = "Paramétrage";
            // 
            // fINESSToolStripMenuItem
            // 
            this.fINESSToolStripMenuItem.Name = "fINESSToolStripMenuItem";
            this.fINESSToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fINESSToolStripMenuItem.Text = "FINESS";
            this.fINESSToolStripMenuItem.Click += new System.EventHandler(this.fINESSToolStripMenuItem_Click);
            // 
            // périodeDeTraitementToolStripMenuItem
            // 
            this.périodeDeTraitementToolStripMenuItem.Name = "périodeDeTraitementToolStripMenuItem";
            this.périodeDeTraitementToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.périodeDeTraitementToolStripMenuItem.Text = "Période de traitement";
            this.périodeDeTraitementToolStripMenuItem.Click += new System.EventHandler(this.périodeDeTraitementToolStripMenuItem_Click);
            // 
            // annéeToolStripMenuItem
            // 
            this.annéeToolStripMenuItem.Name = "annéeToolStripMenuItem";
            this.annéeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.annéeToolStripMenuItem.Text = "Année";
            this.annéeToolStripMenuItem.Click += new System.EventHandler(this.annéeToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.optionsToolStripMenuItem.Text = "Options e-PMSI";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // signaturesToolStripMenuItem
            // 
            this.signaturesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.récupérerSignatureGENRSAToolStripMenuItem,
            this.récupérerSignaturePREFACEToolStripMenuItem});
            this.signaturesToolStripMenuItem.Name = "signaturesToolStripMenuItem";
            this.signaturesToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
            this.signaturesToolStripMenuItem.Text = "Signatures";
            // 
            // récupérerSignatureGENRSAToolStripMenuItem
            // 
            this.récupérerSignatureGENRSAToolStripMenuItem.Name = "récupérerSignatureGENRSAToolStripMenuItem";
            this.récupérerSignatureGENRSAToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.récupérerSignatureGENRSAToolStripMenuItem.Text = "Récupérer signature GENRSA";
            this.récupérerSignatureGENRSAToolStripMenuItem.Click += new System.EventHandler(this.récupérerSignatureGENRSAToolStripMenuItem_Click);
            // 
            // récupérerSignaturePREFACEToolStripMenuItem
            // 
            this.récupérerSignaturePREFACEToolStripMenuItem.Name = "récupérerSignaturePREFACEToolStripMenuItem";
            this.récupérerSignaturePREFACEToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.récupérerSignaturePREFACEToolStripMenuItem.Text = "Récupérer signature PREFACE";
            this.récupérerSignaturePREFACEToolStripMenuItem.Click += new System.EventHandler(this.récupérerSignaturePREFACEToolStripMenuItem_Click);
            // 
            // fusionToolStripMenuItem
            // 
            this.fusionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFusion});
            this.fusionToolStripMenuItem.Name = "fusionToolStripMenuItem";
            this.fusionToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.fusionToolStripMenuItem.Text = "Fusion";
            // 
            // mnuFusion
            // 
            this.mnuFusion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuFusion.Name = "mnuFusion";
            this.mnuFusion.Size = new System.Drawing.Size(200, 22);
            this.mnuFusion.Text = "Fusion d'établissements";
            this.mnuFusion.Click += new System.EventHandler(this.mnuFusion_Click);
            // 
            // aideToolStripMenuItem
            // 
            this.aideToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manuelDutilisationToolStripMenuItem,
            this.infosSystèmeToolStripMenuItem,
            this.aProposToolStripMenuItem});
            this.aideToolStripMenuItem.Name = "aideToolStripMenuItem";
            this.aideToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.aideToolStripMenuItem.Text = "Aide";
            // 
            // infosSystèmeToolStripMenuItem
            // 
            this.infosSystèmeToolStripMenuItem.Name = "infosSystèmeToolStripMenuItem";
            this.infosSystèmeToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.infosSystèmeToolStripMenuItem.Text = "Infos système";
            this.infosSystèmeToolStripMenuItem.Click += new System.EventHandler(this.infosSystèmeToolStripMenuItem_Click);
            // 
            // aProposToolStripMenuItem
            // 
            this.aProposToolStripMenuItem.Name = "aProposToolStripMenuItem";
            this.aProposToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.aProposToolStripMenuItem.Text = "A propos";
            this.aProposToolStripMenuItem.Click += new System.EventHandler(this.aProposToolStripMenuItem_Click);
            // 
            // manuelDutilisationToolStripMenuItem
            // 
            this.manuelDutilisationToolStripMenuItem.Name = "manuelDutilisationToolStripMenuItem";
            this.manuelDutilisationToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.manuelDutilisationToolStripMenuItem.Text = "Manuel d'utilisation";
            this.manuelDutilisationToolStripMenuItem.Click += new System.EventHandler(this.manuelDutilisationToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 471);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lamda";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fichierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parametrageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aProposToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infosSystèmeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fINESSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem signaturesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem récupérerSignatureGENRSAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem récupérerSignaturePREFACEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSejour;
        private System.Windows.Forms.ToolStripMenuItem traitementDesSéjoursEtFichiersComplémentairesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemActesExternes;
        private System.Windows.Forms.ToolStripMenuItem traitementDesActesEtConsultationsExternesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fusionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuFusion;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem périodeDeTraitementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem annéeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manuelDutilisationToolStripMenuItem;
    }
}
