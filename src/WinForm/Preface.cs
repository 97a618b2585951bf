/*
 * Drives one outpatient billing run from a Windows form. The user picks input files and folders,
 * then starts one of two runs: automatic derivation of new and modified billing files from a full
 * file, or the main processing. Afterwards the user views reports, exports the archive and sends
 * it. Chosen paths are saved in the "Param" section of the ini file named by
 * Moteur.FichierConfigLamda, and read back into both the text boxes and the static MoteurPreface
 * path properties. Run state lives in static flags on Moteur and MoteurPreface: the two run
 * handlers clear them and set them on success, and the export and send handlers act only when they
 * are set. Report and log menu items all go through AfficheFichier, which opens an existing file
 * with its associated program.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using Quatevia.Pmsi.Utils.GestionFichier;

using Quatevia.Pmsi.Commun.Ini;

using Quatevia.Pmsi.Lamda.Metier.Preface;


using Quatevia.Pmsi.Lamda.Metier.Epop;
using Quatevia.Pmsi.Lamda.Metier.SignatureArchive;
using Quatevia.Pmsi.Lamda.Metier;
using Quatevia.Pmsi.Lamda.Metier.Rss;


using Quatevia.ePOP3;

#endregion

namespace Quatevia.Pmsi.Lamda.UI.WinForm
{
	public partial class Preface : System.Windows.Forms.Form
	{
        /// <summary>
        /// Client settings for the transmission library. They are rebuilt and reloaded from file on
        /// every LancerEpop call, so nothing carries over between sends.
        /// </summary>
        private EPOPClientConfiguration _configclientepop;
	    /// <summary>
	    /// Ini file opened in Preface_Load. Every picker and erase handler reads and writes its
	    /// "Param" keys, so they rely on Load having run first.
	    /// </summary>
	    private IniFile iniUI;


        #region champs
		private System.Windows.Forms.GroupBox gbModeManuel;
        private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btEraseActesModifies;
		private System.Windows.Forms.Button btActesModifies;
		private System.Windows.Forms.TextBox tbActesModifies;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btEraseActesNouveaux;
		private System.Windows.Forms.Button btActesNouveaux;
		private System.Windows.Forms.TextBox tbActesNouveaux;
		private System.Windows.Forms.GroupBox gbProgression;
		/// <summary>
		/// Handed to Suivi.ProgressBarMainForm, together with lblMessage as Suivi.MsgLabel, before
		/// each run, so progress is reported on this form.
		/// </summary>
		public ProgressBar progressBar1;
		public Label lblMessage;
		private Button btnAjoutPanierEpop;
		private Button btnRapport;
		private Button btnQuitter;
		private Button btnExporter;
		private Button btnTraiter;
        private StatusBar sbInfo;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem ActesExternesToolStripMenuItem;
        private ToolStripMenuItem ControleDesEnregistrementsDeFactureToolStripMenuItem;
        private ToolStripMenuItem ErreursSurFacturesToolStripMenuItem;
        private ToolStripMenuItem ControleDesEnregistrementsDeFactureNouveauxToolStripMenuItem;
        private ToolStripMenuItem ControleDesEnregistrementsDeFactureModifiesToolStripMenuItem;
        private ToolStripMenuItem rapportsToolStripMenuItem;
        private ToolStripMenuItem listeActesEtConsultationsExternesNouveauxToolStripMenuItem;
        private ToolStripMenuItem listeActesEtConsultationsExternesModifiéesToolStripMenuItem;
        private ToolStripMenuItem synthèseDuContrôleDesFacturesModifiéesToolStripMenuItem;
        private ToolStripMenuItem détailDuContrôleDesFacturesModifiéesToolStripMenuItem;
        private GroupBox gbModeAutomatique;
        private Label label8;
        private Button btEraseFichierComplet;
        private Button btFichierComplet;
        private TextBox tbFichierComplet;
        private GroupBox groupBox2;
        private Button btnEraseDossSauv;
        private Button btDossSauv;
        private Label label4;
        private Button btErsaseFicSgn;
        private Button btFicSgn;
        private TextBox tbFicSig;
        private TextBox tbDossierSauv;
        private Label label3;
        private Button btGenAuto;
        private ToolStripMenuItem listeActesEtConsultationsExternesNouveauxGénérésAutomatiquementToolStripMenuItem;
        private ToolStripMenuItem listeActesEtConsultationsExternesModifiésGénérésAutomatiquementToolStripMenuItem;
        private ToolStripMenuItem rapportFinalToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem rapportSynthétiqueDeLaGénérationAutomatiqueDesFichiersToolStripMenuItem;
        private ToolStripMenuItem ControleDesEnregistrementsDeFactureCompletToolStripMenuItem;
        #endregion
		/// <summary>
		/// Only builds the controls; the ini file and the saved paths are loaded later in
		/// Preface_Load.
		/// </summary>
		public Preface()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Restores the last chosen paths from the ini file into the read-only text boxes.
		/// Owner.Icon is dereferenced, so the form must be shown with an owner or loading throws.
		/// Only the boxes are filled here; the MoteurPreface path properties are assigned when a
		/// picker handler runs.
		/// </summary>
		private void Preface_Load(object sender, System.EventArgs e)
		{
			// la forme courante reprend l'icone parent
			this.Icon = Owner.Icon;
			// et se centre sur la fenêtre parente
			this.CenterToParent();

            // Opened before any key is read; this one instance serves every later handler.
            this.iniUI = new IniFile(Moteur.FichierConfigLamda);

            tbActesNouveaux.Text = this.iniUI.Lit("Param", "FicActesNouveauxInterface");
            tbActesModifies.Text = this.iniUI.Lit("Param", "FicActesModifiesInterface");
            this.tbFichierComplet.Text = this.iniUI.Lit("Param", "FicActesCompletInterface");

            // Backup folder and offline signature file, the two settings of the third group box.
            this.tbDossierSauv.Text = this.iniUI.Lit("Param", "DossSauvPREFACE");
            this.tbFicSig.Text = this.iniUI.Lit("Param", "FichierSignaturePreface");
		}

		/// <summary>
		/// Lets the user choose the new-bills file, then saves it. Cancelling the dialog keeps the
		/// previous box value, which is written back unchanged. An empty box writes nothing, so the
		/// ini keeps whatever it held. The engine property is then taken from the ini, not from the
		/// box.
		/// </summary>
		private void btActesNouveaux_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*" ;
			// FilterIndex is 1-based, so 2 preselects "All files (*.*)" rather than the .txt
			// filter.
			openFileDialog1.FilterIndex = 2 ;
			openFileDialog1.Title = "Sélection du fichier de facture des actes nouveaux";

			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				tbActesNouveaux.Text = openFileDialog1.FileName;
			}
			if (tbActesNouveaux.Text != String.Empty)
			{
                this.iniUI.Ecrit("Param", "FicActesNouveauxInterface", this.tbActesNouveaux.Text);
			}
            // Read back from the ini, so the engine property matches the stored setting even when
            // the dialog was cancelled.
            MoteurPreface.FicFactNewInterface = this.iniUI.Lit("Param", "FicActesNouveauxInterface");
		}

		/// <summary>
		/// Same flow as btActesNouveaux_Click, for the modified-bills file under the key
		/// FicActesModifiesInterface.
		/// </summary>
		private void btActesModifies_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*" ;
			openFileDialog1.FilterIndex = 2 ;
			openFileDialog1.Title = "Sélection du fichier de facture des actes modifiés";

			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				tbActesModifies.Text = openFileDialog1.FileName;
			}
			if (tbActesModifies.Text != String.Empty)
			{
                this.iniUI.Ecrit("Param", "FicActesModifiesInterface", this.tbActesModifies.Text);
			}
            MoteurPreface.FicFactModifInterface = this.iniUI.Lit("Param", "FicActesModifiesInterface");
		}

        /// <summary>
        /// Same flow, for the full billing file that btGenAuto_Click uses as its source.
        /// </summary>
        private void btFichierComplet_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.Title = "Sélection du fichier complet de facture des actes et consultations externes";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tbFichierComplet.Text = openFileDialog1.FileName;
            }
            if (tbFichierComplet.Text != String.Empty)
            {
                this.iniUI.Ecrit("Param", "FicActesCompletInterface", this.tbFichierComplet.Text);
            }
            MoteurPreface.FicFactCompletInterface = this.iniUI.Lit("Param", "FicActesCompletInterface");
        }

        /// <summary>
        /// Chooses the archive backup folder. The dialog opens on the current value when one is
        /// set, and any result other than Cancel counts as acceptance.
        /// </summary>
        private void btDossSauv_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FicSauvArchive = new FolderBrowserDialog();
            FicSauvArchive.Description = "Emplacement du dossier de sauvegarde des archives PREFACE";
            if (tbDossierSauv.Text != String.Empty)
            {
                FicSauvArchive.SelectedPath = tbDossierSauv.Text;
            }
            if (FicSauvArchive.ShowDialog(this) != DialogResult.Cancel)
            {
                tbDossierSauv.Text = FicSauvArchive.SelectedPath;
            }

            if (tbDossierSauv.Text != String.Empty)
            {
                this.iniUI.Ecrit("Param", "DossSauvPREFACE", this.tbDossierSauv.Text);
            }
            MoteurPreface.DossSauvPREFACE = this.iniUI.Lit("Param", "DossSauvPREFACE");
        }

        /// <summary>
        /// Chooses the signature file. As with the other pickers, the engine property is reloaded
        /// from the ini key FichierSignaturePreface.
        /// </summary>
        private void btFicSgn_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.Title = "Sélection du fichier de signature";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tbFicSig.Text = openFileDialog1.FileName;
            }
            if (tbFicSig.Text != String.Empty)
            {
                this.iniUI.Ecrit("Param", "FichierSignaturePreface", this.tbFicSig.Text);
            }
            MoteurPreface.FichierSignatureArchiveEpmsi = this.iniUI.Lit("Param", "FichierSignaturePreface");
        }

        /// <summary>
        /// Derives new and modified billing files from the full file through
        /// MoteurPreface.LancerGenerationAuto. It then copies the results to fixed names under
        /// Rep.Lamda and points the manual fields at them, so a following Traiter run uses them.
        /// Success is tracked in Moteur.BooleenTraitementReussi. The finally block reads that flag
        /// to reset the cursor and set the status text, including after the early returns.
        /// </summary>
        private void btGenAuto_Click(object sender, EventArgs e)
        {
            int Temps = 0;
            // Both success flags are cleared first, so an abandoned or failed run cannot leave an
            // earlier success for Exporter or Envoi to see.
            MoteurPreface.BooleenTraitementOK = false;
            Moteur.BooleenTraitementReussi = false;

            try
            {
                // Mode flags are set before InitialiserMoteur is called: full-file derivation on,
                // PREFACE processing off. btnTraiter_Click sets the opposite combination.
                Moteur.BooleenTraitementPREFACE = false;
                Moteur.BooleenTraitementFicActesComplet = true;
                // A false result ends the run; the finally block still restores the cursor and
                // reports failure in the status bar.
                if (!Moteur.InitialiserMoteur()) return;

                String ficFactNew = this.tbActesNouveaux.Text;
                // A manually chosen new-bills file blocks derivation, but the path this method
                // itself writes is allowed. Example: a box holding Rep.Lamda + "actes.new.txt"
                // from a previous run is accepted; any other path gives a warning and a return
                // before the wait cursor is set.
                if (!String.IsNullOrEmpty(ficFactNew))
                    if (ficFactNew != Rep.Lamda + "actes.new.txt")
                    {
                        String LibMsg = "Vous ne pouvez pas à la fois renseigner un fichier de factures nouveaux et le générer automatiquement. Veuillez effacer cette zone.";
                        MessageBox.Show(LibMsg, "LAMDA - Actes et consultations externes - Génération automatique ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                // Same rule for the modified-bills file and its generated name, actes.modif.txt.
                String ficFactModif = this.tbActesModifies.Text;
                if (!String.IsNullOrEmpty(ficFactModif))
                    if (ficFactModif != Rep.Lamda + "actes.modif.txt")
                    {
                        String LibMsg = "Vous ne pouvez pas à la fois renseigner un fichier de factures modifiées et le générer automatiquement. Veuillez effacer cette zone.";
                        MessageBox.Show(LibMsg, "LAMDA - Actes et consultations externes - Génération automatique ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                Cursor = Cursors.WaitCursor;
                this.sbInfo.Text = "Lancement de la génération automatique - Veuillez patienter pendant le traitement ...";
                // Lets the status bar repaint before the long synchronous work blocks the UI
                // thread.
                Application.DoEvents();

                // Timings are whole seconds: Environment.TickCount divided by 1000 with integer
                // division.
                Moteur.EntierTempsCalcule = System.Environment.TickCount / 1000;
                Moteur.EntierTempsCalculeTotal = System.Environment.TickCount / 1000;
                Moteur.BooleenTraitementFicActesCompletReussi = false;
                // Both controls are assigned before Suivi.Init is called; keep this order.
                Suivi.ProgressBarMainForm = this.progressBar1;
                Suivi.MsgLabel = this.lblMessage;
                Suivi.Init();

                // Input checks. A false result returns, and the finally block reports failure.
                if (!Moteur.VerifierSaisie())
                {
                    return;
                }

                try
                {
                    // Example: a TickCount of 125400 at start gives 125, and 187900 at the end
                    // gives 187, so ChaineTempsCalcule becomes "62".
                    Temps = System.Environment.TickCount / 1000;
                    if (MoteurPreface.LancerGenerationAuto())
                    {
                        Temps = System.Environment.TickCount / 1000 - Temps;
                        MoteurPreface.ChaineTempsCalcule = Temps.ToString();


                        // Success needs both the generation and the report; only then are both
                        // flags set to true.
                        if (MoteurPreface.Rapport())
                        {
                            MoteurPreface.BooleenTraitementOK = true;
                            Moteur.BooleenTraitementReussi = true;

                        }
                        else
                        {
                            MoteurPreface.BooleenTraitementOK = false;
                            Moteur.BooleenTraitementReussi = false;
                        }
                    }
                    else
                    {
                        // On generation failure, Moteur.BooleenTraitementReussi keeps the false
                        // set at entry. The copy step below still runs, but no confirmation
                        // follows.
                        Suivi.TraitementErrone();
                        MoteurPreface.BooleenTraitementOK = false;
                    }


                    // Publishes the generated files under fixed names in Rep.Lamda. File.Copy does
                    // not overwrite, so each destination is deleted first. The list files are
                    // deleted up front, so after a run they exist only for the kinds that were
                    // generated.
                    try
                    {
                        String FicAutoNewListeFinal = Rep.Lamda + "actes.new.liste.txt";
                        if (File.Exists(FicAutoNewListeFinal)) File.Delete(FicAutoNewListeFinal);
                        String FicAutoModifListeFinal = Rep.Lamda + "actes.modif.liste.txt";
                        if (File.Exists(FicAutoModifListeFinal)) File.Delete(FicAutoModifListeFinal);

                        String FicAutoNewFinal = Rep.Lamda + "actes.new.txt";
                        String FicAutoModifFinal = Rep.Lamda + "actes.modif.txt";

                        // Only a non-empty result is copied and written into the ini and the text
                        // box; an empty result leaves the box and the key as they were.
                        if (!MoteurPreface.FicFactNewAutoVide)
                        {
                            if (File.Exists(FicAutoNewFinal)) File.Delete(FicAutoNewFinal);
                            File.Copy(MoteurPreface.FicFactNewAuto, FicAutoNewFinal);
                            File.Copy(MoteurPreface.FicFactNewAutoListe, FicAutoNewListeFinal);

                            this.iniUI.Ecrit("Param", "FicActesNouveauxInterface", FicAutoNewFinal);
                            tbActesNouveaux.Text = this.iniUI.Lit("Param", "FicActesNouveauxInterface");
                        }

                        // Same handling for the modified-bills result and its list file.
                        if (!MoteurPreface.FicFactModifAutoVide)
                        {
                            if (File.Exists(FicAutoModifFinal)) File.Delete(FicAutoModifFinal);
                            File.Copy(MoteurPreface.FicFactModifAuto, FicAutoModifFinal);
                            File.Copy(MoteurPreface.FicFactModifAutoListe, FicAutoModifListeFinal);

                            this.iniUI.Ecrit("Param", "FicActesModifiesInterface", FicAutoModifFinal);
                            tbActesModifies.Text = this.iniUI.Lit("Param", "FicActesModifiesInterface");
                        }

                        // The modified field is kept only when modified plus deleted bills is
                        // non-zero. Example: 0 + 0 clears both the key and the box, while 3
                        // modified + 1 deleted = 4 keeps them.
                        int NbFactModifSuppr = MoteurPreface.EntierNbFactAutoModifiees + MoteurPreface.EntierNbFactAutoSupprimees;
                        if (NbFactModifSuppr == 0)
                        {
                            this.iniUI.Ecrit("Param", "FicActesModifiesInterface", String.Empty);
                            tbActesModifies.Text = this.iniUI.Lit("Param", "FicActesModifiesInterface");
                        }
                    }
                    catch
                    {
                        // Any copy or ini error marks the run as failed, which skips the
                        // confirmation and the synthetic report.
                        String LibMsg = "Problème lors de la recopie des fichiers générés automatiquement. ";
                        MessageBox.Show(LibMsg, "LAMDA - Actes et consultations externes - Génération automatique ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Moteur.BooleenTraitementReussi = false;
                    }

                    // Reached as true only when the report succeeded and the copy step did not
                    // fail.
                    if (Moteur.BooleenTraitementReussi)
                    {
                        Suivi.TraitementFini("Actes");
                        Suivi.TraitementTermine("Génération automatique terminée");
                        Moteur.BooleenTraitementReussi = true;

                        // message de confirmation
                        String msg = "La génération du ou des fichiers nouveaux et modifiés est terminée" + Environment.NewLine;
                        msg += "     - Nombre de factures nouvelles = " + MoteurPreface.EntierNbFactAutoNouvelles + Environment.NewLine;
                        msg += "     - Nombre de factures modifiées = " + MoteurPreface.EntierNbFactAutoModifiees + Environment.NewLine;
                        msg += "     - Nombre de factures supprimées = " + MoteurPreface.EntierNbFactAutoSupprimees + Environment.NewLine;
                        MessageBox.Show(msg, "LAMDA - Actes et consultations externes - Génération automatique ", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // écriture du rapport synthétique
                        String FicRapportSynthAuto = Rep.Lamda + "rapportSynthAuto.txt";
                        // The confirmation text is also saved as rapportSynthAuto.txt, which the
                        // matching Rapports menu item opens.
                        if (File.Exists(FicRapportSynthAuto)) File.Delete(FicRapportSynthAuto);
                        // Encoding.Default is the system ANSI code page, so the accented text is
                        // stored in that encoding.
                        StreamWriter sw = new StreamWriter(FicRapportSynthAuto, false, Encoding.Default);
                        sw.WriteLine(msg);
                        sw.Close();
                    }

                }
                catch (Exception ex)
                {
                    // Errors from generation, the report or the report write land here; the flags
                    // keep whatever value they had reached.
                    String msg = "Une erreur s'est produite lors de la génération : ";
                    msg += Environment.NewLine + Environment.NewLine;
                    msg += ex.Message;
                    String LibMsg = "Lamda - Génération automatique des fichiers nouveaux et modifiés";
                    MessageBox.Show(msg, LibMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                // Errors raised during engine setup or input checks, before generation starts.
                String msg = "Problème dans le traitement : ";
                msg += Environment.NewLine + Environment.NewLine;
                msg += ex.Message;
                String LibMsg = "Lamda - Actes et consultations externes - Génération automatique des fichiers";
                MessageBox.Show(msg, LibMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the wait cursor is
                // always restored and the status bar matches the flag.
                if (Moteur.BooleenTraitementReussi)
                {
                    this.sbInfo.Text = "La génération automatique s'est bien effectuée";
                    this.Cursor = Cursors.Default;
                    Application.DoEvents();
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    this.sbInfo.Text = "La génération automatique n'a pas aboutie";
                    Application.DoEvents();
                }
            }
        }

		/// <summary>
		/// Runs the main processing on the chosen new and modified files: MoteurPreface.Lancer,
		/// then MoteurPreface.Rapport. It follows the same flag and finally pattern as
		/// btGenAuto_Click. Only a successful Lancer followed by a successful Rapport sets
		/// MoteurPreface.BooleenTraitementOK and Moteur.BooleenTraitementReussi, which Exporter and
		/// Envoi test.
		/// </summary>
		private void btnTraiter_Click(object sender, System.EventArgs e)
		{
            int temps = 0; 
            MoteurPreface.BooleenTraitementOK = false;
            Moteur.BooleenTraitementReussi = false;
			try
			{
                // Mode flags for this run are set before InitialiserMoteur: PREFACE processing on,
                // full-file derivation and GENRSA off.
                Moteur.BooleenTraitementFicActesComplet = false;
                Moteur.BooleenTraitementGENRSA = false;
                Moteur.BooleenTraitementPREFACE = true;

                if (!Moteur.InitialiserMoteur()) return;

                Cursor = Cursors.WaitCursor;
                this.sbInfo.Text = "Lancement du traitement - Veuillez patienter pendant le traitement ...";
				Application.DoEvents();
                
                // Retransmission mode is switched off for every run started here.
                Moteur.BooleenRetransmission = false;
				Moteur.BooleenTraitementReussi = false; 

			    Suivi.ProgressBarMainForm =this.progressBar1;
			    Suivi.MsgLabel =this.lblMessage ;
			    Suivi.Init();
                
                if(!Moteur.VerifierSaisie()) 
                {
                    return;
                }

				try
				{
					#region Traitement PREFACE

					if (Moteur.BooleenTraitementPREFACE)
					{
                        // Elapsed seconds, computed the same way as in btGenAuto_Click.
                        temps = System.Environment.TickCount / 1000;
						if (MoteurPreface.Lancer())
						{
                            temps = System.Environment.TickCount / 1000 - temps;
                            MoteurPreface.ChaineTempsCalcule = temps.ToString();

                            if (MoteurPreface.Rapport())
                            {
                                MoteurPreface.BooleenTraitementOK = true;
                                Moteur.BooleenTraitementReussi = true; 
                            }
                            else
                            {
                                MoteurPreface.BooleenTraitementOK = false;
                                Moteur.BooleenTraitementReussi = false; 
                            }
                        }
						else
						{
							// Lancer failed: the error state is shown, and
							// Moteur.BooleenTraitementReussi stays false from entry.
							Suivi.TraitementErrone();
                            MoteurPreface.BooleenTraitementOK = false;
						}
					}
					#endregion
                    
                    // Only a full success shows the completion box.
                    if (Moteur.BooleenTraitementReussi)
                    {
                        Suivi.TraitementFini("Actes");
                        Moteur.BooleenTraitementReussi = true;
                        MessageBox.Show("Traitement terminé", "Traitement", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Builds a summary from MoteurPreface's formatted totals for new, replaced
                        // and cancelled bills.
                        String ChaineMessage = "Montant des factures nouvelles : " + MoteurPreface.ChaineMontantFactNouveaux + Environment.NewLine;
                        ChaineMessage = ChaineMessage + "Montant des factures remplace : " + MoteurPreface.ChaineMontantFactRemplace + Environment.NewLine;
                        ChaineMessage = ChaineMessage + "Montant des factures annule : " + MoteurPreface.ChaineMontantFactAnnule + Environment.NewLine;

                    }
				}
				catch (Exception ex)
				{
					String msg = "Une erreur s'est produite lors du lancement du moteur de traitement : ";
					msg += Environment.NewLine + Environment.NewLine;
					msg += ex.Message;
					String LibMsg = "Lamda - Traitement des fichiers";
					MessageBox.Show(msg, LibMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (Exception ex)
			{
				String msg = "Problème dans le traitement : ";
				msg += Environment.NewLine + Environment.NewLine;
				msg += ex.Message;
				String LibMsg = "Lamda - Commande Traiter";
				MessageBox.Show(msg, LibMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
			    // The status text reflects the flag on every path, including early returns from
			    // InitialiserMoteur or VerifierSaisie.
			    if (Moteur.BooleenTraitementReussi)   
			    {
			        this.sbInfo.Text = "Le traitement des fichiers s'est bien terminé";
			        this.Cursor = Cursors.Default;
                    Application.DoEvents();
			    }
			    else       
			    {
			        this.Cursor = Cursors.Default;
			        this.sbInfo.Text = "Le traitement n'a pas abouti";
                    Application.DoEvents();
			    }
			}
		}

        /// <summary>
        /// Opens the final report path held in MoteurPreface.ChaineRapportFinal, the same target as
        /// the Rapport Final menu item.
        /// </summary>
        private void btnRapport_Click(object sender, EventArgs e)
        {
            AfficheFichier(MoteurPreface.ChaineRapportFinal);
        }

		/// <summary>
		/// Saves the processed archive to a folder the user picks, through Export.ExportBasket. It
		/// needs Moteur.BooleenTraitementReussi from a successful run. Beyond that, it acts only
		/// when MoteurPreface.BooleenTraitementOK is set and FichierExport exists. Otherwise it
		/// ends without a message and leaves the in-progress status text.
		/// </summary>
		private void btnExporter_Click(object sender, System.EventArgs e)
		{
			String Titre = "Lamda - Exporter";
			sbInfo.Text = "Exportation en cours ..";
			try
			{
				if ( !Moteur.BooleenTraitementReussi )
				{
					MessageBox.Show("Vous ne pouvez faire d'export, il n'a pas été fait de traitement valide", Titre, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					sbInfo.Text = "Exportation annulée";
					return;
				}

				FolderBrowserDialog ExportDossier = new FolderBrowserDialog();
				if (MoteurPreface.BooleenTraitementOK && File.Exists(MoteurPreface.FichierExport))
				{
					ExportDossier.Description = "Enregistrement du fichier d'export des actes et consultations externes, indiquez le dossier où sauvegarder l'archive";
					if(ExportDossier.ShowDialog(this) != DialogResult.Cancel)
					{
						// A trailing backslash is added so the folder can be prefixed to the
						// archive name and compared with Rep.Demarrage. Example: C:\Data becomes
						// C:\Data\.
						String Repertoire = ExportDossier.SelectedPath+@"\";
						// on regarde si on essaie d'écrire  dans le rép d'installation de lamda
						if ( Repertoire.StartsWith(Rep.Demarrage))
						{
							MessageBox.Show("Vous ne pouvez pas enregistrer le fichier d'export dans le dossier d'installation du logiciel", Titre, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							sbInfo.Text = "Exportation annulée";
							return;
						}
                         
                        String fichier;
						String NomArchive;

                        // The archive name uses ChaineRacineNomTraitementEnvoi when
                        // Moteur.ChangementNoFiness is set, otherwise ChaineRacineNomTraitement;
                        // both get the suffix avap_rafael.zip.
                        if (Moteur.ChangementNoFiness)
                        {
                            NomArchive = Moteur.ChaineRacineNomTraitementEnvoi + "avap_rafael.zip";
                            fichier = Repertoire + NomArchive;
						}
						else
						{
                            NomArchive = Moteur.ChaineRacineNomTraitement + "avap_rafael.zip";
                            fichier = Repertoire + NomArchive;
						}
						
						// s'il existe déjà, on demande confirmation avant de l'écraser
						if ( File.Exists(fichier))
						{
							// An existing archive with that name needs confirmation. No cancels
							// the export; Yes lets ExportBasket write into the folder.
							DialogResult dlg = MessageBox.Show("Vous avez déjà un fichier d'export dans ce répertoire, voulez-vous le remplacer ?", Titre,MessageBoxButtons.YesNo , MessageBoxIcon.Question); 
							if (dlg == DialogResult.No)
							{
								sbInfo.Text = "Exportation annulée";
								return;
							}
						}
                        // ExportBasket receives the folder and the processed file; the success
                        // message names the archive computed above.
                        if (Export.ExportBasket(Repertoire, MoteurPreface.FichierExport))
						{
                            MessageBox.Show("L'export a réussi et le fichier AVAP_RAFAEL a été enregistré sous le nom "+NomArchive + " dans le répertoire "+Repertoire, Titre, MessageBoxButtons.OK, MessageBoxIcon.Information);
							// On informe que c'est bon
							sbInfo.Text = "Exportation terminée" ;
						}
					}
				}
			}
			catch(Exception ex)
			{
				// Any exception, whether from the dialogs or from ExportBasket, is reported and
				// leaves the status as failed.
				sbInfo.Text = "Exportation erronnée";
				String msg = "Un problème s'est produit lors de l'export. L'erreur est la suivante : ";
				msg += Environment.NewLine + Environment.NewLine;
				msg += ex.Message;
				MessageBox.Show(msg, Titre , MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Sending is allowed only after a run that set MoteurPreface.BooleenTraitementOK.
		/// </summary>
		private void btnAjoutPanierEpop_Click(object sender, System.EventArgs e)
		{
            if (MoteurPreface.BooleenTraitementOK)
				LancerEpop();
            else
            {
                MessageBox.Show("Lamda - Vous ne pouvez pas faire d'ajout au Panier Epop, veuillez effectuer un traitement.");
                return;
            }
        }

        /// <summary>
        /// Sends the processed file through the ePOP3 client. It loads the client configuration
        /// from file, wraps FichierExport in a Basket and transmits it. It is public and checks
        /// BooleenTraitementOK again itself, doing nothing when the flag is false.
        /// </summary>
        public void LancerEpop()
        {
            try
            {
                if (MoteurPreface.BooleenTraitementOK)
                {
                    _configclientepop = new EPOPClientConfiguration();
                    _configclientepop.LoadFromFile();

                    // The basket is created with an empty string argument and holds the single
                    // export file.
                    Basket basket = new Basket("");
                    basket.AddFile(MoteurPreface.FichierExport);
                    Quatevia.ePOP3.Interface.Client.ClientTransmitter.TransmitBasket(basket, _configclientepop);
                }
            }
            catch (Exception ex)
            {
                string sMessage = "Une erreur s'est produit lors de l'envoi e-PMSI. L'erreur est la suivante : ";
                // The format puts two line breaks before the exception message: {0} is used twice
                // for Environment.NewLine, and {1} is ex.Message.
                string smessageFin = string.Format(sMessage + "{0} {0} {1}", Environment.NewLine, ex.Message);
                MessageBox.Show(smessageFin, "Lamda - Envoi e-PMSI", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            finally
            {
                // Runs on every exit, including the error path, and gives the form back its
                // enabled state, default cursor and focus.
                this.Enabled = true;
                this.Cursor = Cursors.Default;
                this.Focus();
                this.BringToFront();
            }
        }

		private void btnQuitter_Click(object sender, System.EventArgs e)
		{
            this.Close();
        }

        private void listeDesActesEtConsultationsExternesNouveauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(MoteurPreface.FicFactNewListe);
        }

        /// <summary>
        /// Shared viewer for every report and log item. An existing file is opened through
        /// Process.Start, which hands it to the program associated with its extension (xdg-open
        /// under Mono on Linux). A missing file gets an information box that names the path.
        /// </summary>
        private void AfficheFichier(string fichier)
        {
            if (System.IO.File.Exists(fichier))
            {
                if (Path.DirectorySeparatorChar == '/')
                    System.Diagnostics.Process.Start("xdg-open", "\"" + Path.GetFullPath(fichier) + "\"");
                else
                    System.Diagnostics.Process.Start(fichier);
            }
            else
            {
                String chaine = "Le fichier " + fichier + " n'existe pas.";
                MessageBox.Show(chaine, "LAMDA - Affichage des fichiers de log ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void listeDesActesEtConsultationsExternesModifiéesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(MoteurPreface.FicFactModifListe);
        }



        /// <summary>
        /// The path is built from the log folder, the current run's name root and a fixed suffix,
        /// so it follows the latest run's naming.
        /// </summary>
        private void ErreursSurFacturesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(RepPreface.RepLogPreface + Moteur.ChaineRacineNomTraitement + @"fact.err.txt");
        }

        private void ControleDesEnregistrementsDeFactureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(MoteurPreface.FicFactLogArchive);
        }

        private void ControleDesEnregistrementsDeFactureCompletToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(MoteurPreface.FicFactLogComplet);
        }

        private void ControleDesEnregistrementsDeFactureNouveauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(MoteurPreface.FicFactLogNew);
        }

        private void ControleDesEnregistrementsDeFactureModifiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(MoteurPreface.FicFactLogModif);
        }

        private void listeActesEtConsultationsExternesNouveauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(MoteurPreface.FicFactNewListe);
        }

        private void listeActesEtConsultationsExternesModifiéesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(MoteurPreface.FicFactModifListe);
        }

        private void synthèseDuContrôleDesFacturesModifiéesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(MoteurPreface.FicCtlFactModifSynt);
        }

        private void détailDuContrôleDesFacturesModifiéesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(MoteurPreface.FicCtlFactModifDetail);
        }

        /// <summary>
        /// Each erase handler clears its text box and stores an empty value under the matching ini
        /// key. The related MoteurPreface property is left as it is.
        /// </summary>
        private void btErsaseFicSgn_Click(object sender, EventArgs e)
        {
            tbFicSig.Text = string.Empty;
            this.iniUI.Ecrit("Param", "FichierSignaturePreface", this.tbFicSig.Text);
        }

        private void btEraseActesNouveaux_Click(object sender, EventArgs e)
        {
            tbActesNouveaux.Text = string.Empty;
            this.iniUI.Ecrit("Param", "FicActesNouveauxInterface", string.Empty);

        }

        private void btEraseActesModifies_Click(object sender, EventArgs e)
        {
            tbActesModifies.Text = string.Empty;
            this.iniUI.Ecrit("Param", "FicActesModifiesInterface", string.Empty);
        }

        private void btEraseFichierComplet_Click(object sender, EventArgs e)
        {
            this.tbFichierComplet.Text = string.Empty;
            this.iniUI.Ecrit("Param", "FicActesCompletInterface", this.tbFichierComplet.Text);
        }

        private void btnEraseDossSauv_Click(object sender, EventArgs e)
        {
            tbDossierSauv.Text = string.Empty;
            this.iniUI.Ecrit("Param", "DossSauvPREFACE", String.Empty);
        }

        /// <summary>
        /// This item and the two below open fixed-name files that btGenAuto_Click writes under
        /// Rep.Lamda.
        /// </summary>
        private void rapportSynthétiqueDeLaGénérationAutomatiqueDesFichiersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rep.Lamda + "rapportSynthAuto.txt");
        }

        private void listeActesEtConsultationsExternesNouveauxGénérésAutomatiquementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rep.Lamda + "actes.new.liste.txt");
        }

        private void listeActesEtConsultationsExternesModifiésGénérésAutomatiquementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rep.Lamda + "actes.modif.liste.txt");
        }

        private void rapportFinalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(MoteurPreface.ChaineRapportFinal);
        }

        /// <summary>
        /// Opens the reindexing correspondence file, named like the error file but with the
        /// fact.idx.txt suffix.
        /// </summary>
        private void fichierDeCorrespondanceDeRéindexationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(RepPreface.RepLogPreface + Moteur.ChaineRacineNomTraitement + @"fact.idx.txt");
        }
	}
}
