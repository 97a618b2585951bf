/*
 * Test helpers: a data folder made for each test (LAMDA\Lamda.ini, archives), the closing of every
 * modal window (message boxes and dialogs) with what they said, and clicks on form handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using Quatevia.Pmsi.Lamda.Metier;
using Quatevia.Pmsi.Utils.GestionFichier;

[assembly: Apartment(System.Threading.ApartmentState.STA)]

namespace Quatevia.Pmsi.Lamda.Tests
{
    public abstract class Donnees
    {
        /// <summary>
        /// A fresh folder for each test under the temporary folder, named by a GUID in N format (32
        /// hex digits). It ends with a slash because the paths below are built by concatenation.
        /// </summary>
        protected string Dossier;
        /// <summary>
        /// The folder named as DossSauvGENRSA in the ini; tests put their source archives here.
        /// </summary>
        protected string Origine;
        /// <summary>
        /// One entry for each modal window the timer closes: its type name, its title, then the
        /// values of its private string fields. This lets Message search for text shown in a
        /// message box or dialog.
        /// </summary>
        protected readonly List<string> Messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer raises Tick through the thread's message loop. While a test is
        /// blocked in ShowDialog or a message box, that modal loop runs the Tick, which closes the
        /// window.
        /// </summary>
        private Timer _fermeture;
        protected Form Principale;
        // Fills a dialog shown by ShowDialog before it is closed.
        protected Action<Form> Remplir;

        [SetUp]
        public void Preparer()
        {
            Dossier = Path.Combine(Path.GetTempPath(), "LamdaTests", Guid.NewGuid().ToString("N")) + "/";
            Origine = Dossier + "origine/";
            Directory.CreateDirectory(Dossier + "LAMDA");
            File.WriteAllLines(Dossier + "LAMDA/Lamda.ini", new[]
            {
                "[Param]", "Finess=123456789", "Annee=2015", "Periode=12", "IntitulePeriode=M12",
                "UtilisationRepDefaut=False", "DossSauvGENRSA=" + Origine, "DossSauvPREFACE=" + Dossier + "preface",
            });
            // Moteur keeps this state in static members, so each test resets it here. The ini path
            // is set before the calls below so that they work on this test's folder.
            Moteur.FichierConfigLamda = Dossier + @"LAMDA\Lamda.ini";
            Moteur.ChaineNoFinessEnvoi = string.Empty;
            Moteur.ChangementNoFiness = false;
            Rep.RecalculeRepertoire();
            Moteur.InitialiseRepTravailSvg();
            Moteur.InitialiserDoc();
            Messages.Clear();
            Remplir = null;
            _fermeture = new Timer { Interval = 50 };
            _fermeture.Tick += delegate
            {
                // The forms are copied with ToList before the loop because closing one removes it
                // from Application.OpenForms, which cannot change while it is being enumerated.
                foreach (Form fenetre in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Messages.Add(fenetre.GetType().Name + " " + fenetre.Text + " " + string.Join(" ",
                        fenetre.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(fenetre))));
                    // Remplir runs before Close, so it can fill the dialog and click its
                    // validating button, whose handler then sets the result.
                    if (Remplir != null)
                        Remplir(fenetre);
                    fenetre.Close();
                }
            };
            _fermeture.Start();
            Principale = new Form();
        }

        [TearDown]
        public void Nettoyer()
        {
            // Stopped here so that this test's timer does not close windows of later tests.
            _fermeture.Stop();
            Principale.Dispose();
        }

        protected T Ouvrir<T>() where T : Form, new()
        {
            // Shown modeless with Show, so the timer, which only closes modal forms, leaves it
            // open for the test to drive.
            T fenetre = new T { Owner = Principale };
            fenetre.Show();
            return fenetre;
        }

        protected static void Cliquer(Form fenetre, string gestionnaire)
        {
            // Calls a handler by name, private ones included, with a null sender and
            // EventArgs.Empty. With a wrong name GetMethod returns null and the call fails with a
            // NullReferenceException.
            fenetre.GetType().GetMethod(gestionnaire, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(fenetre, new object[] { null, EventArgs.Empty });
        }

        protected string Message(string texte)
        {
            // The first recorded message containing the text, or null when none does.
            return Messages.FirstOrDefault(m => m.Contains(texte));
        }

        /// <summary>Pair of stays archives: FINESS.2015.12.stamp.ra.zip and .anoventil.zip.</summary>
        protected static void Archive(string dossier, string finess, string horodatage, string[] sejours, string[] ano, string[] med)
        {
            // For example, Origine with FINESS 123456789 and stamp 01012016080000 gives Origine +
            // 123456789.2015.12.01012016080000.ra.zip, which holds the entry 123456789.rsa with
            // the stays. The same root with .anoventil.zip holds the .ano and .med entries.
            string racine = dossier + finess + ".2015.12." + horodatage;
            FichierZip.Ecrire(racine + ".ra.zip", new Dictionary<string, IEnumerable<string>> { { finess + ".rsa", sejours } });
            FichierZip.Ecrire(racine + ".anoventil.zip", new Dictionary<string, IEnumerable<string>> { { finess + ".ano", ano }, { finess + ".med", med } });
        }

        protected static string Lire(string fichier)
        {
            return File.ReadAllText(fichier);
        }
    }
}
