namespace Quatevia.Pmsi.Lamda.UI.WinForm
{
    partial class Preface
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preface));
            this.gbModeManuel = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btEraseActesModifies = new System.Windows.Forms.Button();
            this.btActesModifies = new System.Windows.Forms.Button();
            this.tbActesModifies = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btEraseActesNouveaux = new System.Windows.Forms.Button();
            this.btActesNouveaux = new System.Windows.Forms.Button();
            this.tbActesNouveaux = new System.Windows.Forms.TextBox();
            this.gbProgression = new System.Windows.Forms.GroupBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnAjoutPanierEpop = new System.Windows.Forms.Button();
            this.btnRapport = new System.Windows.Forms.Button();
            this.btnQuitter = new System.Windows.Forms.Button();
            this.btnExporter = new System.Windows.Forms.Button();
            this.btnTraiter = new System.Windows.Forms.Button();
            this.sbInfo = new System.Windows.Forms.StatusBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ActesExternesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ControleDesEnregistrementsDeFactureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ControleDesEnregistrementsDeFactureCompletToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ControleDesEnregistrementsDeFactureNouveauxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ControleDesEnregistrementsDeFactureModifiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ErreursSurFacturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rapportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rapportFinalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeActesEtConsultationsExternesNouveauxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeActesEtConsultationsExternesModifiéesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.synthèseDuContrôleDesFacturesModifiéesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.détailDuContrôleDesFacturesModifiéesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.rapportSynthétiqueDeLaGénérationAutomatiqueDesFichiersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeActesEtConsultationsExternesNouveauxGénérésAutomatiquementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeActesEtConsultationsExternesModifiésGénérésAutomatiquementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbModeAutomatique = new System.Windows.Forms.GroupBox();
            this.btGenAuto = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.btEraseFichierComplet = new System.Windows.Forms.Button();
            this.btFichierComplet = new System.Windows.Forms.Button();
            this.tbFichierComplet = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnEraseDossSauv = new System.Windows.Forms.Button();
            this.btDossSauv = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btErsaseFicSgn = new System.Windows.Forms.Button();
            this.btFicSgn = new System.Windows.Forms.Button();
            this.tbFicSig = new System.Windows.Forms.TextBox();
            this.tbDossierSauv = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gbModeManuel.SuspendLayout();
            this.gbProgression.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.gbModeAutomatique.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbModeManuel
            // 
            this.gbModeManuel.Controls.Add(this.label2);
            this.gbModeManuel.Controls.Add(this.btEraseActesModifies);
            this.gbModeManuel.Controls.Add(this.btActesModifies);
            this.gbModeManuel.Controls.Add(this.tbActesModifies);
            this.gbModeManuel.Controls.Add(this.label1);
            this.gbModeManuel.Controls.Add(this.btEraseActesNouveaux);
            this.gbModeManuel.Controls.Add(this.btActesNouveaux);
            this.gbModeManuel.Controls.Add(this.tbActesNouveaux);
            this.gbModeManuel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbModeManuel.Location = new System.Drawing.Point(12, 32);
            this.gbModeManuel.Name = "gbModeManuel";
            this.gbModeManuel.Size = new System.Drawing.Size(558, 136);
            this.gbModeManuel.TabIndex = 28;
            this.gbModeManuel.TabStop = false;
            this.gbModeManuel.Text = "Fichiers de factures des actes et consultations externes nouveaux et modifiés";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(350, 15);
            this.label2.TabIndex = 29;
            this.label2.Text = "Fichier de factures des actes et consultations externes modifiés";
            // 
            // btEraseActesModifies
            // 
            this.btEraseActesModifies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEraseActesModifies.Image = ((System.Drawing.Image)(resources.GetObject("btEraseActesModifies.Image")));
            this.btEraseActesModifies.Location = new System.Drawing.Point(518, 99);
            this.btEraseActesModifies.Name = "btEraseActesModifies";
            this.btEraseActesModifies.Size = new System.Drawing.Size(26, 26);
            this.btEraseActesModifies.TabIndex = 3;
            this.btEraseActesModifies.Click += new System.EventHandler(this.btEraseActesModifies_Click);
            // 
            // btActesModifies
            // 
            this.btActesModifies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btActesModifies.Image = ((System.Drawing.Image)(resources.GetObject("btActesModifies.Image")));
            this.btActesModifies.Location = new System.Drawing.Point(486, 99);
            this.btActesModifies.Name = "btActesModifies";
            this.btActesModifies.Size = new System.Drawing.Size(26, 26);
            this.btActesModifies.TabIndex = 2;
            this.btActesModifies.Click += new System.EventHandler(this.btActesModifies_Click);
            // 
            // tbActesModifies
            // 
            this.tbActesModifies.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbActesModifies.Location = new System.Drawing.Point(6, 99);
            this.tbActesModifies.Name = "tbActesModifies";
            this.tbActesModifies.ReadOnly = true;
            this.tbActesModifies.Size = new System.Drawing.Size(468, 20);
            this.tbActesModifies.TabIndex = 27;
            this.tbActesModifies.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(356, 15);
            this.label1.TabIndex = 25;
            this.label1.Text = "Fichier de factures des actes et consultations externes nouveaux";
            // 
            // btEraseActesNouveaux
            // 
            this.btEraseActesNouveaux.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEraseActesNouveaux.Image = ((System.Drawing.Image)(resources.GetObject("btEraseActesNouveaux.Image")));
            this.btEraseActesNouveaux.Location = new System.Drawing.Point(518, 45);
            this.btEraseActesNouveaux.Name = "btEraseActesNouveaux";
            this.btEraseActesNouveaux.Size = new System.Drawing.Size(26, 26);
            this.btEraseActesNouveaux.TabIndex = 1;
            this.btEraseActesNouveaux.Click += new System.EventHandler(this.btEraseActesNouveaux_Click);
            // 
            // btActesNouveaux
            // 
            this.btActesNouveaux.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btActesNouveaux.Image = ((System.Drawing.Image)(resources.GetObject("btActesNouveaux.Image")));
            this.btActesNouveaux.Location = new System.Drawing.Point(486, 45);
            this.btActesNouveaux.Name = "btActesNouveaux";
            this.btActesNouveaux.Size = new System.Drawing.Size(26, 26);
            this.btActesNouveaux.TabIndex = 0;
            this.btActesNouveaux.Click += new System.EventHandler(this.btActesNouveaux_Click);
            // 
            // tbActesNouveaux
            // 
            this.tbActesNouveaux.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbActesNouveaux.Location = new System.Drawing.Point(6, 45);
            this.tbActesNouveaux.Name = "tbActesNouveaux";
            this.tbActesNouveaux.ReadOnly = true;
            this.tbActesNouveaux.Size = new System.Drawing.Size(468, 20);
            this.tbActesNouveaux.TabIndex = 4;
            this.tbActesNouveaux.TabStop = false;
            // 
            // gbProgression
            // 
            this.gbProgression.Controls.Add(this.progressBar1);
            this.gbProgression.Controls.Add(this.lblMessage);
            this.gbProgression.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbProgression.Location = new System.Drawing.Point(13, 432);
            this.gbProgression.Name = "gbProgression";
            this.gbProgression.Size = new System.Drawing.Size(558, 86);
            this.gbProgression.TabIndex = 34;
            this.gbProgression.TabStop = false;
            this.gbProgression.Text = "Progression";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(11, 56);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(536, 18);
            this.progressBar1.TabIndex = 12;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMessage.Location = new System.Drawing.Point(12, 26);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(535, 18);
            this.lblMessage.TabIndex = 11;
            // 
            // btnAjoutPanierEpop
            // 
            this.btnAjoutPanierEpop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAjoutPanierEpop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAjoutPanierEpop.ForeColor = System.Drawing.Color.Navy;
            this.btnAjoutPanierEpop.Location = new System.Drawing.Point(283, 526);
            this.btnAjoutPanierEpop.Name = "btnAjoutPanierEpop";
            this.btnAjoutPanierEpop.Size = new System.Drawing.Size(144, 23);
            this.btnAjoutPanierEpop.TabIndex = 11;
            this.btnAjoutPanierEpop.Text = "Envoi e-PMSI";
            this.btnAjoutPanierEpop.Click += new System.EventHandler(this.btnAjoutPanierEpop_Click);
            // 
            // btnRapport
            // 
            this.btnRapport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRapport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRapport.ForeColor = System.Drawing.Color.Navy;
            this.btnRapport.Location = new System.Drawing.Point(107, 526);
            this.btnRapport.Name = "btnRapport";
            this.btnRapport.Size = new System.Drawing.Size(75, 23);
            this.btnRapport.TabIndex = 9;
            this.btnRapport.Text = "Rapport";
            this.btnRapport.Click += new System.EventHandler(this.btnRapport_Click);
            // 
            // btnQuitter
            // 
            this.btnQuitter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuitter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuitter.ForeColor = System.Drawing.Color.Navy;
            this.btnQuitter.Location = new System.Drawing.Point(491, 526);
            this.btnQuitter.Name = "btnQuitter";
            this.btnQuitter.Size = new System.Drawing.Size(72, 23);
            this.btnQuitter.TabIndex = 12;
            this.btnQuitter.Text = "Quitter";
            this.btnQuitter.Click += new System.EventHandler(this.btnQuitter_Click);
            // 
            // btnExporter
            // 
            this.btnExporter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExporter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExporter.ForeColor = System.Drawing.Color.Navy;
            this.btnExporter.Location = new System.Drawing.Point(195, 526);
            this.btnExporter.Name = "btnExporter";
            this.btnExporter.Size = new System.Drawing.Size(75, 23);
            this.btnExporter.TabIndex = 10;
            this.btnExporter.Text = "Exporter";
            this.btnExporter.Click += new System.EventHandler(this.btnExporter_Click);
            // 
            // btnTraiter
            // 
            this.btnTraiter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTraiter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTraiter.ForeColor = System.Drawing.Color.Navy;
            this.btnTraiter.Location = new System.Drawing.Point(19, 526);
            this.btnTraiter.Name = "btnTraiter";
            this.btnTraiter.Size = new System.Drawing.Size(75, 23);
            this.btnTraiter.TabIndex = 8;
            this.btnTraiter.Text = "Traiter";
            this.btnTraiter.Click += new System.EventHandler(this.btnTraiter_Click);
            // 
            // sbInfo
            // 
            this.sbInfo.Location = new System.Drawing.Point(0, 561);
            this.sbInfo.Name = "sbInfo";
            this.sbInfo.Size = new System.Drawing.Size(583, 21);
            this.sbInfo.TabIndex = 35;
            this.sbInfo.Text = "Gestion du traitement";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ActesExternesToolStripMenuItem,
            this.rapportsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(583, 24);
            this.menuStrip1.TabIndex = 36;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ActesExternesToolStripMenuItem
            // 
            this.ActesExternesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ControleDesEnregistrementsDeFactureToolStripMenuItem,
            this.ControleDesEnregistrementsDeFactureCompletToolStripMenuItem,
            this.ControleDesEnregistrementsDeFactureNouveauxToolStripMenuItem,
            this.ControleDesEnregistrementsDeFactureModifiesToolStripMenuItem,
            this.ErreursSurFacturesToolStripMenuItem});
            this.ActesExternesToolStripMenuItem.Name = "ActesExternesToolStripMenuItem";
            this.ActesExternesToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            this.ActesExternesToolStripMenuItem.Text = "Visualisation";
            // 
            // ControleDesEnregistrementsDeFactureToolStripMenuItem
            // 
            this.ControleDesEnregistrementsDeFactureToolStripMenuItem.Name = "ControleDesEnregistrementsDeFactureToolStripMenuItem";
            this.ControleDesEnregistrementsDeFactureToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.ControleDesEnregistrementsDeFactureToolStripMenuItem.Text = "Contrôle des enregistrements de facture de l\'archive";
            this.ControleDesEnregistrementsDeFactureToolStripMenuItem.Click += new System.EventHandler(this.ControleDesEnregistrementsDeFactureToolStripMenuItem_Click);
            // 
            // ControleDesEnregistrementsDeFactureCompletToolStripMenuItem
            // 
            this.ControleDesEnregistrementsDeFactureCompletToolStripMenuItem.Name = "ControleDesEnregistrementsDeFactureCompletToolStripMenuItem";
            this.ControleDesEnregistrementsDeFactureCompletToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.ControleDesEnregistrementsDeFactureCompletToolStripMenuItem.Text = "Contrôle des enregistrements de facture complet";
            this.ControleDesEnregistrementsDeFactureCompletToolStripMenuItem.Click += new System.EventHandler(this.ControleDesEnregistrementsDeFactureCompletToolStripMenuItem_Click);
            // 
            // ControleDesEnregistrementsDeFactureNouveauxToolStripMenuItem
            // 
            this.ControleDesEnregistrementsDeFactureNouveauxToolStripMenuItem.Name = "ControleDesEnregistrementsDeFactureNouveauxToolStripMenuItem";
            this.ControleDesEnregistrementsDeFactureNouveauxToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.ControleDesEnregistrementsDeFactureNouveauxToolStripMenuItem.Text = "Contrôle des enregistrements de facture nouveaux";
            this.ControleDesEnregistrementsDeFactureNouveauxToolStripMenuItem.Click += new System.EventHandler(this.ControleDesEnregistrementsDeFactureNouveauxToolStripMenuItem_Click);
            // 
            // ControleDesEnregistrementsDeFactureModifiesToolStripMenuItem
            // 
            this.ControleDesEnregistrementsDeFactureModifiesToolStripMenuItem.Name = "ControleDesEnregistrementsDeFactureModifiesToolStripMenuItem";
            this.ControleDesEnregistrementsDeFactureModifiesToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.ControleDesEnregistrementsDeFactureModifiesToolStripMenuItem.Text = "Contrôle des enregistrements de facture modifiés";
            this.ControleDesEnregistrementsDeFactureModifiesToolStripMenuItem.Click += new System.EventHandler(this.ControleDesEnregistrementsDeFactureModifiesToolStripMenuItem_Click);
            // 
            // ErreursSurFacturesToolStripMenuItem
            // 
            this.ErreursSurFacturesToolStripMenuItem.Name = "ErreursSurFacturesToolStripMenuItem";
            this.ErreursSurFacturesToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.ErreursSurFacturesToolStripMenuItem.Text = "Erreurs sur factures";
            this.ErreursSurFacturesToolStripMenuItem.Click += new System.EventHandler(this.ErreursSurFacturesToolStripMenuItem_Click);
            // 
            // rapportsToolStripMenuItem
            // 
            this.rapportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rapportFinalToolStripMenuItem,
            this.listeActesEtConsultationsExternesNouveauxToolStripMenuItem,
            this.listeActesEtConsultationsExternesModifiéesToolStripMenuItem,
            this.synthèseDuContrôleDesFacturesModifiéesToolStripMenuItem,
            this.détailDuContrôleDesFacturesModifiéesToolStripMenuItem,
            this.toolStripMenuItem5,
            this.rapportSynthétiqueDeLaGénérationAutomatiqueDesFichiersToolStripMenuItem,
            this.listeActesEtConsultationsExternesNouveauxGénérésAutomatiquementToolStripMenuItem,
            this.listeActesEtConsultationsExternesModifiésGénérésAutomatiquementToolStripMenuItem});
            this.rapportsToolStripMenuItem.Name = "rapportsToolStripMenuItem";
            this.rapportsToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.rapportsToolStripMenuItem.Text = "Rapports";
            // 
            // rapportFinalToolStripMenuItem
            // 
            this.rapportFinalToolStripMenuItem.Name = "rapportFinalToolStripMenuItem";
            this.rapportFinalToolStripMenuItem.Size = new System.Drawing.Size(461, 22);
            this.rapportFinalToolStripMenuItem.Text = "Rapport Final";
            this.rapportFinalToolStripMenuItem.Click += new System.EventHandler(this.rapportFinalToolStripMenuItem_Click);
            // 
            // listeActesEtConsultationsExternesNouveauxToolStripMenuItem
            // 
            this.listeActesEtConsultationsExternesNouveauxToolStripMenuItem.Name = "listeActesEtConsultationsExternesNouveauxToolStripMenuItem";
            this.listeActesEtConsultationsExternesNouveauxToolStripMenuItem.Size = new System.Drawing.Size(461, 22);
            this.listeActesEtConsultationsExternesNouveauxToolStripMenuItem.Text = "Liste des actes et consultations externes nouveaux";
            this.listeActesEtConsultationsExternesNouveauxToolStripMenuItem.Click += new System.EventHandler(this.listeActesEtConsultationsExternesNouveauxToolStripMenuItem_Click);
            // 
            // listeActesEtConsultationsExternesModifiéesToolStripMenuItem
            // 
            this.listeActesEtConsultationsExternesModifiéesToolStripMenuItem.Name = "listeActesEtConsultationsExternesModifiéesToolStripMenuItem";
            this.listeActesEtConsultationsExternesModifiéesToolStripMenuItem.Size = new System.Drawing.Size(461, 22);
            this.listeActesEtConsultationsExternesModifiéesToolStripMenuItem.Text = "Liste des actes et consultations externes modifiés";
            this.listeActesEtConsultationsExternesModifiéesToolStripMenuItem.Click += new System.EventHandler(this.listeActesEtConsultationsExternesModifiéesToolStripMenuItem_Click);
            // 
            // synthèseDuContrôleDesFacturesModifiéesToolStripMenuItem
            // 
            this.synthèseDuContrôleDesFacturesModifiéesToolStripMenuItem.Name = "synthèseDuContrôleDesFacturesModifiéesToolStripMenuItem";
            this.synthèseDuContrôleDesFacturesModifiéesToolStripMenuItem.Size = new System.Drawing.Size(461, 22);
            this.synthèseDuContrôleDesFacturesModifiéesToolStripMenuItem.Text = "Synthèse du contrôle des factures modifiées";
            this.synthèseDuContrôleDesFacturesModifiéesToolStripMenuItem.Click += new System.EventHandler(this.synthèseDuContrôleDesFacturesModifiéesToolStripMenuItem_Click);
            // 
            // détailDuContrôleDesFacturesModifiéesToolStripMenuItem
            // 
            this.détailDuContrôleDesFacturesModifiéesToolStripMenuItem.Name = "détailDuContrôleDesFacturesModifiéesToolStripMenuItem";
            this.détailDuContrôleDesFacturesModifiéesToolStripMenuItem.Size = new System.Drawing.Size(461, 22);
            this.détailDuContrôleDesFacturesModifiéesToolStripMenuItem.Text = "Détail du contrôle des factures modifiées";
            this.détailDuContrôleDesFacturesModifiéesToolStripMenuItem.Click += new System.EventHandler(this.détailDuContrôleDesFacturesModifiéesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(458, 6);
            // 
            // rapportSynthétiqueDeLaGénérationAutomatiqueDesFichiersToolStripMenuItem
            // 
            this.rapportSynthétiqueDeLaGénérationAutomatiqueDesFichiersToolStripMenuItem.Name = "rapportSynthétiqueDeLaGénérationAutomatiqueDesFichiersToolStripMenuItem";
            this.rapportSynthétiqueDeLaGénérationAutomatiqueDesFichiersToolStripMenuItem.Size = new System.Drawing.Size(461, 22);
            this.rapportSynthétiqueDeLaGénérationAutomatiqueDesFichiersToolStripMenuItem.Text = "Rapport synthétique de la génération automatique des fichiers";
            this.rapportSynthétiqueDeLaGénérationAutomatiqueDesFichiersToolStripMenuItem.Click += new System.EventHandler(this.rapportSynthétiqueDeLaGénérationAutomatiqueDesFichiersToolStripMenuItem_Click);
            // 
            // listeActesEtConsultationsExternesNouveauxGénérésAutomatiquementToolStripMenuItem
            // 
            this.listeActesEtConsultationsExternesNouveauxGénérésAutomatiquementToolStripMenuItem.Name = "listeActesEtConsultationsExternesNouveauxGénérésAutomatiquementToolStripMenuItem";
            this.listeActesEtConsultationsExternesNouveauxGénérésAutomatiquementToolStripMenuItem.Size = new System.Drawing.Size(461, 22);
            this.listeActesEtConsultationsExternesNouveauxGénérésAutomatiquementToolStripMenuItem.Text = "Liste des actes et consultations externes nouveaux générés automatiquement";
            this.listeActesEtConsultationsExternesNouveauxGénérésAutomatiquementToolStripMenuItem.Click += new System.EventHandler(this.listeActesEtConsultationsExternesNouveauxGénérésAutomatiquementToolStripMenuItem_Click);
            // 
            // listeActesEtConsultationsExternesModifiésGénérésAutomatiquementToolStripMenuItem
            // 
            this.listeActesEtConsultationsExternesModifiésGénérésAutomatiquementToolStripMenuItem.Name = "listeActesEtConsultationsExternesModifiésGénérésAutomatiquementToolStripMenuItem";
            this.listeActesEtConsultationsExternesModifiésGénérésAutomatiquementToolStripMenuItem.Size = new System.Drawing.Size(461, 22);
            this.listeActesEtConsultationsExternesModifiésGénérésAutomatiquementToolStripMenuItem.Text = "Liste des actes et consultations externes modifiés générés automatiquement";
            this.listeActesEtConsultationsExternesModifiésGénérésAutomatiquementToolStripMenuItem.Click += new System.EventHandler(this.listeActesEtConsultationsExternesModifiésGénérésAutomatiquementToolStripMenuItem_Click);
            // 
            // gbModeAutomatique
            // 
            this.gbModeAutomatique.Controls.Add(this.btGenAuto);
            this.gbModeAutomatique.Controls.Add(this.label8);
            this.gbModeAutomatique.Controls.Add(this.btEraseFichierComplet);
            this.gbModeAutomatique.Controls.Add(this.btFichierComplet);
            this.gbModeAutomatique.Controls.Add(this.tbFichierComplet);
            this.gbModeAutomatique.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbModeAutomatique.Location = new System.Drawing.Point(12, 174);
            this.gbModeAutomatique.Name = "gbModeAutomatique";
            this.gbModeAutomatique.Size = new System.Drawing.Size(558, 114);
            this.gbModeAutomatique.TabIndex = 45;
            this.gbModeAutomatique.TabStop = false;
            this.gbModeAutomatique.Text = "Fichier de factures des actes et consultations complet servant à déterminer les éléments nouveaux et modifiés ";
            // 
            // btGenAuto
            // 
            this.btGenAuto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGenAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGenAuto.ForeColor = System.Drawing.Color.Firebrick;
            this.btGenAuto.Location = new System.Drawing.Point(6, 78);
            this.btGenAuto.Name = "btGenAuto";
            this.btGenAuto.Size = new System.Drawing.Size(538, 23);
            this.btGenAuto.TabIndex = 26;
            this.btGenAuto.Text = "Générer automatiquement les fichiers de factures nouveaux et modifiés (ce traitemen" +
                "t peut être long)";
            this.btGenAuto.Click += new System.EventHandler(this.btGenAuto_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(6, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(347, 15);
            this.label8.TabIndex = 25;
            this.label8.Text = "Fichier de facture des actes et consultations externes regénéré";
            // 
            // btEraseFichierComplet
            // 
            this.btEraseFichierComplet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEraseFichierComplet.Image = ((System.Drawing.Image)(resources.GetObject("btEraseFichierComplet.Image")));
            this.btEraseFichierComplet.Location = new System.Drawing.Point(518, 45);
            this.btEraseFichierComplet.Name = "btEraseFichierComplet";
            this.btEraseFichierComplet.Size = new System.Drawing.Size(26, 26);
            this.btEraseFichierComplet.TabIndex = 1;
            this.btEraseFichierComplet.Click += new System.EventHandler(this.btEraseFichierComplet_Click);
            // 
            // btFichierComplet
            // 
            this.btFichierComplet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFichierComplet.Image = ((System.Drawing.Image)(resources.GetObject("btFichierComplet.Image")));
            this.btFichierComplet.Location = new System.Drawing.Point(486, 45);
            this.btFichierComplet.Name = "btFichierComplet";
            this.btFichierComplet.Size = new System.Drawing.Size(26, 26);
            this.btFichierComplet.TabIndex = 0;
            this.btFichierComplet.Click += new System.EventHandler(this.btFichierComplet_Click);
            // 
            // tbFichierComplet
            // 
            this.tbFichierComplet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbFichierComplet.Location = new System.Drawing.Point(6, 45);
            this.tbFichierComplet.Name = "tbFichierComplet";
            this.tbFichierComplet.ReadOnly = true;
            this.tbFichierComplet.Size = new System.Drawing.Size(468, 20);
            this.tbFichierComplet.TabIndex = 4;
            this.tbFichierComplet.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnEraseDossSauv);
            this.groupBox2.Controls.Add(this.btDossSauv);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btErsaseFicSgn);
            this.groupBox2.Controls.Add(this.btFicSgn);
            this.groupBox2.Controls.Add(this.tbFicSig);
            this.groupBox2.Controls.Add(this.tbDossierSauv);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(13, 294);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(558, 130);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fichiers de factures des actes et consultations externes nouveaux et modifiés";
            // 
            // btnEraseDossSauv
            // 
            this.btnEraseDossSauv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseDossSauv.Image = ((System.Drawing.Image)(resources.GetObject("btnEraseDossSauv.Image")));
            this.btnEraseDossSauv.Location = new System.Drawing.Point(522, 38);
            this.btnEraseDossSauv.Name = "btnEraseDossSauv";
            this.btnEraseDossSauv.Size = new System.Drawing.Size(26, 26);
            this.btnEraseDossSauv.TabIndex = 46;
            this.btnEraseDossSauv.Click += new System.EventHandler(this.btnEraseDossSauv_Click);
            // 
            // btDossSauv
            // 
            this.btDossSauv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDossSauv.Image = ((System.Drawing.Image)(resources.GetObject("btDossSauv.Image")));
            this.btDossSauv.Location = new System.Drawing.Point(488, 38);
            this.btDossSauv.Name = "btDossSauv";
            this.btDossSauv.Size = new System.Drawing.Size(26, 26);
            this.btDossSauv.TabIndex = 45;
            this.btDossSauv.Click += new System.EventHandler(this.btDossSauv_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label4.Location = new System.Drawing.Point(8, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(525, 15);
            this.label4.TabIndex = 52;
            this.label4.Text = "Fichier de signature du traitement du M12 2015 (si l\'ordinateur n\'a pas de connexi" +
                "on à Internet)";
            // 
            // btErsaseFicSgn
            // 
            this.btErsaseFicSgn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btErsaseFicSgn.Image = ((System.Drawing.Image)(resources.GetObject("btErsaseFicSgn.Image")));
            this.btErsaseFicSgn.Location = new System.Drawing.Point(522, 92);
            this.btErsaseFicSgn.Name = "btErsaseFicSgn";
            this.btErsaseFicSgn.Size = new System.Drawing.Size(26, 26);
            this.btErsaseFicSgn.TabIndex = 48;
            this.btErsaseFicSgn.Click += new System.EventHandler(this.btErsaseFicSgn_Click);
            // 
            // btFicSgn
            // 
            this.btFicSgn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFicSgn.Image = ((System.Drawing.Image)(resources.GetObject("btFicSgn.Image")));
            this.btFicSgn.Location = new System.Drawing.Point(488, 92);
            this.btFicSgn.Name = "btFicSgn";
            this.btFicSgn.Size = new System.Drawing.Size(26, 26);
            this.btFicSgn.TabIndex = 47;
            this.btFicSgn.Click += new System.EventHandler(this.btFicSgn_Click);
            // 
            // tbFicSig
            // 
            this.tbFicSig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbFicSig.Location = new System.Drawing.Point(8, 96);
            this.tbFicSig.Name = "tbFicSig";
            this.tbFicSig.ReadOnly = true;
            this.tbFicSig.Size = new System.Drawing.Size(464, 20);
            this.tbFicSig.TabIndex = 51;
            this.tbFicSig.TabStop = false;
            // 
            // tbDossierSauv
            // 
            this.tbDossierSauv.Location = new System.Drawing.Point(10, 42);
            this.tbDossierSauv.Name = "tbDossierSauv";
            this.tbDossierSauv.ReadOnly = true;
            this.tbDossierSauv.Size = new System.Drawing.Size(464, 20);
            this.tbDossierSauv.TabIndex = 50;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(10, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(248, 16);
            this.label3.TabIndex = 49;
            this.label3.Text = "Emplacement des fichiers de sauvegarde";
            // 
            // Preface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(583, 582);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbModeAutomatique);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.sbInfo);
            this.Controls.Add(this.gbProgression);
            this.Controls.Add(this.btnAjoutPanierEpop);
            this.Controls.Add(this.btnRapport);
            this.Controls.Add(this.btnQuitter);
            this.Controls.Add(this.btnExporter);
            this.Controls.Add(this.btnTraiter);
            this.Controls.Add(this.gbModeManuel);
            this.Name = "Preface";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lamda - Renseignement des fichiers - Actes et consultations externes";
            this.Load += new System.EventHandler(this.Preface_Load);
            this.gbModeManuel.ResumeLayout(false);
            this.gbModeManuel.PerformLayout();
            this.gbProgression.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gbModeAutomatique.ResumeLayout(false);
            this.gbModeAutomatique.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
