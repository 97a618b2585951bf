/*
 * Loads the client connection settings from their file into the embedded configuration control
 * when the window opens, and writes them back when the user validates. The control owns the
 * conversion in both directions: on load the configuration goes file → object → screen, and on
 * validation it goes screen → object → file. A save that fails shows the exception message and
 * leaves the window open. Closing the window does not save anything.
 */
namespace Quatevia.Pmsi.Lamda.UI.WinForm
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using Quatevia.Pmsi.Lamda.UI.Param;
	using Quatevia.ePOP3;
    using Quatevia.ePOP3.Interface.Client;
	/// <summary>
	/// Formulaire de saisie des options de lamda.
	/// </summary>
	public class frmOptions : System.Windows.Forms.Form
	{
		private TabControl tabOptions;
		private TabPage tabParamEpop;
		private Button btnValider;
		private Button btnFermer;
		private FolderBrowserDialog fbdRepertoire;
		private OpenFileDialog ofdFichier;
		private IContainer components = null;
		private ConfigurationInterface ciParamEpop;
		/// <summary>
		/// ancienne valeur du répertoire des archives
		/// </summary>
		public string RepAncien
		{
			get{return _repancien;}
			set{_repancien=value;}
		}
        /// <summary>
        /// Affichage de l'onglet sur la configuration de ePop.
        /// </summary>
        public bool AfficheParamEPop
        {
            set { _afficheParamEPop = value; }
        }
		private string _repancien;
        private bool _afficheParamEPop;

		/// <summary>
		/// constructeur de la classe
		/// </summary>
		public frmOptions()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}
        /// <summary>
		/// formulaire en cours de chargement
		/// </summary>
		private void frmOptions_Load(object sender, System.EventArgs e)
		{
            // A new configuration object replaces the one assigned in InitializeComponent before
            // reading, so ConfigurationToScreen shows whatever ConfigurationFromFile loaded into
            // this object.
            ciParamEpop.Configuration = new EPOPClientConfiguration();
            ciParamEpop.ConfigurationFromFile();
            ciParamEpop.ConfigurationToScreen();          
		}

        /// <summary>
		/// Bouton de validation cliqué
		/// </summary>
		private void btnValider_Click(object sender, System.EventArgs e)
		{
			// The busy cursor stays in place while screen values are read and saved.
			this.Cursor=Cursors.AppStarting;
			try
			{				
                // The screen values are copied into the configuration first, so the file receives
                // what the user entered; if either step throws, the catch block reports the
                // exception message.
                ciParamEpop.ConfigurationFromScreen();
                ciParamEpop.ConfigurationToFile(); 
			}
			catch(Exception ex)
			{
				// The cursor is reset here and again after the block, so it returns to default
				// whether saving succeeded or failed.
				this.Cursor=Cursors.Default;
				MessageBox.Show(ex.Message,"LAMDA - Problème validation paramétrage e-PO",
					MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// fermeture du formiulaire des options
		/// </summary>
		private void btnFermer_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only when Dispose is called explicitly, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #region Code généré par le Concepteur Windows Forms

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Quatevia.ePOP3.EPOPClientConfiguration epopClientConfiguration1 = new Quatevia.ePOP3.EPOPClientConfiguration();
            this.tabOptions = new System.Windows.Forms.TabControl();
            this.tabParamEpop = new System.Windows.Forms.TabPage();
            this.ciParamEpop = new Quatevia.ePOP3.Interface.Client.ConfigurationInterface();
            this.btnValider = new System.Windows.Forms.Button();
            this.btnFermer = new System.Windows.Forms.Button();
            this.fbdRepertoire = new System.Windows.Forms.FolderBrowserDialog();
            this.ofdFichier = new System.Windows.Forms.OpenFileDialog();
            this.tabOptions.SuspendLayout();
            this.tabParamEpop.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.tabParamEpop);
            this.tabOptions.Location = new System.Drawing.Point(12, 12);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.SelectedIndex = 0;
            this.tabOptions.Size = new System.Drawing.Size(784, 539);
            this.tabOptions.TabIndex = 0;
            // 
            // tabParamEpop
            // 
            this.tabParamEpop.Controls.Add(this.ciParamEpop);
            this.tabParamEpop.Location = new System.Drawing.Point(4, 22);
            this.tabParamEpop.Name = "tabParamEpop";
            this.tabParamEpop.Padding = new System.Windows.Forms.Padding(3);
            this.tabParamEpop.Size = new System.Drawing.Size(776, 513);
            this.tabParamEpop.TabIndex = 1;
            this.tabParamEpop.Text = "Paramétrage ePop";
            this.tabParamEpop.UseVisualStyleBackColor = true;
            // 
            // ciParamEpop
            // 
            this.ciParamEpop.BackColor = System.Drawing.Color.Transparent;
            epopClientConfiguration1.DirectConnect = false;
            epopClientConfiguration1.EncryptTransmission = false;
            epopClientConfiguration1.EpmsiPassword = "";
            epopClientConfiguration1.EpmsiURL = "";
            epopClientConfiguration1.EpmsiUser = "";
            epopClientConfiguration1.EpopServerIP = "";
            epopClientConfiguration1.EpopServerPort = ((uint)(3358u));
            epopClientConfiguration1.FileName = @"C:\Documents and Settings\utilisateur\Application Data\quatevia\epop3\epopclient3config.xm" +
                "l";
            epopClientConfiguration1.ProxyHost = "";
            epopClientConfiguration1.ProxyPassword = "";
            epopClientConfiguration1.ProxyPort = 0;
            epopClientConfiguration1.ProxyUser = "";
            epopClientConfiguration1.TempPath = "";
            epopClientConfiguration1.UseProxy = false;
            epopClientConfiguration1.UseProxyAutentification = false;
            this.ciParamEpop.Configuration = epopClientConfiguration1;
            this.ciParamEpop.Location = new System.Drawing.Point(15, 16);
            this.ciParamEpop.Name = "ciParamEpop";
            this.ciParamEpop.Size = new System.Drawing.Size(403, 241);
            this.ciParamEpop.TabIndex = 0;
            // 
            // btnValider
            // 
            this.btnValider.Location = new System.Drawing.Point(640, 557);
            this.btnValider.Name = "btnValider";
            this.btnValider.Size = new System.Drawing.Size(75, 23);
            this.btnValider.TabIndex = 1;
            this.btnValider.Text = "&Valider";
            this.btnValider.UseVisualStyleBackColor = true;
            this.btnValider.Click += new System.EventHandler(this.btnValider_Click);
            // 
            // btnFermer
            // 
            this.btnFermer.Location = new System.Drawing.Point(721, 557);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(75, 23);
            this.btnFermer.TabIndex = 2;
            this.btnFermer.Text = "&Fermer";
            this.btnFermer.UseVisualStyleBackColor = true;
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // ofdFichier
            // 
            this.ofdFichier.FileName = "ofdFichier";
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 584);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.btnValider);
            this.Controls.Add(this.tabOptions);
            this.Name = "frmOptions";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paramétrages";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.tabOptions.ResumeLayout(false);
            this.tabParamEpop.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
