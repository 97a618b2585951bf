/*
 * Runs a dialog that takes the user from re-running the external grouping program, through
 * choosing the original backup folder and signature file, to running the comparison engine and
 * then viewing, exporting or uploading the result. Settings come from the ini file opened at load
 * time, and most handlers push values into static properties of Moteur and MoteurGenrsa, which the
 * engine reads. btnTraiter_Click sets the success flags that btnExporter_Click and
 * btnAjoutPanierEpop_Click check, so a treatment has to succeed before either can act. Nearly
 * every report menu item passes a path to AfficheFichier, which opens the file or reports that it
 * is missing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Quatevia.Pmsi.Lamda.Metier;
using Quatevia.Pmsi.Lamda.Metier.Archive;
using Quatevia.Pmsi.Lamda.Metier.Genrsa;
using Quatevia.ePOP3.Interface.Client;
using Quatevia.ePOP3;
using Quatevia.Pmsi.Commun.Ini;

namespace Quatevia.Pmsi.Lamda.UI.WinForm
{
    /// <summary>
    /// Description résumée de Genrsa.
    /// </summary>
    public class Genrsa : Form
    {
        /// <summary>
        /// Upload basket client configuration. LancerEpop creates it again and reloads it from its
        /// own file on every call, and no other member of this form reads it.
        /// </summary>
        private EPOPClientConfiguration _configclientepop;
        /// <summary>
        /// Application settings ini, opened in Genrsa_Load. The folder and signature handlers and
        /// GestionRepertoireDefaut all read or write its Param keys through this field, so none of
        /// them may run before Load has assigned it.
        /// </summary>
        private IniFile iniUI;

        private IContainer components;
        private TextBox tbDossierSauv;
        private Label label1;
        private Button btEraseDossSauv;
        private Button btDossSauv;
        private Label label2;
        private Button btErsaseFicSgn;
        private Button btFicSgn;
        private TextBox tbFicSig;
        private GroupBox gbProgression;
        /// <summary>
        /// Public so that btnTraiter_Click can hand this bar to Suivi, which drives it during the
        /// treatment.
        /// </summary>
        public ProgressBar progressBar1;
        /// <summary>
        /// Public and handed to Suivi together with progressBar1, so the engine can show step
        /// messages on this form.
        /// </summary>
        public Label lblMessage;
        private Button btnAjoutPanierEpop;
        private Button btnRapport;
        private Button btnQuitter;
        private Button btnExporter;
        private Button btnTraiter;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem SejoursetFichiersComplementairesToolStripMenuItem;
        private ToolStripMenuItem SejoursNonValorisesSyntheseToolStripMenuItem;
        private ToolStripMenuItem SejoursNonValorisesDetailToolStripMenuItem;
        private ToolStripMenuItem NumerosSSEnDoublonsToolStripMenuItem;
        private StatusBar sbInfo;
        private ToolStripMenuItem rapportsToolStripMenuItem;
        private ToolStripMenuItem rapportFinalToolStripMenuItem;
        private ToolStripMenuItem listeNouveauxSéjoursToolStripMenuItem;
        private ToolStripMenuItem listeSéjoursModifiésToolStripMenuItem;
        private ToolStripMenuItem listeSéjoursSupprimésToolStripMenuItem;
        private ToolStripMenuItem listeAnoHospModifésToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem listeMédicamentsNouveauxToolStripMenuItem;
        private ToolStripMenuItem listeMédicamentsSupprimésToolStripMenuItem;
        private ToolStripMenuItem listeDMINouveauxToolStripMenuItem;
        private ToolStripMenuItem listeDMISuppriméssToolStripMenuItem;
        private ToolStripMenuItem listePONouveauxToolStripMenuItem;
        private ToolStripMenuItem listePOSupprimésToolStripMenuItem;
        private ToolStripMenuItem listePIENouveauxToolStripMenuItem;
        private ToolStripMenuItem listePIESupprimésToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem listeFICHCOMPModifiésToolStripMenuItem;
        private ToolStripMenuItem listeSéjoursEnAnnuleRemplaceToolStripMenuItem;
        private ToolStripMenuItem mnuListeDiapNouveaux;
        private ToolStripMenuItem mnuListeDiapSupprimes;
        private GroupBox gbEtape2;
        private GroupBox gbEtape1;
        /// <summary>
        /// Shows the text built by AfficheInfoFichierEntree. It is refreshed at load time and again
        /// after the external program exits.
        /// </summary>
        public Label lblFichierEntree;
        private Button btLancerGENRSA;
        /// <summary>
        /// When checked, the engine uses the fixed default backup folder and the folder buttons are
        /// disabled. GestionRepertoireDefaut applies both effects.
        /// </summary>
        private CheckBox chbRepDefaut;
        private ToolStripMenuItem listeMédicamentsATUNouveauxToolStripMenuItem;
        private ToolStripMenuItem listeMédicamentsATUSupprimésToolStripMenuItem;
        private ToolStripMenuItem listeMédicamentsAntithrombotiquesNouveauxToolStripMenuItem;
        private ToolStripMenuItem listeMédicamentsAntithrombotiquesSupprimésToolStripMenuItem;
        private ToolStripMenuItem listeProthèesesPIPNouveauxToolStripMenuItem;
        private ToolStripMenuItem listeProthèesesPIPSuppriméesToolStripMenuItem;
        private ToolStripMenuItem listeORPNouveauxToolStripMenuItem;
        private ToolStripMenuItem listeORPSupprimésToolStripMenuItem;
        private ToolStripMenuItem listeEnqNouveauxToolStripMenuItem;
        private ToolStripMenuItem listeEnqSupprimésToolStripMenuItem;
        /// <summary>
        /// Red notice that AfficheAutorisation5PourCent shows only when the current establishment
        /// is found in MoteurGenrsa.Finess5.
        /// </summary>
        private Label lbl5PourCent;

        #region Constructeur, Destructeur, Initialisation

        /// <summary>
        /// Only builds the controls. Settings are loaded in the Load event, which reads Owner.Icon,
        /// so the form must be shown with an owner set or Load throws a NullReferenceException.
        /// </summary>
        public Genrsa()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, not during
            // finalization, and then lets the base Form release its window and child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Procedures evenement uniquement

        /// <summary>
        /// Order matters here. iniUI must be opened before the checkbox is set, because changing
        /// the box fires the handler that writes to the ini. The backup folders are created before
        /// the input label is built.
        /// </summary>
        private void Genrsa_Load(object sender, EventArgs e)
        {
            this.Icon = Owner.Icon;
            this.CenterToParent();
            this.iniUI = new IniFile(Moteur.FichierConfigLamda);

            // Both backup folders are created up front if missing. Directory.CreateDirectory also
            // creates any missing parent folders.
            if (!Directory.Exists(Rep.SvgLamdaGenrsa))
            {
                Directory.CreateDirectory(Rep.SvgLamdaGenrsa);
            }

            if (!Directory.Exists(Rep.SvgGenrsaConsolidee))
            {
                Directory.CreateDirectory(Rep.SvgGenrsaConsolidee);
            }

            // Builds the step 1 label from the latest input archive, or shows the prompt to run
            // the external program when there is none.
            this.lblFichierEntree.Text = AfficheInfoFichierEntree();

            this.tbDossierSauv.Text = iniUI.Lit("Param", "DossSauvGENRSA");
            // An empty stored value means the default folder is used. A non-empty value must parse
            // as a boolean ("True" or "false", in any case), otherwise Convert.ToBoolean throws a
            // FormatException out of Load.
            string tempUtilisationRepDefaut = iniUI.Lit("Param", "UtilisationRepDefaut");
            if (tempUtilisationRepDefaut != string.Empty)
                Moteur.UtilisationRepDefaut = Convert.ToBoolean(tempUtilisationRepDefaut);
            else
                Moteur.UtilisationRepDefaut = true;
            // The designer starts the box checked. Assigning false here fires
            // chbRepDefaut_CheckedChanged, which already runs GestionRepertoireDefaut. The
            // explicit call below covers the unchanged case, so the buttons and engine folder are
            // always applied once.
            this.chbRepDefaut.Checked = Moteur.UtilisationRepDefaut;
            GestionRepertoireDefaut();

            // Only the text box is filled here. MoteurGenrsa.FichierSignatureArchiveEpmsi is
            // assigned in btFicSgn_Click.
            this.tbFicSig.Text = iniUI.Lit("Param", "FichierSignatureGenrsa");

            AfficheAutorisation5PourCent();
            CinqPourCent.RecupFiness();
        }

        /// <summary>
        /// Lets the user pick the backup folder when the default folder is not used. The button is
        /// disabled while chbRepDefaut is checked.
        /// </summary>
        private void btDossSauv_Click(object sender, EventArgs e)
        {
            var ofdialog = new FolderBrowserDialog()
            {
                Description = "Emplacement du dossier de sauvegarde des archives GENRSA",
            };

            // Opens the dialog on the folder already shown, so re-picking starts from the current
            // choice.
            if (tbDossierSauv.Text != string.Empty)
            {
                ofdialog.SelectedPath = tbDossierSauv.Text;
            }

            if (ofdialog.ShowDialog(this) != DialogResult.Cancel)
            {
                this.tbDossierSauv.Text = ofdialog.SelectedPath;
            }

            // A non-empty box is persisted even after a cancel, which rewrites the value already
            // stored.
            if (this.tbDossierSauv.Text != string.Empty)
            {
                this.iniUI.Ecrit("Param", "DossSauvGENRSA", this.tbDossierSauv.Text);
            }

            // The engine value is read back from the ini rather than from the box. After a cancel
            // with an empty box, the engine therefore gets whatever the ini still holds.
            MoteurGenrsa.DossSauvGENRSA = iniUI.Lit("Param", "DossSauvGENRSA");
        }

        /// <summary>
        /// Choix du fichier de signature
        /// </summary>
        private void btFicSgn_Click(object sender, EventArgs e)
        {
            // FilterIndex is 1-based. Index 2 preselects "All files (*.*)", so signature files
            // without a .txt extension are listed at once.
            var openFileDialog1 = new OpenFileDialog()
            {
                Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*",
                FilterIndex = 2,
                Title = "Sélection du fichier de signature",
            };

            if(openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.tbFicSig.Text = openFileDialog1.FileName;
            }

            if (this.tbFicSig.Text != string.Empty)
            {
                this.iniUI.Ecrit("Param", "FichierSignatureGenrsa", this.tbFicSig.Text);
            }

            // As with the folder, the engine value is taken from the ini after the write, so it
            // matches what was stored.
            MoteurGenrsa.FichierSignatureArchiveEpmsi = iniUI.Lit("Param", "FichierSignatureGenrsa");
        }

        /// <summary>
        /// Clears the stored folder. MoteurGenrsa.DossSauvGENRSA is refreshed from the ini only by
        /// btDossSauv_Click or GestionRepertoireDefaut.
        /// </summary>
        private void btEraseDossSauv_Click(object sender, EventArgs e)
        {
            this.tbDossierSauv.Text = string.Empty;
            this.iniUI.Ecrit("Param", "DossSauvGENRSA", string.Empty);
        }

        /// <summary>
        /// Clears the stored signature path. MoteurGenrsa.FichierSignatureArchiveEpmsi is
        /// reassigned only in btFicSgn_Click.
        /// </summary>
        private void btErsaseFicSgn_Click(object sender, EventArgs e)
        {
            this.tbFicSig.Text = string.Empty;
            this.iniUI.Ecrit("Param", "FichierSignatureGenrsa", string.Empty);
        }

        #endregion

        #region Gestion des onglets

        /// <summary>
        /// Runs the whole treatment on the UI thread. The success flag is reset first, so every
        /// early return or exception reaches the finally block with it false and the status bar
        /// reports failure.
        /// </summary>
        private void btnTraiter_Click(object sender, EventArgs e)
        {
            // Pour le compte-rendu final des traitements
            MoteurGenrsa.BooleenTraitementOK = false;
            Moteur.BooleenTraitementReussi = false;

            try
            {
                // Pour les écritures de log et pour permettre l'exportation du bon fichier
                Moteur.BooleenTraitementGENRSA = true;
                // Marks this run as the stay treatment, so logging and the later export pick the
                // matching file.
                Moteur.BooleenTraitementPREFACE = false;

                this.Cursor = Cursors.WaitCursor;
                this.sbInfo.Text = "Lancement du traitement - Veuillez patienter pendant le traitement ...";
                // Lets the wait cursor and status text paint before the long synchronous work
                // blocks message processing.
                Application.DoEvents();

                // An early return here still runs the finally block, which restores the cursor and
                // shows the failure status.
                if (!Moteur.InitialiserMoteur())
                {
                    return;
                }

                Moteur.BooleenRetransmission = false;
                Moteur.BooleenTraitementReussi = false;

                // Suivi must be bound to this form's bar and label before Init and before
                // MoteurGenrsa.Lancer, so that progress appears on this dialog.
                Suivi.ProgressBarMainForm = this.progressBar1;
                Suivi.MsgLabel = this.lblMessage;
                Suivi.Init();

                if (!Moteur.VerifierSaisie())
                {
                    return;
                }

                try
                {
                    // Possible outcomes: Lancer true with differences found OK gives success.
                    // Lancer true with differences failing gives a message and failure. Lancer
                    // false gives a message unless ArretConsolid is set. ArretConsolid set gives a
                    // silent interrupt.
                    if (MoteurGenrsa.Lancer())
                    {
                        MoteurGenrsa.BooleenTraitementOK = true;

                        if (MoteurGenrsa.BooleenRechercheDifferencesOK)
                        {
                            MoteurGenrsa.BooleenTraitementOK = true;
                        }
                        else
                        {
                            MoteurGenrsa.BooleenTraitementOK = false;
                            var messageDifferences = "Problème lors de la recherche des différences au niveau des séjours.";
                            MessageBox.Show(messageDifferences, "LAMDA - Traitement des séjours et fichiers complémentaires ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MoteurGenrsa.BooleenTraitementOK = false;

                        // ArretConsolid marks a stopped consolidation. In that case the error box
                        // is suppressed and the stop is reported through Suivi below.
                        if (!MoteurGenrsa.ArretConsolid)
                        {
                            var messageTraitement = "Problème lors du traitement des séjours et fichiers complémentaires.";
                            MessageBox.Show(messageTraitement, "LAMDA - Traitement des séjours et fichiers complémentaires ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                    // Checked before BooleenTraitementOK, so a stop takes precedence even when
                    // Lancer returned true.
                    if (MoteurGenrsa.ArretConsolid)
                    {
                        Suivi.InterrompreProgression();
                        return;
                    }

                    if (!MoteurGenrsa.BooleenTraitementOK)
                    {
                        Suivi.TraitementErrone();
                        return;
                    }

                    // This is the only place in this form that sets Moteur.BooleenTraitementReussi
                    // to true, which is what btnExporter_Click requires.
                    if (MoteurGenrsa.BooleenTraitementOK && MoteurGenrsa.BooleenRechercheDifferencesOK)
                    {
                        Suivi.TraitementFini("Sejour");
                        Moteur.BooleenTraitementReussi = true;
                        MessageBox.Show("Traitement terminé", "Traitement", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception exMoteur)
                {
                    var messageMoteur = "Une erreur s'est produite lors du lancement du moteur de traitement : ";

                    messageMoteur = messageMoteur + Environment.NewLine + Environment.NewLine;
                    messageMoteur = messageMoteur + exMoteur.Message;
                    messageMoteur = messageMoteur + Environment.NewLine;
                    messageMoteur = messageMoteur + "Veuillez essayer de relancer LAMDA. Si le problème persiste, merci de poster une message sur AGORA avec le contexte de l'erreur.";

                    var titreMoteur = "Lamda - Traitement des fichiers";

                    MessageBox.Show(messageMoteur, titreMoteur, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                var message = "Problème dans le traitement : ";

                message = message + Environment.NewLine + Environment.NewLine;
                message = message + ex.Message;

                var titre = "Lamda - Commande Traiter";

                MessageBox.Show(message, titre, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Runs on every path, including the early returns, so the cursor is always
                // restored and the status bar always states the outcome.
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

        private void btnRapport_Click(object sender, EventArgs e)
        {
            // Opens the same final report file as the Rapports menu entry.
            this.AfficheFichier(Rapports.FicRapportFinal);
        }

        /// <summary>
        /// Exports the result archive to a folder the user picks. Export requires a successful
        /// treatment, an existing MoteurGenrsa.FichierExport and a folder outside the install
        /// directory, and asks before replacing an archive of the same name.
        /// </summary>
        private void btnExporter_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbddialog = null;
            var titre = "Lamda - Exporter";

            sbInfo.Text = "Exportation en cours ...";

            try
            {
                // On interdit l'export si et seulement si aucun traitement logiciel n'a été réalisé ou si le dernier traitement n'a pas abouti.
                if (!Moteur.BooleenTraitementReussi)
                {
                    MessageBox.Show("Vous ne pouvez faire d'export, il n'a pas été fait de traitement valide", titre, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.sbInfo.Text = "Exportation annulée";
                    return;
                }

                fbddialog = new FolderBrowserDialog();

                // S'il n'y a pas erreur des modules Prefaces et Genrsa alors on exporte
                if (MoteurGenrsa.BooleenTraitementOK &&  File.Exists(MoteurGenrsa.FichierExport))
                {
                    fbddialog.Description = "Enregistrement du fichier d'export des séjours et fichiers complémentaires, indiquez le dossier où sauvegarder l'archive";

                    if (fbddialog.ShowDialog(this) != DialogResult.Cancel)
                    {
                        // A separator is appended, so "C:\Data" becomes "C:\Data\". That value is
                        // used both for the install-folder prefix test and for building the
                        // archive path.
                        var repertoireArchive = fbddialog.SelectedPath + @"\";

                        // string.StartsWith with one argument is a case-sensitive, culture-aware
                        // comparison, so the path is compared exactly as the dialog returned it.
                        if (repertoireArchive.StartsWith(Rep.Demarrage))
                        {
                            MessageBox.Show("Vous ne pouvez pas enregistrer le fichier d'export dans le dossier d'installation du logiciel", titre, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.sbInfo.Text = "Exportation annulée";
                            return;
                        }

                        // L'export ne peut se faire véritablement qu'après le traitement => possibilité de gérer la casse sur la raison sociale
                        // Il faut tenir compte du changement de N° finess géographique pour le nom du fichier à sauvegarder pour l'ajout au panier
                        string nomExport;
                        string cheminExport;

                        // The archive name is the treatment root followed by "avap_rsa.zip". The
                        // root comes from ChaineRacineNomTraitementEnvoi when the FINESS number
                        // changed, else from ChaineRacineNomTraitement. This name is used only for
                        // the overwrite check and the success message; ExportBasket receives the
                        // folder and source file.
                        if (Moteur.ChangementNoFiness)
                        {
                            nomExport = Moteur.ChaineRacineNomTraitementEnvoi + "avap_rsa.zip";
                            cheminExport = repertoireArchive + nomExport;
                        }
                        else
                        {
                            nomExport = Moteur.ChaineRacineNomTraitement + "avap_rsa.zip";
                            cheminExport = repertoireArchive + nomExport;
                        }

                        // Si l'archive à sauvegarder dans le panier EPOP pré-existe dans le repertoire choisi alors on informe l'utilisateur
                        if (File.Exists(cheminExport))
                        {
                            // Answering No cancels the export. Yes goes on and leaves the existing
                            // file for ExportBasket to handle.
                            if (MessageBox.Show("Vous avez déjà un fichier d'export dans ce répertoire, voulez-vous le remplacer ?", titre, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                this.sbInfo.Text = "Exportation annulée";
                                return;
                            }
                        }

                        // The success message and status appear only when ExportBasket returns
                        // true.
                        if (Quatevia.Pmsi.Lamda.Metier.Epop.Export.ExportBasket(repertoireArchive, MoteurGenrsa.FichierExport))
                        {
                            MessageBox.Show("L'export a réussi et le fichier AVAP-RSA a été enregistré sous le nom " + nomExport
                                                + " dans le répertoire " + repertoireArchive, titre, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.sbInfo.Text = "Exportation terminée";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog, the file checks or ExportBasket ends here, with
                // its message shown to the user.
                sbInfo.Text = "Exportation erronnée";
                var message = "Un problème s'est produit lors de l'export. L'erreur est la suivante : ";

                message = message + Environment.NewLine + Environment.NewLine;
                message = message + ex.Message;

                MessageBox.Show(message, titre, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnAjoutPanierEpop_Click(object sender, EventArgs e)
        {
            // LancerEpop checks the same flag again, because it is public and can be called
            // directly.
            if (MoteurGenrsa.BooleenTraitementOK)
            {
                LancerEpop();
            }
            else
            {
                MessageBox.Show("Lamda - Vous ne pouvez pas faire d'ajout au Panier Epop, veuillez effectuer un traitement.");
            }
        }

        private void btnQuitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void btLancerGENRSA_Click(object sender, EventArgs e)
        {
            // The external program sits in a Genrsa subfolder beside this executable. The path is
            // built by plain concatenation because GetDirectoryName returns no trailing separator.
            string cheminexecGenrsa = Path.GetDirectoryName(Application.ExecutablePath) + @"\Genrsa\WGENRSA.exe";
            string magicSign = QUATEVIA.API.PP.COMMUN.MAGIC.MagicSign.MagicSign_8(Rep.SvgLamdaGenrsa);
            // This is the external program's own settings file under the roaming application data
            // folder, not the application ini held in iniUI.
            IniFile iniFile = new IniFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\QUATEVIA\Genrsa\Genrsa2015" + @"\wgenrsa.ini");

            // On écrit dans le ini pour forcer le répertoire de sauvegarde utilisé par GENRSA
            iniFile.Ecrit("Repertoires", "RepSauvF", magicSign + "_" + Rep.SvgLamdaGenrsa);

            System.Diagnostics.Process processusGenrsa = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo infoDemarrage = new System.Diagnostics.ProcessStartInfo(cheminexecGenrsa);
            processusGenrsa.StartInfo = infoDemarrage;
            processusGenrsa.Start();
            // WaitForExit blocks the UI thread, so this form neither repaints nor responds until
            // the external program closes.
            processusGenrsa.WaitForExit();
            processusGenrsa.Close();

            // A la sortie de GENRSA, on écrit pour vider la variable magique
            iniFile.Ecrit("Repertoires", "RepSauvF", string.Empty);

            // Refreshes the label, since the run may have produced a newer input archive.
            lblFichierEntree.Text = AfficheInfoFichierEntree();
        }

        private void chbRepDefaut_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the box state into Moteur before GestionRepertoireDefaut persists that value,
            // keeping the ini and the box in step.
            Moteur.UtilisationRepDefaut = chbRepDefaut.Checked;
            GestionRepertoireDefaut();
        }

        private void SejoursNonValorisesSyntheseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file name is appended directly, so RepGenrsa.LogGenrsa is expected to end with a
            // path separator.
            AfficheFichier(RepGenrsa.LogGenrsa + @"ctl_mt2a.synth.log.txt");
        }

        private void SejoursNonValorisesDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(RepGenrsa.LogGenrsa + @"ctl_mt2a.detail.log.csv");
        }

        private void NumerosSSEnDoublonsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the duplicate stay number detail file written by the engine.
            AfficheFichier(MoteurGenrsa.FichierDoublonsNoRssDetail);
        }

        private void rapportFinalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportFinal);
        }

        private void listeNouveauxSéjoursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportRssNouveaux);
        }

        private void listeSéjoursModifiésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportRssModifies);
        }

        private void listeAnoHospModifésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportAnoModifies);
        }

        private void listeSéjoursEnAnnuleRemplaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportRssAnnuleRemplace);
        }

        private void listeSéjoursSupprimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportRssSupprimes);
        }

        private void listeMédicamentsNouveauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportMedNouveaux);
        }

        private void listeMédicamentsSupprimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportMedSupprimes);
        }

        private void listeDMINouveauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportDMINouveaux);
        }

        private void listeDMISupprimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportDMISupprimes);
        }

        private void listePONouveauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportPONouveaux);
        }

        private void listePOSupprimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportPOSupprimes);
        }

        private void listePIENouveauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportPIENouveaux);
        }

        private void listePIESupprimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportPIESupprimes);
        }

        private void mnuListeDiapNouveaux_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportDiapNouveaux);
        }

        private void mnuListeDiapSupprimes_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportDiapSupprimes);
        }

        private void listeMedicamentsATUNouveauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportMedAtuNouveaux);
        }

        private void listeMedicamentsATUSupprimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportMedAtuSupprimes);
        }

        private void listeMedicamentsAntithrombotiquesNouveauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportMedThromboNouveaux);
        }

        private void listeMedicamentsAntithrombotiquesSupprimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportMedThromboSupprimes);
        }

        private void listeProthesesPIPNouveauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportProthesePIPNouveaux);
        }

        private void listeProthesesPIPSupprimeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportProthesePIPSupprimes);
        }

        private void listeORPNouveauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportOrpNouveaux);
        }

        private void listeORPSupprimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportOrpSupprimes);
        }

        private void listeEnqNouveauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportEnqNouveaux);
        }

        private void listeEnqSupprimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficheFichier(Rapports.FicRapportEnqSupprimes);
        }

        private void listeFICHCOMPModifiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This entry has no local file; it only tells the user where the retransmitted
            // complementary files can be consulted online.
            string strMessageFICHCOMPModifies = "Pour visualiser le détail des FICHCOMP re-transmis et valorisés, merci de consulter les tableaux sur e-PMSI. ";
            strMessageFICHCOMPModifies = strMessageFICHCOMPModifies + "Vous trouvez ces tableaux sous l'intitulé ''Traitement de récupération de l'activité de l'année précédente : RSA''. ";
            strMessageFICHCOMPModifies = strMessageFICHCOMPModifies + "Il s'agit des tableaux 69 et suivants.";
            
            MessageBox.Show(strMessageFICHCOMPModifies, "Rapports - Liste FICHCOMP modifiés", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Permet d'ouvrir un fichier pour consultation
        /// </summary>
        /// <param name="fichier"></param>
        private void AfficheFichier(string fichier)
        {
            // Process.Start on a data file opens it with the program registered for its extension;
            // Mono on Linux does not, so there the file is handed to xdg-open. A missing file only
            // produces a message box, so report items can be clicked before any treatment without raising.
            if (File.Exists(fichier))
            {
                if (Path.DirectorySeparatorChar == '/')
                    System.Diagnostics.Process.Start("xdg-open", "\"" + Path.GetFullPath(fichier) + "\"");
                else
                    System.Diagnostics.Process.Start(fichier);
            }
            else
            {
                var strMessage = "Le fichier " + fichier + " n'existe pas.";
                MessageBox.Show(strMessage, "LAMDA - Affichage des fichiers de log ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Decides whether the 5% notice is shown. It reloads the authorised list, computes a key
        /// for the current establishment and looks that key up in the list.
        /// </summary>
        private void AfficheAutorisation5PourCent()
        {
            CinqPourCent.RecupFiness();
            // Permet de vérifier que l'établissement en cours fait parti des FINESS géographiques pour lesquels est autorisé la limite de 5% de modifications
            var finessGeographiqueEnCours = QUATEVIA.API.PP.COMMUN.MAGIC.MagicSign.MagicSign_8(Moteur.ChaineNoFiness + Moteur.ChaineAnnee);
            // The label shows only when all three hold: a FINESS number is set, the list was
            // loaded, and it contains the key. For example, an empty ChaineNoFiness hides the
            // label whatever the list holds.
            if (Moteur.ChaineNoFiness != string.Empty && MoteurGenrsa.Finess5 != null && MoteurGenrsa.Finess5.Contains(finessGeographiqueEnCours))
            {
                lbl5PourCent.Visible = true;
            }
            else
            {
                lbl5PourCent.Visible = false;
            }
        }

        /// <summary>
        /// Sends the export archive to the upload basket. The client configuration is reloaded from
        /// its file on each call, a basket holding only MoteurGenrsa.FichierExport is built, and
        /// the basket is handed to the transmitter.
        /// </summary>
        public void LancerEpop()
        {
            try
            {
                if (MoteurGenrsa.BooleenTraitementOK)
                {
                    _configclientepop = new EPOPClientConfiguration();
                    _configclientepop.LoadFromFile();

                    var basket = new Basket("");
                    basket.AddFile(MoteurGenrsa.FichierExport);

                    ClientTransmitter.TransmitBasket(basket, this._configclientepop);
                }
            }
            catch (Exception ex)
            {
                var message = "Une erreur s'est produit lors de l'appel d'E-pop. L'erreur est la suivante : ";

                // The format yields a newline, a space, another newline, a space and then the
                // message. For example, "X" becomes "\r\n \r\n X", which puts the error text two
                // lines below the lead sentence.
                var message2 = string.Format("{0} {0} {1}", Environment.NewLine, ex.Message);

                MessageBox.Show(message + message2, "Lamda - Ajout au Panier E-pop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // Runs even when the flag was false or transmission failed, so the form always
                // ends enabled, with the default cursor and in front.
                this.Enabled = true;
                this.Cursor = Cursors.Default;
                this.Focus();
                this.BringToFront();
            }
        }

        #region Méthodes de confort

        /// <summary>
        /// Describes the newest updated input archive for the step 1 label. Missing files, failed
        /// retrieval or an incoherent pair all return the same prompt to run the external program.
        /// </summary>
        private string AfficheInfoFichierEntree()
        {
            FileInfo fileinfoAnoVentil = null;
            FileInfo fileinfoRA = null;
            string strDateHeure;
            string[] strSplit;
            string strInfosEntree;

            try
            {
                // Retrieval reports failure through its return value or by leaving either output
                // null, and each case is tested separately.
                if (!RecupArchive.RecuperationEntreeGENRSA(out fileinfoAnoVentil, out fileinfoRA))
                {
                    strInfosEntree = "Aucune donnée M12 2015 mise à jour trouvée. Veuillez lancer GENRSA";
                    return strInfosEntree;
                }

                if (fileinfoAnoVentil == null || fileinfoRA == null)
                {
                    strInfosEntree = "Aucune donnée M12 2015 mise à jour trouvée. Veuillez lancer GENRSA";
                    return strInfosEntree;
                }

                // Both files must also pass the coherence check before the date is taken from the
                // name.
                if (!RecupArchive.VerifCoherenceEntreeGENRSA(fileinfoAnoVentil, fileinfoRA))
                {
                    strInfosEntree = "Aucune donnée M12 2015 mise à jour trouvée. Veuillez lancer GENRSA";
                    return strInfosEntree;
                }

                #region Fabrication Date et Heure

                var strNomFichierAnoVentil = Path.GetFileName(fileinfoAnoVentil.FullName);
                // The file name is split on dots, and the fourth part must hold exactly 14
                // characters in ddMMyyyyHHmmss order. Characters 0-1, 2-3 and 4-7 form
                // "dd.MM.yyyy", 8-9 and 10-11 form "HHhmm", and the last two are dropped.
                strSplit = strNomFichierAnoVentil.Split('.');

                // A name with fewer than four dot-separated parts makes strSplit[3] throw
                // IndexOutOfRangeException. The catch below then shows its message box and returns
                // the default prompt.
                if (strSplit[3].Length == 14)
                {
                    strDateHeure = strSplit[3].Substring(0, 2) + "." + strSplit[3].Substring(2, 2) + "." + strSplit[3].Substring(4, 4);
                    strDateHeure = strDateHeure + " à " + strSplit[3].Substring(8, 2) + "h" + strSplit[3].Substring(10, 2);
                    strInfosEntree = string.Format("Les dernières données M12 2015 mises à jour ont été générées le {0}", strDateHeure);
                    return strInfosEntree;
                }
                else
                {
                    strInfosEntree = "Aucune donnée M12 2015 mise à jour trouvée. Veuillez lancer GENRSA";
                    return strInfosEntree;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any failure here, including in the retrieval calls, shows a box with the
                // exception message and then falls back to the same prompt as the other failure
                // paths.
                string strInter = string.Format("9 - Problème : {0}", ex.Message);
                
                MessageBox.Show(strInter, "Lamda - Traiter : Moteur de traitement", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                
                strInfosEntree = "Aucune donnée M12 2015 mise à jour trouvée. Veuillez lancer GENRSA";
                return strInfosEntree;
            }
        }

        /// <summary>
        /// Applies the default-folder choice. It enables the folder buttons only for a custom
        /// folder, stores the choice in the ini and points MoteurGenrsa.DossSauvGENRSA at either
        /// the fixed folder under Rep.AppData or the stored custom folder.
        /// </summary>
        private void GestionRepertoireDefaut()
        {
            if (chbRepDefaut.Checked)
            {
                this.btDossSauv.Enabled = false;
                this.btEraseDossSauv.Enabled = false;
            }
            else
            {
                this.btDossSauv.Enabled = true;
                this.btEraseDossSauv.Enabled = true;
            }

            // Persists Moteur.UtilisationRepDefaut rather than the box state. Both callers set the
            // two to the same value before calling, so they match.
            this.iniUI.Ecrit("Param", "UtilisationRepDefaut", Moteur.UtilisationRepDefaut.ToString());
            if (chbRepDefaut.Checked)
            {
                MoteurGenrsa.DossSauvGENRSA = Rep.AppData + @"QUATEVIA\Genrsa\\sauvegarde";
            }
            else
            {
                // With the custom choice, the engine uses the stored ini value even if the text
                // box differs.
                MoteurGenrsa.DossSauvGENRSA = this.iniUI.Lit("Param", "DossSauvGENRSA");
            }
        }

        #endregion

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Designer layout. chbRepDefaut is set checked before its CheckedChanged handler is
        /// attached, so no handler runs during construction, and the Load handler is attached last.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Genrsa));
            this.gbEtape2 = new GroupBox();
            this.btEraseDossSauv = new Button();
            this.btDossSauv = new Button();
            this.chbRepDefaut = new CheckBox();
            this.tbDossierSauv = new TextBox();
            this.label1 = new Label();
            this.tbFicSig = new TextBox();
            this.btFicSgn = new Button();
            this.btErsaseFicSgn = new Button();
            this.label2 = new Label();
            this.gbProgression = new GroupBox();
            this.progressBar1 = new ProgressBar();
            this.lblMessage = new Label();
            this.btnAjoutPanierEpop = new Button();
            this.btnRapport = new Button();
            this.btnQuitter = new Button();
            this.btnExporter = new Button();
            this.btnTraiter = new Button();
            this.menuStrip1 = new MenuStrip();
            this.SejoursetFichiersComplementairesToolStripMenuItem = new ToolStripMenuItem();
            this.SejoursNonValorisesSyntheseToolStripMenuItem = new ToolStripMenuItem();
            this.SejoursNonValorisesDetailToolStripMenuItem = new ToolStripMenuItem();
            this.NumerosSSEnDoublonsToolStripMenuItem = new ToolStripMenuItem();
            this.rapportsToolStripMenuItem = new ToolStripMenuItem();
            this.rapportFinalToolStripMenuItem = new ToolStripMenuItem();
            this.listeNouveauxSéjoursToolStripMenuItem = new ToolStripMenuItem();
            this.listeSéjoursModifiésToolStripMenuItem = new ToolStripMenuItem();
            this.listeSéjoursEnAnnuleRemplaceToolStripMenuItem = new ToolStripMenuItem();
            this.listeSéjoursSupprimésToolStripMenuItem = new ToolStripMenuItem();
            this.listeAnoHospModifésToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.listeMédicamentsNouveauxToolStripMenuItem = new ToolStripMenuItem();
            this.listeMédicamentsSupprimésToolStripMenuItem = new ToolStripMenuItem();
            this.listeDMINouveauxToolStripMenuItem = new ToolStripMenuItem();
            this.listeDMISuppriméssToolStripMenuItem = new ToolStripMenuItem();
            this.listePONouveauxToolStripMenuItem = new ToolStripMenuItem();
            this.listePOSupprimésToolStripMenuItem = new ToolStripMenuItem();
            this.listePIENouveauxToolStripMenuItem = new ToolStripMenuItem();
            this.listePIESupprimésToolStripMenuItem = new ToolStripMenuItem();
            this.mnuListeDiapNouveaux = new ToolStripMenuItem();
            this.mnuListeDiapSupprimes = new ToolStripMenuItem();
            this.listeMédicamentsATUNouveauxToolStripMenuItem = new ToolStripMenuItem();
            this.listeMédicamentsATUSupprimésToolStripMenuItem = new ToolStripMenuItem();
            this.listeMédicamentsAntithrombotiquesNouveauxToolStripMenuItem = new ToolStripMenuItem();
            this.listeMédicamentsAntithrombotiquesSupprimésToolStripMenuItem = new ToolStripMenuItem();
            this.listeProthèesesPIPNouveauxToolStripMenuItem = new ToolStripMenuItem();
            this.listeProthèesesPIPSuppriméesToolStripMenuItem = new ToolStripMenuItem();
            this.listeORPNouveauxToolStripMenuItem = new ToolStripMenuItem();
            this.listeORPSupprimésToolStripMenuItem = new ToolStripMenuItem();
            this.listeEnqNouveauxToolStripMenuItem = new ToolStripMenuItem();
            this.listeEnqSupprimésToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.listeFICHCOMPModifiésToolStripMenuItem = new ToolStripMenuItem();
            this.sbInfo = new StatusBar();
            this.gbEtape1 = new GroupBox();
            this.lblFichierEntree = new Label();
            this.btLancerGENRSA = new Button();
            this.lbl5PourCent = new Label();
            this.gbEtape2.SuspendLayout();
            this.gbProgression.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.gbEtape1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEtape2
            // 
            this.gbEtape2.Controls.Add(this.lbl5PourCent);
            this.gbEtape2.Controls.Add(this.btEraseDossSauv);
            this.gbEtape2.Controls.Add(this.btDossSauv);
            this.gbEtape2.Controls.Add(this.chbRepDefaut);
            this.gbEtape2.Controls.Add(this.tbDossierSauv);
            this.gbEtape2.Controls.Add(this.label1);
            this.gbEtape2.Controls.Add(this.tbFicSig);
            this.gbEtape2.Controls.Add(this.btFicSgn);
            this.gbEtape2.Controls.Add(this.btErsaseFicSgn);
            this.gbEtape2.Controls.Add(this.label2);
            this.gbEtape2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gbEtape2.Location = new Point(8, 102);
            this.gbEtape2.Name = "gbEtape2";
            this.gbEtape2.Size = new Size(654, 150);
            this.gbEtape2.TabIndex = 43;
            this.gbEtape2.TabStop = false;
            this.gbEtape2.Text = "Etape 2 - Fichiers de sauvegarde M12 2015 d'origine";
            // 
            // btEraseDossSauv
            // 
            this.btEraseDossSauv.FlatStyle = FlatStyle.Flat;
            this.btEraseDossSauv.Image = (Image)resources.GetObject("btEraseDossSauv.Image");
            this.btEraseDossSauv.Location = new Point(615, 45);
            this.btEraseDossSauv.Name = "btEraseDossSauv";
            this.btEraseDossSauv.Size = new Size(26, 26);
            this.btEraseDossSauv.TabIndex = 13;
            this.btEraseDossSauv.Click += new EventHandler(this.btEraseDossSauv_Click);
            // 
            // btDossSauv
            // 
            this.btDossSauv.FlatStyle = FlatStyle.Flat;
            this.btDossSauv.Image = (Image)resources.GetObject("btDossSauv.Image");
            this.btDossSauv.Location = new Point(583, 45);
            this.btDossSauv.Name = "btDossSauv";
            this.btDossSauv.Size = new Size(26, 26);
            this.btDossSauv.TabIndex = 12;
            this.btDossSauv.Click += new EventHandler(this.btDossSauv_Click);
            // 
            // chbRepDefaut
            // 
            this.chbRepDefaut.AutoSize = true;
            this.chbRepDefaut.Checked = true;
            this.chbRepDefaut.CheckState = CheckState.Checked;
            this.chbRepDefaut.Location = new Point(368, 25);
            this.chbRepDefaut.Name = "chbRepDefaut";
            this.chbRepDefaut.Size = new Size(281, 19);
            this.chbRepDefaut.TabIndex = 41;
            this.chbRepDefaut.Text = "Utiliser le répertoire par défaut (Recommandé)";
            this.chbRepDefaut.UseVisualStyleBackColor = true;
            this.chbRepDefaut.CheckedChanged += new EventHandler(this.chbRepDefaut_CheckedChanged);
            // 
            // tbDossierSauv
            // 
            this.tbDossierSauv.Location = new Point(11, 48);
            this.tbDossierSauv.Name = "tbDossierSauv";
            this.tbDossierSauv.ReadOnly = true;
            this.tbDossierSauv.Size = new Size(566, 21);
            this.tbDossierSauv.TabIndex = 31;
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(8, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(354, 20);
            this.label1.TabIndex = 30;
            this.label1.Text = "Emplacement des fichiers de sauvegarde M12 2015 d'origine";
            // 
            // tbFicSig
            // 
            this.tbFicSig.BorderStyle = BorderStyle.FixedSingle;
            this.tbFicSig.Location = new Point(11, 101);
            this.tbFicSig.Name = "tbFicSig";
            this.tbFicSig.ReadOnly = true;
            this.tbFicSig.Size = new Size(566, 21);
            this.tbFicSig.TabIndex = 38;
            this.tbFicSig.TabStop = false;
            // 
            // btFicSgn
            // 
            this.btFicSgn.FlatStyle = FlatStyle.Flat;
            this.btFicSgn.Image = (Image)resources.GetObject("btFicSgn.Image");
            this.btFicSgn.Location = new Point(583, 97);
            this.btFicSgn.Name = "btFicSgn";
            this.btFicSgn.Size = new Size(26, 26);
            this.btFicSgn.TabIndex = 14;
            this.btFicSgn.Click += new EventHandler(this.btFicSgn_Click);
            // 
            // btErsaseFicSgn
            // 
            this.btErsaseFicSgn.FlatStyle = FlatStyle.Flat;
            this.btErsaseFicSgn.Image = (Image)resources.GetObject("btErsaseFicSgn.Image");
            this.btErsaseFicSgn.Location = new Point(615, 97);
            this.btErsaseFicSgn.Name = "btErsaseFicSgn";
            this.btErsaseFicSgn.Size = new Size(26, 26);
            this.btErsaseFicSgn.TabIndex = 15;
            this.btErsaseFicSgn.Click += new EventHandler(this.btErsaseFicSgn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9F);
            this.label2.Location = new Point(8, 81);
            this.label2.Name = "label2";
            this.label2.Size = new Size(576, 15);
            this.label2.TabIndex = 40;
            this.label2.Text = "Fichier de signature du traitement du M12 2015 d'origine (si l'ordinateur n'a pas de connexion à Internet)";
            // 
            // gbProgression
            // 
            this.gbProgression.Controls.Add(this.progressBar1);
            this.gbProgression.Controls.Add(this.lblMessage);
            this.gbProgression.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gbProgression.Location = new Point(6, 251);
            this.gbProgression.Name = "gbProgression";
            this.gbProgression.Size = new Size(656, 86);
            this.gbProgression.TabIndex = 31;
            this.gbProgression.TabStop = false;
            this.gbProgression.Text = "Progression";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar1.Location = new Point(11, 56);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(634, 18);
            this.progressBar1.TabIndex = 12;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblMessage.BorderStyle = BorderStyle.Fixed3D;
            this.lblMessage.Location = new Point(12, 26);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(633, 18);
            this.lblMessage.TabIndex = 11;
            // 
            // btnAjoutPanierEpop
            // 
            this.btnAjoutPanierEpop.FlatStyle = FlatStyle.Flat;
            this.btnAjoutPanierEpop.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAjoutPanierEpop.ForeColor = Color.Navy;
            this.btnAjoutPanierEpop.Location = new Point(276, 343);
            this.btnAjoutPanierEpop.Name = "btnAjoutPanierEpop";
            this.btnAjoutPanierEpop.Size = new Size(144, 23);
            this.btnAjoutPanierEpop.TabIndex = 19;
            this.btnAjoutPanierEpop.Text = "Envoi e-PMSI";
            this.btnAjoutPanierEpop.Click += new EventHandler(this.btnAjoutPanierEpop_Click);
            // 
            // btnRapport
            // 
            this.btnRapport.FlatStyle = FlatStyle.Flat;
            this.btnRapport.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnRapport.ForeColor = Color.Navy;
            this.btnRapport.Location = new Point(100, 343);
            this.btnRapport.Name = "btnRapport";
            this.btnRapport.Size = new Size(75, 23);
            this.btnRapport.TabIndex = 17;
            this.btnRapport.Text = "Rapport";
            this.btnRapport.Click += new EventHandler(this.btnRapport_Click);
            // 
            // btnQuitter
            // 
            this.btnQuitter.FlatStyle = FlatStyle.Flat;
            this.btnQuitter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnQuitter.ForeColor = Color.Navy;
            this.btnQuitter.Location = new Point(590, 343);
            this.btnQuitter.Name = "btnQuitter";
            this.btnQuitter.Size = new Size(72, 23);
            this.btnQuitter.TabIndex = 20;
            this.btnQuitter.Text = "Quitter";
            this.btnQuitter.Click += new EventHandler(this.btnQuitter_Click);
            // 
            // btnExporter
            // 
            this.btnExporter.FlatStyle = FlatStyle.Flat;
            this.btnExporter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnExporter.ForeColor = Color.Navy;
            this.btnExporter.Location = new Point(188, 343);
            this.btnExporter.Name = "btnExporter";
            this.btnExporter.Size = new Size(75, 23);
            this.btnExporter.TabIndex = 18;
            this.btnExporter.Text = "Exporter";
            this.btnExporter.Click += new EventHandler(this.btnExporter_Click);
            // 
            // btnTraiter
            // 
            this.btnTraiter.FlatStyle = FlatStyle.Flat;
            this.btnTraiter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnTraiter.ForeColor = Color.Navy;
            this.btnTraiter.Location = new Point(12, 343);
            this.btnTraiter.Name = "btnTraiter";
            this.btnTraiter.Size = new Size(75, 23);
            this.btnTraiter.TabIndex = 16;
            this.btnTraiter.Text = "Traiter";
            this.btnTraiter.Click += new EventHandler(this.btnTraiter_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.SejoursetFichiersComplementairesToolStripMenuItem,
                this.rapportsToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(674, 24);
            this.menuStrip1.TabIndex = 32;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // SejoursetFichiersComplementairesToolStripMenuItem
            // 
            this.SejoursetFichiersComplementairesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.SejoursNonValorisesSyntheseToolStripMenuItem,
                this.SejoursNonValorisesDetailToolStripMenuItem,
                this.NumerosSSEnDoublonsToolStripMenuItem});
            this.SejoursetFichiersComplementairesToolStripMenuItem.Name = "SejoursetFichiersComplementairesToolStripMenuItem";
            this.SejoursetFichiersComplementairesToolStripMenuItem.Size = new Size(85, 20);
            this.SejoursetFichiersComplementairesToolStripMenuItem.Text = "Visualisation";
            // 
            // SejoursNonValorisesSyntheseToolStripMenuItem
            // 
            this.SejoursNonValorisesSyntheseToolStripMenuItem.Name = "SejoursNonValorisesSyntheseToolStripMenuItem";
            this.SejoursNonValorisesSyntheseToolStripMenuItem.Size = new Size(362, 22);
            this.SejoursNonValorisesSyntheseToolStripMenuItem.Text = "Séjours non valorisés (synthèse)";
            this.SejoursNonValorisesSyntheseToolStripMenuItem.Click += new EventHandler(this.SejoursNonValorisesSyntheseToolStripMenuItem_Click);
            // 
            // SejoursNonValorisesDetailToolStripMenuItem
            // 
            this.SejoursNonValorisesDetailToolStripMenuItem.Name = "SejoursNonValorisesDetailToolStripMenuItem";
            this.SejoursNonValorisesDetailToolStripMenuItem.Size = new Size(362, 22);
            this.SejoursNonValorisesDetailToolStripMenuItem.Text = "Séjours non valorisés (détail)";
            this.SejoursNonValorisesDetailToolStripMenuItem.Click += new EventHandler(this.SejoursNonValorisesDetailToolStripMenuItem_Click);
            // 
            // NumerosSSEnDoublonsToolStripMenuItem
            // 
            this.NumerosSSEnDoublonsToolStripMenuItem.Name = "NumerosSSEnDoublonsToolStripMenuItem";
            this.NumerosSSEnDoublonsToolStripMenuItem.Size = new Size(362, 22);
            this.NumerosSSEnDoublonsToolStripMenuItem.Text = "Numéros de RSS en doublons dans le fichier de séjours";
            this.NumerosSSEnDoublonsToolStripMenuItem.Click += new EventHandler(this.NumerosSSEnDoublonsToolStripMenuItem_Click);
            // 
            // rapportsToolStripMenuItem
            // 
            this.rapportsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.rapportFinalToolStripMenuItem,
                this.listeNouveauxSéjoursToolStripMenuItem,
                this.listeSéjoursModifiésToolStripMenuItem,
                this.listeSéjoursEnAnnuleRemplaceToolStripMenuItem,
                this.listeSéjoursSupprimésToolStripMenuItem,
                this.listeAnoHospModifésToolStripMenuItem,
                this.toolStripMenuItem3,
                this.listeMédicamentsNouveauxToolStripMenuItem,
                this.listeMédicamentsSupprimésToolStripMenuItem,
                this.listeDMINouveauxToolStripMenuItem,
                this.listeDMISuppriméssToolStripMenuItem,
                this.listePONouveauxToolStripMenuItem,
                this.listePOSupprimésToolStripMenuItem,
                this.listePIENouveauxToolStripMenuItem,
                this.listePIESupprimésToolStripMenuItem,
                this.mnuListeDiapNouveaux,
                this.mnuListeDiapSupprimes,
                this.listeMédicamentsATUNouveauxToolStripMenuItem,
                this.listeMédicamentsATUSupprimésToolStripMenuItem,
                this.listeMédicamentsAntithrombotiquesNouveauxToolStripMenuItem,
                this.listeMédicamentsAntithrombotiquesSupprimésToolStripMenuItem,
                this.listeProthèesesPIPNouveauxToolStripMenuItem,
                this.listeProthèesesPIPSuppriméesToolStripMenuItem,
                this.listeORPNouveauxToolStripMenuItem,
                this.listeORPSupprimésToolStripMenuItem,
                this.listeEnqNouveauxToolStripMenuItem,
                this.listeEnqSupprimésToolStripMenuItem,
                this.toolStripMenuItem1,
                this.listeFICHCOMPModifiésToolStripMenuItem});
            this.rapportsToolStripMenuItem.Name = "rapportsToolStripMenuItem";
            this.rapportsToolStripMenuItem.Size = new Size(66, 20);
            this.rapportsToolStripMenuItem.Text = "Rapports";
            // 
            // rapportFinalToolStripMenuItem
            // 
            this.rapportFinalToolStripMenuItem.Name = "rapportFinalToolStripMenuItem";
            this.rapportFinalToolStripMenuItem.Size = new Size(338, 22);
            this.rapportFinalToolStripMenuItem.Text = "Rapport Final";
            this.rapportFinalToolStripMenuItem.Click += new EventHandler(this.rapportFinalToolStripMenuItem_Click);
            // 
            // listeNouveauxSéjoursToolStripMenuItem
            // 
            this.listeNouveauxSéjoursToolStripMenuItem.Name = "listeNouveauxSéjoursToolStripMenuItem";
            this.listeNouveauxSéjoursToolStripMenuItem.Size = new Size(338, 22);
            this.listeNouveauxSéjoursToolStripMenuItem.Text = "Liste séjours nouveaux";
            this.listeNouveauxSéjoursToolStripMenuItem.Click += new EventHandler(this.listeNouveauxSéjoursToolStripMenuItem_Click);
            // 
            // listeSéjoursModifiésToolStripMenuItem
            // 
            this.listeSéjoursModifiésToolStripMenuItem.Name = "listeSéjoursModifiésToolStripMenuItem";
            this.listeSéjoursModifiésToolStripMenuItem.Size = new Size(338, 22);
            this.listeSéjoursModifiésToolStripMenuItem.Text = "Liste séjours modifiés";
            this.listeSéjoursModifiésToolStripMenuItem.Click += new EventHandler(this.listeSéjoursModifiésToolStripMenuItem_Click);
            // 
            // listeSéjoursEnAnnuleRemplaceToolStripMenuItem
            // 
            this.listeSéjoursEnAnnuleRemplaceToolStripMenuItem.Name = "listeSéjoursEnAnnuleRemplaceToolStripMenuItem";
            this.listeSéjoursEnAnnuleRemplaceToolStripMenuItem.Size = new Size(338, 22);
            this.listeSéjoursEnAnnuleRemplaceToolStripMenuItem.Text = "Liste séjours en Annule-Remplace";
            this.listeSéjoursEnAnnuleRemplaceToolStripMenuItem.Click += new EventHandler(this.listeSéjoursEnAnnuleRemplaceToolStripMenuItem_Click);
            // 
            // listeSéjoursSupprimésToolStripMenuItem
            // 
            this.listeSéjoursSupprimésToolStripMenuItem.Name = "listeSéjoursSupprimésToolStripMenuItem";
            this.listeSéjoursSupprimésToolStripMenuItem.Size = new Size(338, 22);
            this.listeSéjoursSupprimésToolStripMenuItem.Text = "Liste séjours supprimés";
            this.listeSéjoursSupprimésToolStripMenuItem.Click += new EventHandler(this.listeSéjoursSupprimesToolStripMenuItem_Click);
            // 
            // listeAnoHospModifésToolStripMenuItem
            // 
            this.listeAnoHospModifésToolStripMenuItem.Name = "listeAnoHospModifésToolStripMenuItem";
            this.listeAnoHospModifésToolStripMenuItem.Size = new Size(338, 22);
            this.listeAnoHospModifésToolStripMenuItem.Text = "Liste AnoHosp modifés";
            this.listeAnoHospModifésToolStripMenuItem.Click += new EventHandler(this.listeAnoHospModifésToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(335, 6);
            // 
            // listeMédicamentsNouveauxToolStripMenuItem
            // 
            this.listeMédicamentsNouveauxToolStripMenuItem.Name = "listeMédicamentsNouveauxToolStripMenuItem";
            this.listeMédicamentsNouveauxToolStripMenuItem.Size = new Size(338, 22);
            this.listeMédicamentsNouveauxToolStripMenuItem.Text = "Liste médicaments nouveaux";
            this.listeMédicamentsNouveauxToolStripMenuItem.Click += new EventHandler(this.listeMédicamentsNouveauxToolStripMenuItem_Click);
            // 
            // listeMédicamentsSupprimésToolStripMenuItem
            // 
            this.listeMédicamentsSupprimésToolStripMenuItem.Name = "listeMédicamentsSupprimésToolStripMenuItem";
            this.listeMédicamentsSupprimésToolStripMenuItem.Size = new Size(338, 22);
            this.listeMédicamentsSupprimésToolStripMenuItem.Text = "Liste médicaments supprimés";
            this.listeMédicamentsSupprimésToolStripMenuItem.Click += new EventHandler(this.listeMédicamentsSupprimesToolStripMenuItem_Click);
            // 
            // listeDMINouveauxToolStripMenuItem
            // 
            this.listeDMINouveauxToolStripMenuItem.Name = "listeDMINouveauxToolStripMenuItem";
            this.listeDMINouveauxToolStripMenuItem.Size = new Size(338, 22);
            this.listeDMINouveauxToolStripMenuItem.Text = "Liste DMI nouveaux";
            this.listeDMINouveauxToolStripMenuItem.Click += new EventHandler(this.listeDMINouveauxToolStripMenuItem_Click);
            // 
            // listeDMISuppriméssToolStripMenuItem
            // 
            this.listeDMISuppriméssToolStripMenuItem.Name = "listeDMISuppriméssToolStripMenuItem";
            this.listeDMISuppriméssToolStripMenuItem.Size = new Size(338, 22);
            this.listeDMISuppriméssToolStripMenuItem.Text = "Liste DMI supprimés";
            this.listeDMISuppriméssToolStripMenuItem.Click += new EventHandler(this.listeDMISupprimesToolStripMenuItem_Click);
            // 
            // listePONouveauxToolStripMenuItem
            // 
            this.listePONouveauxToolStripMenuItem.Name = "listePONouveauxToolStripMenuItem";
            this.listePONouveauxToolStripMenuItem.Size = new Size(338, 22);
            this.listePONouveauxToolStripMenuItem.Text = "Liste PO nouveaux";
            this.listePONouveauxToolStripMenuItem.Click += new EventHandler(this.listePONouveauxToolStripMenuItem_Click);
            // 
            // listePOSupprimésToolStripMenuItem
            // 
            this.listePOSupprimésToolStripMenuItem.Name = "listePOSupprimésToolStripMenuItem";
            this.listePOSupprimésToolStripMenuItem.Size = new Size(338, 22);
            this.listePOSupprimésToolStripMenuItem.Text = "Liste PO supprimés";
            this.listePOSupprimésToolStripMenuItem.Click += new EventHandler(this.listePOSupprimesToolStripMenuItem_Click);
            // 
            // listePIENouveauxToolStripMenuItem
            // 
            this.listePIENouveauxToolStripMenuItem.Name = "listePIENouveauxToolStripMenuItem";
            this.listePIENouveauxToolStripMenuItem.Size = new Size(338, 22);
            this.listePIENouveauxToolStripMenuItem.Text = "Liste PIE nouveaux";
            this.listePIENouveauxToolStripMenuItem.Click += new EventHandler(this.listePIENouveauxToolStripMenuItem_Click);
            // 
            // listePIESupprimésToolStripMenuItem
            // 
            this.listePIESupprimésToolStripMenuItem.Name = "listePIESupprimésToolStripMenuItem";
            this.listePIESupprimésToolStripMenuItem.Size = new Size(338, 22);
            this.listePIESupprimésToolStripMenuItem.Text = "Liste PIE supprimés";
            this.listePIESupprimésToolStripMenuItem.Click += new EventHandler(this.listePIESupprimesToolStripMenuItem_Click);
            // 
            // mnuListeDiapNouveaux
            // 
            this.mnuListeDiapNouveaux.Name = "mnuListeDiapNouveaux";
            this.mnuListeDiapNouveaux.Size = new Size(338, 22);
            this.mnuListeDiapNouveaux.Text = "Liste Dialyses péritonéales nouveaux";
            this.mnuListeDiapNouveaux.Click += new EventHandler(this.mnuListeDiapNouveaux_Click);
            // 
            // mnuListeDiapSupprimes
            // 
            this.mnuListeDiapSupprimes.Name = "mnuListeDiapSupprimes";
            this.mnuListeDiapSupprimes.Size = new Size(338, 22);
            this.mnuListeDiapSupprimes.Text = "Liste Dialyses péritonéales supprimés";
            this.mnuListeDiapSupprimes.Click += new EventHandler(this.mnuListeDiapSupprimes_Click);
            // 
            // listeMédicamentsATUNouveauxToolStripMenuItem
            // 
            this.listeMédicamentsATUNouveauxToolStripMenuItem.Name = "listeMédicamentsATUNouveauxToolStripMenuItem";
            this.listeMédicamentsATUNouveauxToolStripMenuItem.Size = new Size(338, 22);
            this.listeMédicamentsATUNouveauxToolStripMenuItem.Text = "Liste médicaments ATU nouveaux";
            this.listeMédicamentsATUNouveauxToolStripMenuItem.Click += new EventHandler(this.listeMedicamentsATUNouveauxToolStripMenuItem_Click);
            // 
            // listeMédicamentsATUSupprimésToolStripMenuItem
            // 
            this.listeMédicamentsATUSupprimésToolStripMenuItem.Name = "listeMédicamentsATUSupprimésToolStripMenuItem";
            this.listeMédicamentsATUSupprimésToolStripMenuItem.Size = new Size(338, 22);
            this.listeMédicamentsATUSupprimésToolStripMenuItem.Text = "Liste médicaments ATU supprimés";
            this.listeMédicamentsATUSupprimésToolStripMenuItem.Click += new EventHandler(this.listeMedicamentsATUSupprimesToolStripMenuItem_Click);
            // 
            // listeMédicamentsAntithrombotiquesNouveauxToolStripMenuItem
            // 
            this.listeMédicamentsAntithrombotiquesNouveauxToolStripMenuItem.Name = "listeMédicamentsAntithrombotiquesNouveauxToolStripMenuItem";
            this.listeMédicamentsAntithrombotiquesNouveauxToolStripMenuItem.Size = new Size(338, 22);
            this.listeMédicamentsAntithrombotiquesNouveauxToolStripMenuItem.Text = "Liste médicaments anti-thrombotiques nouveaux";
            this.listeMédicamentsAntithrombotiquesNouveauxToolStripMenuItem.Click += new EventHandler(this.listeMedicamentsAntithrombotiquesNouveauxToolStripMenuItem_Click);
            // 
            // listeMédicamentsAntithrombotiquesSupprimésToolStripMenuItem
            // 
            this.listeMédicamentsAntithrombotiquesSupprimésToolStripMenuItem.Name = "listeMédicamentsAntithrombotiquesSupprimésToolStripMenuItem";
            this.listeMédicamentsAntithrombotiquesSupprimésToolStripMenuItem.Size = new Size(338, 22);
            this.listeMédicamentsAntithrombotiquesSupprimésToolStripMenuItem.Text = "Liste médicaments anti-thrombotiques supprimés";
            this.listeMédicamentsAntithrombotiquesSupprimésToolStripMenuItem.Click += new EventHandler(this.listeMedicamentsAntithrombotiquesSupprimesToolStripMenuItem_Click);
            // 
            // listeProthèesesPIPNouveauxToolStripMenuItem
            // 
            this.listeProthèesesPIPNouveauxToolStripMenuItem.Name = "listeProthèesesPIPNouveauxToolStripMenuItem";
            this.listeProthèesesPIPNouveauxToolStripMenuItem.Size = new Size(338, 22);
            this.listeProthèesesPIPNouveauxToolStripMenuItem.Text = "Liste Prothèeses PIP nouvelles";
            this.listeProthèesesPIPNouveauxToolStripMenuItem.Click += new EventHandler(this.listeProthesesPIPNouveauxToolStripMenuItem_Click);
            // 
            // listeProthèesesPIPSuppriméesToolStripMenuItem
            // 
            this.listeProthèesesPIPSuppriméesToolStripMenuItem.Name = "listeProthèesesPIPSuppriméesToolStripMenuItem";
            this.listeProthèesesPIPSuppriméesToolStripMenuItem.Size = new Size(338, 22);
            this.listeProthèesesPIPSuppriméesToolStripMenuItem.Text = "Liste Prothèeses PIP supprimées";
            this.listeProthèesesPIPSuppriméesToolStripMenuItem.Click += new EventHandler(this.listeProthesesPIPSupprimeesToolStripMenuItem_Click);
            // 
            // listeORPNouveauxToolStripMenuItem
            // 
            this.listeORPNouveauxToolStripMenuItem.Name = "listeORPNouveauxToolStripMenuItem";
            this.listeORPNouveauxToolStripMenuItem.Size = new Size(338, 22);
            this.listeORPNouveauxToolStripMenuItem.Text = "Liste ORP nouveaux";
            this.listeORPNouveauxToolStripMenuItem.Click += new EventHandler(this.listeORPNouveauxToolStripMenuItem_Click);
            // 
            // listeORPSupprimésToolStripMenuItem
            // 
            this.listeORPSupprimésToolStripMenuItem.Name = "listeORPSupprimésToolStripMenuItem";
            this.listeORPSupprimésToolStripMenuItem.Size = new Size(338, 22);
            this.listeORPSupprimésToolStripMenuItem.Text = "Liste ORP supprimés";
            this.listeORPSupprimésToolStripMenuItem.Click += new EventHandler(this.listeORPSupprimesToolStripMenuItem_Click);
            // 
            // listeEnqNouveauxToolStripMenuItem
            // 
            this.listeEnqNouveauxToolStripMenuItem.Name = "listeEnqNouveauxToolStripMenuItem";
            this.listeEnqNouveauxToolStripMenuItem.Size = new Size(338, 22);
            this.listeEnqNouveauxToolStripMenuItem.Text = "Liste Enq nouveaux";
            this.listeEnqNouveauxToolStripMenuItem.Click += new EventHandler(this.listeEnqNouveauxToolStripMenuItem_Click);
            // 
            // listeEnqSupprimésToolStripMenuItem
            // 
            this.listeEnqSupprimésToolStripMenuItem.Name = "listeEnqSupprimésToolStripMenuItem";
            this.listeEnqSupprimésToolStripMenuItem.Size = new Size(338, 22);
            this.listeEnqSupprimésToolStripMenuItem.Text = "Liste Enq supprimés";
            this.listeEnqSupprimésToolStripMenuItem.Click += new EventHandler(this.listeEnqSupprimesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(335, 6);
            // 
            // listeFICHCOMPModifiésToolStripMenuItem
            // 
            this.listeFICHCOMPModifiésToolStripMenuItem.Name = "listeFICHCOMPModifiésToolStripMenuItem";
            this.listeFICHCOMPModifiésToolStripMenuItem.Size = new Size(338, 22);
            this.listeFICHCOMPModifiésToolStripMenuItem.Text = "Liste FICHCOMP modifiés";
            this.listeFICHCOMPModifiésToolStripMenuItem.Click += new EventHandler(this.listeFICHCOMPModifiesToolStripMenuItem_Click);
            // 
            // sbInfo
            // 
            this.sbInfo.Location = new Point(0, 377);
            this.sbInfo.Name = "sbInfo";
            this.sbInfo.Size = new Size(674, 21);
            this.sbInfo.TabIndex = 33;
            this.sbInfo.Text = "Gestion du traitement";
            // 
            // gbEtape1
            // 
            this.gbEtape1.Controls.Add(this.lblFichierEntree);
            this.gbEtape1.Controls.Add(this.btLancerGENRSA);
            this.gbEtape1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gbEtape1.Location = new Point(8, 33);
            this.gbEtape1.Name = "gbEtape1";
            this.gbEtape1.Size = new Size(654, 63);
            this.gbEtape1.TabIndex = 44;
            this.gbEtape1.TabStop = false;
            this.gbEtape1.Text = "Etape 1 - Utilisation de GENRSA sur les données M12 2015 mises à jour";
            // 
            // lblFichierEntree
            // 
            this.lblFichierEntree.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblFichierEntree.BorderStyle = BorderStyle.Fixed3D;
            this.lblFichierEntree.Location = new Point(11, 24);
            this.lblFichierEntree.Name = "lblFichierEntree";
            this.lblFichierEntree.Size = new Size(503, 18);
            this.lblFichierEntree.TabIndex = 18;
            // 
            // btLancerGENRSA
            // 
            this.btLancerGENRSA.FlatStyle = FlatStyle.Flat;
            this.btLancerGENRSA.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btLancerGENRSA.ForeColor = Color.Navy;
            this.btLancerGENRSA.Location = new Point(522, 22);
            this.btLancerGENRSA.Name = "btLancerGENRSA";
            this.btLancerGENRSA.Size = new Size(119, 23);
            this.btLancerGENRSA.TabIndex = 17;
            this.btLancerGENRSA.Text = "Lancer GENRSA";
            this.btLancerGENRSA.Click += new EventHandler(this.btLancerGENRSA_Click);
            // 
            // lbl5PourCent
            // 
            this.lbl5PourCent.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl5PourCent.ForeColor = Color.Red;
            this.lbl5PourCent.Location = new Point(8, 125);
            this.lbl5PourCent.Name = "lbl5PourCent";
            this.lbl5PourCent.Size = new Size(607, 19);
            this.lbl5PourCent.TabIndex = 56;
            this.lbl5PourCent.Text = "L'établissement est autorisé à dépasser les 5% de modifications";
            this.lbl5PourCent.Visible = false;
            // 
            // Genrsa
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(674, 398);
            this.Controls.Add(this.gbEtape1);
            this.Controls.Add(this.gbEtape2);
            this.Controls.Add(this.sbInfo);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.gbProgression);
            this.Controls.Add(this.btnAjoutPanierEpop);
            this.Controls.Add(this.btnRapport);
            this.Controls.Add(this.btnQuitter);
            this.Controls.Add(this.btnExporter);
            this.Controls.Add(this.btnTraiter);
            this.Name = "Genrsa";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lamda - Renseignement des fichiers - Séjours";
            this.Load += new EventHandler(this.Genrsa_Load);
            this.gbEtape2.ResumeLayout(false);
            this.gbEtape2.PerformLayout();
            this.gbProgression.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gbEtape1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
