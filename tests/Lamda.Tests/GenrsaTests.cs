/*
 * Runs the GENRSA treatment window end to end on generated archives. The tests cover the
 * comparison of an origin archive with a newer one, the 5% change limit, the signature file of the
 * origin archive, the export and sending to e-PMSI, and the launch of the grouping program. Each
 * test builds its data with the Donnees helpers, opens the Genrsa window modeless and calls its
 * handlers. It then reads the reports or the recorded messages.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using Quatevia.ePOP3;
using Quatevia.Pmsi.Commun.Ini;
using Quatevia.Pmsi.Lamda.Metier;
using Quatevia.Pmsi.Lamda.Metier.Epop;
using Quatevia.Pmsi.Lamda.Metier.Genrsa;
using Quatevia.Pmsi.Lamda.UI.WinForm;

namespace Quatevia.Pmsi.Lamda.Tests
{
    public class GenrsaTests : Donnees
    {
        private void DeuxArchives()
        {
            Archive(Origine, "123456789", "01012016080000",
                new[] { "1;01C01;a", "2;02C02;b", "3;03C03;c", "4;04C04;d" }, new[] { "1;ano", "2;ano" }, new[] { "1;MED1", "2;MED2" });
            Archive(Rep.SvgLamdaGenrsa, "123456789", "02022016093000",
                new[] { "1;01C01;a", "2;02C02;B", "3;09C09;c", "5;05C05;e", "5;05C05;x", "6;90Z00;f" }, new[] { "1;ano", "2;ANO" }, new[] { "1;MED1", "5;MED5" });
        }

        private void Autoriser5PourCent()
        {
            // finess5.txt holds the 8-character MagicSign of the FINESS followed by the year,
            // 123456789 and 2015. With it the establishment may pass the 5% limit, as the test
            // without it shows.
            File.WriteAllText(Rep.Lamda + "finess5.txt", QUATEVIA.API.PP.COMMUN.MAGIC.MagicSign.MagicSign_8("1234567892015"));
        }

        [Test]
        public void LancerTrouveLesSejoursNouveauxModifiesEtSupprimesPuisExporte()
        {
            DeuxArchives();
            Autoriser5PourCent();
            Genrsa fenetre = Ouvrir<Genrsa>();
            // The label reads the stamp of the newer archive, 02022016093000, as 02.02.2016 at
            // 09h30.
            StringAssert.Contains("générées le 02.02.2016 à 09h30", ((Label)fenetre.Controls.Find("lblFichierEntree", true)[0]).Text);

            Cliquer(fenetre, "btnTraiter_Click");

            // All recorded messages go into the failure text, to show what stopped the treatment.
            Assert.IsNotNull(Message("Traitement terminé"), string.Join("|", Messages));
            // Carriage returns are dropped so the two new stays compare whatever the line ending.
            Assert.AreEqual("5;05C05;e\n6;90Z00;f", Lire(Rapports.FicRapportRssNouveaux).Replace("\r", "").Trim());
            Assert.AreEqual("2;02C02;B", Lire(Rapports.FicRapportRssModifies).Trim());
            Assert.AreEqual("3;03C03;c => 3;09C09;c", Lire(Rapports.FicRapportRssAnnuleRemplace).Trim());
            Assert.AreEqual("4;04C04;d", Lire(Rapports.FicRapportRssSupprimes).Trim());
            // The second stay numbered 5 goes to the duplicates file, while the first one is
            // counted as new.
            Assert.AreEqual("5;05C05;x", Lire(MoteurGenrsa.FichierDoublonsNoRssDetail).Trim());
            Assert.AreEqual("2;ANO", Lire(Rapports.FicRapportAnoModifies).Trim());
            Assert.AreEqual("5;MED5", Lire(Rapports.FicRapportMedNouveaux).Trim());
            Assert.AreEqual("2;MED2", Lire(Rapports.FicRapportMedSupprimes).Trim());
            StringAssert.Contains("6;90Z00;f", Lire(RepGenrsa.LogGenrsa + "ctl_mt2a.detail.log.csv"));
            // The consolidated archive keeps the name of the newer archive.
            Assert.IsTrue(File.Exists(Rep.SvgGenrsaConsolidee + "123456789.2015.12.02022016093000.ra.zip"));

            Assert.IsTrue(Export.ExportBasket(Dossier, MoteurGenrsa.FichierExport));
            Assert.IsTrue(File.Exists(Dossier + "123456789.2015.12.avap_rsa.zip"));
        }

        [Test]
        public void PlusDe5PourCentDeChangementsArretentLaConsolidationSaufEtablissementAutorise()
        {
            // The same data without finess5.txt makes the changes exceed the limit. Consolidation
            // then stops before the end message, and the authorisation label stays hidden.
            DeuxArchives();
            Genrsa fenetre = Ouvrir<Genrsa>();
            Cliquer(fenetre, "btnTraiter_Click");

            Assert.IsTrue(MoteurGenrsa.ArretConsolid);
            Assert.IsNull(Message("Traitement terminé"));
            StringAssert.Contains("limite de 5%", ((Label)fenetre.Controls.Find("lblMessage", true)[0]).Text);
            Assert.IsFalse(((Label)fenetre.Controls.Find("lbl5PourCent", true)[0]).Visible);
        }

        [Test]
        public void LeFichierDeSignatureDeLArchiveDOrigineEstEcritPuisVerifie()
        {
            DeuxArchives();
            Autoriser5PourCent();
            Moteur.FenetreEnCours = Principale;
            MoteurGenrsa.GenererFichierSignature();
            string signature = Rep.Lamda + "123456789.2015.12.signature.genrsa.txt";
            Assert.IsTrue(File.Exists(signature));

            IniFile ini = new IniFile(Moteur.FichierConfigLamda);
            // Once FichierSignatureGenrsa names the file, the treatment checks it. The written
            // signature passes; after its content is replaced by AUTRE, the same click ends with
            // the treatment-problem message.
            ini.Ecrit("Param", "FichierSignatureGenrsa", signature);
            Genrsa fenetre = Ouvrir<Genrsa>();
            Cliquer(fenetre, "btnTraiter_Click");
            Assert.IsNotNull(Message("Traitement terminé"));

            File.WriteAllText(signature, "AUTRE");
            Cliquer(fenetre, "btnTraiter_Click");
            Assert.IsFalse(MoteurGenrsa.BooleenTraitementOK);
            Assert.IsNotNull(Message("Problème lors du traitement des séjours"));
        }

        [Test]
        public void LEnvoiEPmsiCopieLExportVersLaDestinationParametree()
        {
            DeuxArchives();
            Autoriser5PourCent();
            // SaveToFile writes to the configuration's default FileName under ApplicationData, not
            // the per-test folder. Sending then copies the export into the folder given by
            // EpmsiURL, here Dossier + envoi.
            new EPOPClientConfiguration { EpmsiURL = Dossier + "envoi" }.SaveToFile();
            Genrsa fenetre = Ouvrir<Genrsa>();
            Cliquer(fenetre, "btnTraiter_Click");
            Cliquer(fenetre, "btnAjoutPanierEpop_Click");

            Assert.IsTrue(File.Exists(Dossier + "envoi/123456789.2015.12.avap_rsa.zip"), string.Join("|", Messages));
        }

        [Test]
        public void LancerGenrsaProduitLesDonneesMisesAJour()
        {
            Directory.CreateDirectory(Dossier + "entree");
            File.WriteAllText(Dossier + "entree/123456789.2015.12.rsa", "1;01C01;a\r\n");
            File.WriteAllText(Dossier + "entree/123456789.2015.12.ano", "1;ano\r\n");
            // RepEntree in wgenrsa.ini under ApplicationData points at the prepared .rsa and .ano
            // files. No archive exists yet in the save folder, hence the label asking to launch
            // GENRSA.
            new IniFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\QUATEVIA\Genrsa\Genrsa2015\wgenrsa.ini")
                .Ecrit("Repertoires", "RepEntree", Dossier + "entree");
            Genrsa fenetre = Ouvrir<Genrsa>();
            StringAssert.Contains("Veuillez lancer GENRSA", ((Label)fenetre.Controls.Find("lblFichierEntree", true)[0]).Text);

            Cliquer(fenetre, "btLancerGENRSA_Click");

            StringAssert.Contains("ont été générées le", ((Label)fenetre.Controls.Find("lblFichierEntree", true)[0]).Text);
        }
    }
}
