/*
 * Hosts the program's entry point and main window. Main lets only one copy of a given file version
 * run, using a named mutex. It then picks the configuration file from an optional argument, loads
 * the engine settings, recalculates directories and runs the form. On load the form checks the
 * application signature, fills the shared Moteur state and sets its title. It also hides the menus
 * of the other application when Moteur.AppliConcernee is GENRSA or PREFACE, and, if finess.txt
 * exists, turns its coded first line into the number to send. The processing menus refuse to open
 * their dialogs until FINESS, period and year are set in Moteur.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using System.Diagnostics;

using Quatevia.Pmsi.Commun;
using Quatevia.Pmsi.Lamda.Metier;
using Quatevia.Pmsi.Lamda.Metier.Versionnalisation;
using Quatevia.Pmsi.Lamda.Metier.Genrsa;
using Quatevia.Pmsi.Lamda.Metier.Preface;


namespace Quatevia.Pmsi.Lamda.UI.WinForm
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        [STAThread]
        static void Main(string[] MyArgs)
        {
            // Registered before any form exists, so exceptions thrown on the UI thread while
            // Application.Run is pumping messages reach the handler below.
            Application.ThreadException += Application_ThreadException;

            bool CreerNouveauMutex;
            FileVersionInfo fv = FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]);
            // The file version is part of the mutex name, so two launches of the same version
            // share the name and the second gets CreerNouveauMutex false, while builds with
            // different file versions do not block each other.
            string NomMutex = "UNE CHAINE QUELCONQUE ET UNIQUE LAMDA " + fv.FileVersion;
            // Création d'un mutex pour éviter le lancement concomitant de plusieurs instances de Lamda
            Mutex Mutex = new Mutex(true, NomMutex, out CreerNouveauMutex);
            // With exactly one argument, that argument is taken as a base folder and Lamda.ini is
            // read from its LAMDA subfolder; with zero or several arguments, from the QUATEVIA
            // folder under Rep.AppData.
            if (CreerNouveauMutex)
            {
                // Lecture des paramètres de configuration LAMDA
                if (MyArgs.Length == 1)
                    Moteur.FichierConfigLamda = MyArgs[0] + @"\LAMDA\Lamda.ini";
                else
                    Moteur.FichierConfigLamda = Rep.AppData + @"QUATEVIA\Lamda2015\Lamda.ini";

                // If the engine settings cannot be read, Main returns before any window opens.
                if (!Moteur.LireParametrageMoteur())
                    return;

                // Directories are recalculated only after the settings loaded successfully;
                // MainForm_Load later builds the finess.txt path from Rep.Lamda.
                Rep.RecalculeRepertoire();

                // A failure here is only reported; start-up continues and the form is still shown.
                if (!Moteur.InitialiseRepTravailSvg())
                    MessageBox.Show("Problème initialisation des répertoires");

                // Blocks until the main form closes; the mutex is released only afterwards, so a
                // second launch of the same version is refused for the whole session.
                Application.Run(new MainForm());
                Mutex.ReleaseMutex();
            }
            else
            {
                // Another instance of the same version holds the mutex: warn and leave without
                // loading any settings.
                MessageBox.Show(
                    "Une instance de Lamda est déjà lancée...",
                    "Lamda - Lancement de l'application",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the message and stack trace of an unhandled UI-thread exception and lets the user
        /// choose whether to quit.
        /// </summary>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            try
            {
                // {0} is the newline, placed twice before the message and twice before the stack
                // trace so each sits after a blank line.
                string Description = string.Format("Une erreur s'est produite : {0} {0} {1} {0} {0} {2}", Environment.NewLine, e.Exception.Message, e.Exception.StackTrace);

                DialogResult result = MessageBox.Show(Description, "Lamda - Erreur inattendue", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop);
                // Abort quits the application; Retry and Ignore both simply return, so the message
                // loop carries on after the failed event.
                if (result == DialogResult.Abort) Application.Exit();
            }
            catch
            {
                //We're really screwed now so we just show a simple message
                try
                {
                    // Reached if building or showing the detailed dialog throws; the finally makes
                    // sure the exit is requested even if this simpler box fails too.
                    MessageBox.Show("L'application va s'interrompre", "Erreur fatale", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally
                {
                    Application.Exit();
                }
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Vérification de la signature de l'application
            Moteur.ChaineSignatureApplication = VersionningAppli.CalculSignature();
            if (VersionningAppli.VerificationSignature() == false)
                Application.Exit();
            
            // Called before RenseigneTitreMainForm reads the FINESS, period and year strings from
            // Moteur.
            Moteur.InitialiserDoc();
            
            string Titre = RenseigneTitreMainForm();            
            this.Text = Titre;


            // Any other value of AppliConcernee leaves every menu visible.
            if (Moteur.AppliConcernee == "GENRSA")
            {
                toolStripMenuItemActesExternes.Visible = false;
                récupérerSignaturePREFACEToolStripMenuItem.Visible = false;
            }
            else if (Moteur.AppliConcernee == "PREFACE")
            {
                toolStripMenuItemSejour.Visible = false;
                récupérerSignatureGENRSAToolStripMenuItem.Visible = false;
            }

            // Rep.Lamda is concatenated directly, so it must already end with a path separator.
            string NomFichierFiness = Rep.Lamda + @"finess.txt";

            // The file's presence alone decides Moteur.ChangementNoFiness: true after its first
            // line is decoded, false when the file is absent.
            if (File.Exists(NomFichierFiness))
            {
                StreamReader FichierFiness = new StreamReader(NomFichierFiness, Encoding.Default);
                string NumFinessCode = FichierFiness.ReadLine();

                string Info;

                if (NumFinessCode.Length != 9)
                {
                    Info = "Lecture du fichier FINESS impossible, l'application va fermer !";
                    MessageBox.Show(
                        Info, "LAMDA - Prise en compte d'un changement de FINESS ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Each of the first nine characters must be a single digit; that digit is used as
                // an index into mapping, and the character found there becomes the next character
                // of the result, so the output always has nine characters. A non-digit makes
                // Convert.ToInt32 throw, and a line shorter than nine characters makes Substring
                // throw.
                string mapping = "5296341078";
                string NumFiness = String.Empty;
                for (int i = 0; i < 9; i++)
                {
                    int idx = System.Convert.ToInt32(NumFinessCode.Substring(i, 1));
                    NumFiness += mapping.Substring(idx, 1);
                }
                // The decoded number is stored apart from Moteur.ChaineNoFiness, which the title
                // and the menu checks read.
                Moteur.ChaineNoFinessEnvoi = NumFiness;
                Moteur.ChangementNoFiness = true;

                FichierFiness.Close();
            }
            else
            {
                Moteur.ChangementNoFiness = false;
            }
        }

        /// <summary>
        /// Example: with nomAppli A, version V, typeDonnees T, FINESS F, period label P and year Y,
        /// the result is "A V T [F] [P] [Y] ", each part followed by a space.
        /// </summary>
        private static string RenseigneTitreMainForm()
        {
            string Titre;

            try
            {
                // A missing key yields null, which string concatenation treats as empty, so only
                // the space is added.
                Titre = ConfigurationSettings.AppSettings["nomAppli"] + " ";

                Titre += ConfigurationSettings.AppSettings["version"] + " ";
                Titre += ConfigurationSettings.AppSettings["typeDonnees"] + " ";


                if (!string.IsNullOrEmpty(Moteur.ChaineNoFiness))
                    Titre += "[" + Moteur.ChaineNoFiness + "] ";


                if (!string.IsNullOrEmpty(Moteur.ChaineIntitulePeriode))
                {
                    Titre += "[" + Moteur.ChaineIntitulePeriode + "] ";
                    // The year is shown only alongside the period label, never on its own.
                    Titre += "[" + Moteur.ChaineAnnee + "] ";
                }


                // The warning appears only when all three values are empty; any one of them being
                // set is enough to suppress it.
                if (string.IsNullOrEmpty(Moteur.ChaineNoFiness) 
                    && string.IsNullOrEmpty(Moteur.ChaineIntitulePeriode) 
                    && string.IsNullOrEmpty(Moteur.ChaineAnnee))
                {
                    string Info = "Afin de pouvoir lancer le traitement, vous devez renseigner votre FINESS ainsi que la période de traitement via le menu paramétrage. ";
                    MessageBox.Show(
                        Info, "LAMDA - Paramétrage de LAMDA ",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                return Titre;
            }
            catch(Exception ex)
            {
                // On any failure the user is warned and an empty string is returned, which callers
                // then put in the window caption.
                string Info;
                Info = "Problème de la création du titre de la fenêtre principale LAMDA. ";
                Info += "L'erreur est la suivante : ";
                Info += Environment.NewLine + Environment.NewLine + ex.Message;
                MessageBox.Show(
                    Info, "LAMDA - Renseignement du titre de la fenêtre principale ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return String.Empty;
            }
        }

        private void fINESSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Finess FFiness = new Finess();

            try
            {
                // The title is rebuilt after the dialog closes, so values read from Moteur at that
                // point show at once.
                FFiness.ShowDialog(this);

                string Titre = RenseigneTitreMainForm();
                this.Text = Titre;
            }
            catch (Exception Ex)
            {
                string Info;
                Info = "Problème lors du lancement de la fenêtre de paramétrage du FINESS. ";
                Info += "L'erreur est la suivante : ";
                Info += Environment.NewLine + Environment.NewLine + Ex.Message;
                MessageBox.Show(
                    Info, "LAMDA - Paramétrage du FINESS ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs whether or not showing the dialog threw.
                FFiness.Close();
            }
        }

        private void périodeDeTraitementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new SaisirParametre("Periode", "Période de traitement", Moteur.ChainePeriode).ShowDialog(this);
            this.Text = RenseigneTitreMainForm();
        }

        private void annéeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new SaisirParametre("Annee", "Année", Moteur.ChaineAnnee).ShowDialog(this);
            this.Text = RenseigneTitreMainForm();
        }

        private void récupérerSignatureGENRSAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current window is stored in shared Moteur state before the signature file is
            // generated; the PREFACE handler below does the same.
            Moteur.FenetreEnCours = this;
            MoteurGenrsa.GenererFichierSignature();
        }

        private void récupérerSignaturePREFACEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Moteur.FenetreEnCours = this;
            MoteurPreface.GenererFichierSignature();
        }


        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOptions Form = new frmOptions();
            Form.ShowDialog(this);
        }

        private void mnuFusion_Click(object sender, EventArgs e)
        {
            string Info;

            // Only the FINESS number is required for merging; unlike the processing menus, period
            // and year are not checked here.
            if (Moteur.ChaineNoFiness == "")
            {
                Info = "Veuillez renseigner votre N° de FINESS - Menu Paramétrage / FINESS.";
                MessageBox.Show(Info, "Lamda - Traiter", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Fenetres.SaisirFusion Form = new Fenetres.SaisirFusion();
                Form.ShowDialog(this);
            }
        }


        private void manuelDutilisationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure to start the guide, whatever its cause, leads to the same message
                // about a PDF reader.
                Process.Start(Moteur.FicGuideUtilisation);
            }
            catch
            {
                MessageBox.Show(
                    "Le manuel n'a pas pu s'ouvrir, veuillez vérifier si vous possédez un logiciel ouvrant les documents PDF",
                    "Menu Aide - Manuel d'utilisation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        private void infosSystèmeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InfosSysteme InfosSysteme = new InfosSysteme();

            try
            {
                InfosSysteme.ShowDialog(this);
            }
            catch (Exception Ex)
            {
                string Info;
                Info = "Problème lors du lancement de la fenêtre des informations système. ";
                Info += "L'erreur est la suivante : ";
                Info += Environment.NewLine + Environment.NewLine + Ex.Message;
                MessageBox.Show(
                    Info, "LAMDA - Infos systèmes ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                InfosSysteme.Close();
            }
        }

        private void aProposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is filled by InitialiseAPropos before it is shown modally.
            Apropos Form = new Apropos();
            Form.InitialiseAPropos();
            Form.ShowDialog(this);
        }

        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which unmounts the virtual disk when it is mounted.
            Close();
        }

        private void traitementDesSéjoursEtFichiersComplémentairesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created before the checks, so the finally closes it even when it was never shown.
            Genrsa Genrsa = new Genrsa();
            try
            {
                #region Message vérif. erreur

                // Checks run in the order FINESS, period, year; only the first empty value is
                // reported, and the dialog opens only when all three are set.
                if (Moteur.ChaineNoFiness == "")
                {
                    string Info = "Veuillez renseigner votre N° de FINESS - Menu Paramétrage / FINESS.";
                    MessageBox.Show(Info, "Lamda - Traiter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (Moteur.ChainePeriode == "")
                {
                    string Info = "Veuillez renseigner la période de traitement - Menu Paramétrage / Période de traitement.";
                    MessageBox.Show(Info, "Lamda - Traiter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (Moteur.ChaineAnnee == "")
                {
                    string Info = "Veuillez renseigner votre Année - Menu Paramétrage / Année.";
                    MessageBox.Show(Info, "Lamda - Traiter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    Genrsa.ShowDialog(this);
                }

                #endregion
            }
            catch (Exception ex)
            {
                string Info;
                Info = "Problème lors du lancement de la fenêtre de renseignement des fichiers pour les séjours, molécules onéreuses, DMI. ";
                Info += "L'erreur est la suivante : ";
                Info += Environment.NewLine + Environment.NewLine + ex.Message;
                MessageBox.Show(
                    Info, "LAMDA - Renseignement des fichiers - Séjours, molécules onéreuses, DMI ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Genrsa.Close();

            }
        }

        private void traitementDesActesEtConsultationsExternesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same checks, in the same order, as the stays handler, opening the Preface dialog
            // instead.
            Preface Preface = new Preface();
            try
            {
                #region Message vérif. erreur
                if (Moteur.ChaineNoFiness == "")
                {
                    string Info = "Veuillez renseigner votre N° de FINESS - Menu Paramétrage / FINESS.";
                    MessageBox.Show(Info, "Lamda - Traiter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (Moteur.ChainePeriode == "")
                {
                    string Info = "Veuillez renseigner la période de traitement - Menu Paramétrage / Période de traitement.";
                    MessageBox.Show(Info, "Lamda - Traiter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (Moteur.ChaineAnnee == "")
                {
                    string Info = "Veuillez renseigner votre Année - Menu Paramétrage / Année.";
                    MessageBox.Show(Info, "Lamda - Traiter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    Preface.ShowDialog(this);
                }
                #endregion
            }
            catch (Exception ex)
            {
                string Info;
                Info = "Problème lors du lancement de la fenêtre de renseignement des fichiers pour les. ";
                Info += "L'erreur est la suivante : ";
                Info += Environment.NewLine + Environment.NewLine + ex.Message;
                MessageBox.Show(
                    Info, "Renseignement des fichiers - Actes et consultations externes ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Preface.Close();
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unmounts only after TestMountDiskFoin reports a mounted disk, so closing without one
            // does nothing here.
            if (VirtualFoin.TestMountDiskFoin() == true)
                VirtualFoin.UnMountDiskFoin();
        }
    }
}
