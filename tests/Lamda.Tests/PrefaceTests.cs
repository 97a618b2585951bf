/*
 * Tests the Preface window end to end, driving it through its named button handlers and checking
 * the messages shown, the files written and the static results in MoteurPreface. Each test first
 * calls ArchiveEtFichierComplet, which builds a previous archive and a current complete file and
 * points the Lamda configuration at that file. Generation compares the two, treatment validates,
 * archives and reports, and sending and signing follow in that order in the second test.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NUnit.Framework;
using Quatevia.ePOP3;
using Quatevia.Pmsi.Commun.Ini;
using Quatevia.Pmsi.Lamda.Metier;
using Quatevia.Pmsi.Lamda.Metier.Preface;
using Quatevia.Pmsi.Lamda.UI.WinForm;
using Quatevia.Pmsi.Utils.GestionFichier;

namespace Quatevia.Pmsi.Lamda.Tests
{
    public class PrefaceTests : Donnees
    {
        /// <summary>
        /// Writes the shared fixture: a previous archive holding F1, F2 and F3, and a current
        /// complete file.
        /// </summary>
        private void ArchiveEtFichierComplet()
        {
            FichierZip.Ecrire(Dossier + "preface/123456789.2015.12.01012016080000.preface.zip", new Dictionary<string, IEnumerable<string>>
            {
                { "factures.txt", new[] { "F1;10.00;a", "F2;20.00;b", "F3;30.00;c" } },
            });
            // Against the archive, F1 is unchanged, F2 changes from 20.00 to 25.00, F3 disappears
            // and F4 is new, written with a decimal comma.
            File.WriteAllLines(Dossier + "complet.txt", new[] { "F1;10.00;a", "F2;25.00;b", "F4;40,00;d" });
            new IniFile(Moteur.FichierConfigLamda).Ecrit("Param", "FicActesCompletInterface", Dossier + "complet.txt");
        }

        [Test]
        public void LaGenerationAutomatiqueSepareFacturesNouvellesModifieesEtSupprimees()
        {
            ArchiveEtFichierComplet();
            Preface fenetre = Ouvrir<Preface>();
            Cliquer(fenetre, "btGenAuto_Click");

            string message = Message("La génération du ou des fichiers");
            StringAssert.Contains("factures nouvelles = 1", message);
            StringAssert.Contains("factures modifiées = 1", message);
            StringAssert.Contains("factures supprimées = 1", message);
            // F4 keeps its comma in the new-acts file.
            Assert.AreEqual("F4;40,00;d", Lire(Rep.Lamda + "actes.new.txt").Trim());
            // A deleted invoice goes to the modified file with its amount negated, so F3 at 30.00
            // becomes -30.00 after the changed F2.
            Assert.AreEqual("F2;25.00;b\nF3;-30.00;c", Lire(Rep.Lamda + "actes.modif.txt").Replace("\r", "").Trim());
            // The listing keeps only number and amount, and the expected amount uses a decimal
            // point.
            Assert.AreEqual("F4;40.00", Lire(Rep.Lamda + "actes.new.liste.txt").Trim());
            Assert.IsTrue(File.Exists(Rep.Lamda + "rapportSynthAuto.txt"));
        }

        [Test]
        public void TraiterRemplaceEtAnnuleLesFacturesPuisArchiveExporteEtEnvoie()
        {
            ArchiveEtFichierComplet();
            // Sending copies the package to the URL saved here, so the zip is checked under the
            // test folder.
            new EPOPClientConfiguration { EpmsiURL = Dossier + "envoi" }.SaveToFile();
            Preface fenetre = Ouvrir<Preface>();
            Cliquer(fenetre, "btGenAuto_Click");
            Cliquer(fenetre, "btnTraiter_Click");

            Assert.IsNotNull(Message("Traitement terminé"), string.Join("|", Messages));
            Assert.AreEqual("40.00", MoteurPreface.ChaineMontantFactNouveaux);
            Assert.AreEqual("25.00", MoteurPreface.ChaineMontantFactRemplace);
            Assert.AreEqual("30.00", MoteurPreface.ChaineMontantFactAnnule);
            StringAssert.Contains("F3;30.00;ANNULE", Lire(MoteurPreface.FicFactModifListe));
            StringAssert.Contains("Factures annulées : 1 pour 30.00", Lire(MoteurPreface.ChaineRapportFinal));
            string archive = FichierZip.DernierFichier(Dossier + "preface", "123456789.2015.12.", ".preface.zip").FullName;
            // After treatment the newest archive for the period holds exactly the lines of the
            // complete file.
            CollectionAssert.AreEquivalent(new[] { "F1;10.00;a", "F2;25.00;b", "F4;40,00;d" }, FichierZip.LireEntrees(archive).Values.Single());

            Cliquer(fenetre, "btnAjoutPanierEpop_Click");
            Assert.IsTrue(File.Exists(Dossier + "envoi/123456789.2015.12.avap_rafael.zip"));

            Moteur.FenetreEnCours = Principale;
            MoteurPreface.GenererFichierSignature();
            Assert.IsTrue(File.Exists(Rep.Lamda + "123456789.2015.12.signature.preface.txt"));
        }

        [Test]
        public void LesFacturesDejaTransmisesInconnuesOuMalFormeesSontRejetees()
        {
            ArchiveEtFichierComplet();
            // F1 is already archived, F5 has a non-numeric amount and the last line has no invoice
            // number.
            File.WriteAllLines(Dossier + "new.txt", new[] { "F1;10.00;a", "F5;abc;e", ";5;f" });
            // F9 appears twice: the second line is flagged as a duplicate and the first as absent
            // from the archive.
            File.WriteAllLines(Dossier + "modif.txt", new[] { "F9;5.00;g", "F9;6.00;g" });
            IniFile ini = new IniFile(Moteur.FichierConfigLamda);
            ini.Ecrit("Param", "FicActesNouveauxInterface", Dossier + "new.txt");
            ini.Ecrit("Param", "FicActesModifiesInterface", Dossier + "modif.txt");
            Preface fenetre = Ouvrir<Preface>();
            Cliquer(fenetre, "btnTraiter_Click");

            // With rejected lines, no completion message is shown.
            Assert.IsNull(Message("Traitement terminé"));
            string erreurs = Lire(RepPreface.RepLogPreface + "123456789.2015.12.fact.err.txt");
            StringAssert.Contains("F1;10.00;a : facture nouvelle déjà transmise", erreurs);
            StringAssert.Contains("F5;abc;e : montant invalide", erreurs);
            StringAssert.Contains(";5;f : numéro de facture absent", erreurs);
            StringAssert.Contains("F9;6.00;g : facture en doublon", erreurs);
            StringAssert.Contains("F9;5.00;g : facture modifiée absente de l'archive", erreurs);
        }
    }
}
