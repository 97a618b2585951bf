/*
 * Drives the application's windows as a user would: the main window's menu entries, the merge
 * window and the e-PMSI options window. Tests set control text and call click handlers through the
 * Donnees helpers. Dialogs opened modally are filled by Remplir and closed by the Donnees timer,
 * while windows opened with Ouvrir stay open.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using Quatevia.Pmsi.Commun.Ini;
using Quatevia.Pmsi.Lamda.Metier;
using Quatevia.Pmsi.Lamda.UI.WinForm;
using Quatevia.Pmsi.Lamda.UI.WinForm.Fenetres;
using Quatevia.Pmsi.Utils.GestionFichier;

namespace Quatevia.Pmsi.Lamda.Tests
{
    public class FenetresTests : Donnees
    {
        private static void Saisir(Form fenetre, string controle, string texte)
        {
            // Finds the control by name in all nested containers and takes the first match; a
            // missing name throws IndexOutOfRangeException.
            fenetre.Controls.Find(controle, true)[0].Text = texte;
        }

        [Test]
        public void LeFinessLaPeriodeEtLAnneeSaisisApparaissentDansLeTitre()
        {
            MainForm principale = new MainForm();
            principale.Show();
            // Each first item is the prefix of a main-window menu handler, completed with
            // ToolStripMenuItem_Click below.
            foreach (string[] saisie in new[] { new[] { "fINESS", "987654321" }, new[] { "périodeDeTraitement", "11" }, new[] { "année", "2016" } })
            {
                // Set before the click because the handler's dialog blocks until the timer closes
                // it. tbValeur and btValider are SaisirParametre's controls, and each lambda
                // captures the pair from its own iteration.
                Remplir = fenetre => { Saisir(fenetre, "tbValeur", saisie[1]); ((Button)fenetre.Controls.Find("btValider", true)[0]).PerformClick(); };
                Cliquer(principale, saisie[0] + "ToolStripMenuItem_Click");
            }

            // Periode 11 shows as M11 because SaisirParametre also writes IntitulePeriode as M
            // followed by the period.
            StringAssert.Contains("[987654321] [M11] [2016]", principale.Text);
            IniFile ini = new IniFile(Moteur.FichierConfigLamda);
            CollectionAssert.AreEqual(new[] { "987654321", "11", "M11", "2016" }, new[] { "Finess", "Periode", "IntitulePeriode", "Annee" }.Select(cle => ini.Lit("Param", cle)));
            principale.Close();
        }

        [Test]
        public void LaFusionRassembleLesArchivesDesEtablissementsSaisis()
        {
            new IniFile(Moteur.FichierConfigLamda).Ecrit("Param", "AppliConcernee", "GENRSA");
            // The stays of 111111111 and 222222222 are expected to end up in the new ra.zip of the
            // main FINESS 123456789, along with its own stay.
            Archive(Origine, "123456789", "01012016080000", new[] { "1;01C01;a" }, new[] { "1;ano" }, new[] { "1;MED1" });
            Archive(Origine, "111111111", "01012016080000", new[] { "7;07C07;g" }, new[] { "7;ano" }, new[] { "7;MED7" });
            Archive(Origine, "222222222", "01012016080000", new[] { "8;08C08;h" }, new[] { "8;ano" }, new string[0]);
            SaisirFusion fenetre = Ouvrir<SaisirFusion>();
            foreach (string finess in new[] { "111111111", "222222222" })
            {
                Saisir(fenetre, "tbFiness", finess);
                Saisir(fenetre, "tbNomEtab", "Etablissement " + finess);
                Cliquer(fenetre, "btAjout_Click");
            }
            DataGridView grille = (DataGridView)fenetre.Controls.Find("dgFusion", true)[0];
            ((CurrencyManager)fenetre.BindingContext[grille.DataSource]).Position = 1;
            Saisir(fenetre, "tbNomEtab", "Nouveau nom");
            Cliquer(fenetre, "btMettreAJour_Click");
            // Clicked twice; the file checked below must still hold one line for each
            // establishment.
            Cliquer(fenetre, "btMettreAJour_Click");
            Cliquer(fenetre, "btValider_Click");
            Cliquer(fenetre, "btLancer_Click");

            CollectionAssert.AreEqual(new[] { "111111111;Etablissement 111111111", "222222222;Nouveau nom" }, File.ReadAllLines(Fic.FicFusion, System.Text.Encoding.Default));
            FileInfo ra = FichierZip.DernierFichier(Origine, "123456789.", ".ra.zip");
            // AreEquivalent ignores order; Single requires the merged ra.zip to hold exactly one
            // entry.
            CollectionAssert.AreEquivalent(new[] { "1;01C01;a", "7;07C07;g", "8;08C08;h" }, FichierZip.LireEntrees(ra.FullName).Values.Single());
        }

        [Test]
        public void LesOptionsEPmsiSontEnregistreesEtRelues()
        {
            frmOptions fenetre = Ouvrir<frmOptions>();
            Saisir(fenetre, "tbEpopServerPort", "4000");
            Cliquer(fenetre, "btnValider_Click");
            fenetre.Close();

            // A second, new window reads the value back, so the port went through the saved
            // configuration.
            StringAssert.AreEqualIgnoringCase("4000", Ouvrir<frmOptions>().Controls.Find("tbEpopServerPort", true)[0].Text);
        }

        [Test]
        public void LesFenetresDuMenuAideSOuvrent()
        {
            MainForm principale = new MainForm();
            principale.Show();
            Cliquer(principale, "infosSystèmeToolStripMenuItem_Click");
            Cliquer(principale, "aProposToolStripMenuItem_Click");
            Cliquer(principale, "manuelDutilisationToolStripMenuItem_Click");

            // These windows are found by type name in Messages, which only modal windows reach.
            // The manual entry is only checked for not throwing.
            Assert.IsNotNull(Message("InfosSysteme"));
            Assert.IsNotNull(Message("Apropos"));
            principale.Close();
        }
    }
}
