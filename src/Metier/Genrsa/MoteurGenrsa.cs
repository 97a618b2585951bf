/*
 * Stays treatment. The newest updated pair of archives (Rep.SvgLamdaGenrsa) is compared with the
 * newest original pair (DossSauvGENRSA): the RA archive holds the stays (.rsa, "NoRss;GHM;..."),
 * the anoventil archive the .ano lines and the complementary files, one extension a kind. The
 * differences go into the reports of Rapports, the updated pair into the export archive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Quatevia.Pmsi.Lamda.Metier.Archive;
using Quatevia.Pmsi.Lamda.Metier.Rss;
using Quatevia.Pmsi.Lamda.Metier.SignatureArchive;
using Quatevia.Pmsi.Utils.GestionFichier;

namespace Quatevia.Pmsi.Lamda.Metier.Genrsa
{
    public static class MoteurGenrsa
    {
        /// <summary>
        /// Set by Moteur.InitialiserMoteur, either to the default folder under AppData or to the
        /// folder named in the ini file.
        /// </summary>
        public static string DossSauvGENRSA;
        public static string FichierSignatureArchiveEpmsi;
        public static string FichierExport;
        /// <summary>
        /// Not read or written by any code shown here.
        /// </summary>
        public static bool BooleenTraitementOK;
        public static bool BooleenRechercheDifferencesOK;
        /// <summary>
        /// Set to true only when the 5% limit stops a run; it is cleared at the start of Lancer and
        /// by Moteur.InitialiserMoteur.
        /// </summary>
        public static bool ArretConsolid;
        /// <summary>
        /// Must be filled by CinqPourCent.RecupFiness before Lancer reaches its 5% check, because
        /// that check calls Contains on it.
        /// </summary>
        public static List<string> Finess5;

        public static string FichierDoublonsNoRssDetail { get { return Rapports.Fichier("doublons.norss.detail"); } }

        /// <summary>Complementary files: extension, report of the new lines, report of the removed ones.</summary>
        private static string[][] Fichcomp
        {
            get
            {
                // The array is rebuilt on each read, so the report paths follow the current
                // Rapports values. Column 0 is the entry extension matched by Lignes, column 1 the
                // added-lines report and column 2 the removed-lines report.
                return new[]
                {
                    new[] { "med", Rapports.FicRapportMedNouveaux, Rapports.FicRapportMedSupprimes },
                    new[] { "dmi", Rapports.FicRapportDMINouveaux, Rapports.FicRapportDMISupprimes },
                    new[] { "po", Rapports.FicRapportPONouveaux, Rapports.FicRapportPOSupprimes },
                    new[] { "pie", Rapports.FicRapportPIENouveaux, Rapports.FicRapportPIESupprimes },
                    new[] { "diap", Rapports.FicRapportDiapNouveaux, Rapports.FicRapportDiapSupprimes },
                    new[] { "medatu", Rapports.FicRapportMedAtuNouveaux, Rapports.FicRapportMedAtuSupprimes },
                    new[] { "medthrombo", Rapports.FicRapportMedThromboNouveaux, Rapports.FicRapportMedThromboSupprimes },
                    new[] { "pip", Rapports.FicRapportProthesePIPNouveaux, Rapports.FicRapportProthesePIPSupprimes },
                    new[] { "orp", Rapports.FicRapportOrpNouveaux, Rapports.FicRapportOrpSupprimes },
                    new[] { "enq", Rapports.FicRapportEnqNouveaux, Rapports.FicRapportEnqSupprimes },
                };
            }
        }

        public static bool Lancer()
        {
            // Both flags are cleared first, so every early return leaves the run marked as failed.
            ArretConsolid = false;
            BooleenRechercheDifferencesOK = false;
            string racine = Moteur.ChaineRacineNomTraitement;
            FileInfo ano, ra, anoOrigine, raOrigine;

            Suivi.Etape(10, "Recherche des données mises à jour ...");
            if (!RecupArchive.RecuperationEntreeGENRSA(out ano, out ra) || !RecupArchive.VerifCoherenceEntreeGENRSA(ano, ra))
                return Erreur("Aucune donnée mise à jour trouvée dans " + Rep.SvgLamdaGenrsa + ", veuillez lancer GENRSA.");
            // The updated pair must belong to the current FINESS.ANNEE.PERIODE root, otherwise
            // another establishment's or period's data would be compared.
            if (!ra.Name.StartsWith(racine))
                return Erreur("Les données mises à jour " + ra.Name + " ne sont pas celles de " + racine);
            Suivi.Etape(20, "Recherche des données d'origine ...");
            if (!RecupArchive.RecuperationEntreeGENRSA(out anoOrigine, out raOrigine, DossSauvGENRSA) || !RecupArchive.VerifCoherenceEntreeGENRSA(anoOrigine, raOrigine))
                return Erreur("Aucune archive d'origine trouvée dans " + DossSauvGENRSA);
            // Only the RA file of the original pair is checked against the signature file.
            if (!Signature.Verifier(raOrigine.FullName, FichierSignatureArchiveEpmsi))
                return Erreur("L'archive d'origine " + raOrigine.Name + " ne correspond pas au fichier de signature " + FichierSignatureArchiveEpmsi);

            Dictionary<string, List<string>> entrees = Entrees(ra, ano);
            Dictionary<string, List<string>> entreesOrigine = Entrees(raOrigine, anoOrigine);

            Suivi.Etape(40, "Recherche des différences sur les séjours ...");
            List<string> doublons = new List<string>();
            // Duplicate stay numbers of the updated data are collected for their own report, while
            // those of the original data go into a throwaway list.
            Dictionary<string, string> sejours = Sejours.Lire(Lignes(entrees, "rsa"), doublons);
            Dictionary<string, string> sejoursOrigine = Sejours.Lire(Lignes(entreesOrigine, "rsa"), new List<string>());
            List<string> nouveaux = new List<string>(), modifies = new List<string>(), annuleRemplace = new List<string>();
            // Each updated stay falls into one class: an unknown number is new, a changed GHM is
            // cancel-and-replace written as "old => new", any other text change is modified, and
            // an identical line is not reported.
            foreach (KeyValuePair<string, string> sejour in sejours)
            {
                string origine;
                if (!sejoursOrigine.TryGetValue(sejour.Key, out origine))
                    nouveaux.Add(sejour.Value);
                else if (Sejours.Ghm(origine) != Sejours.Ghm(sejour.Value))
                    annuleRemplace.Add(origine + " => " + sejour.Value);
                else if (origine != sejour.Value)
                    modifies.Add(sejour.Value);
            }
            // Stays whose number has vanished from the updated data are the removed ones.
            List<string> supprimes = sejoursOrigine.Where(s => !sejours.ContainsKey(s.Key)).Select(s => s.Value).ToList();
            Ecrire(FichierDoublonsNoRssDetail, doublons);
            Ecrire(Rapports.FicRapportRssNouveaux, nouveaux);
            Ecrire(Rapports.FicRapportRssModifies, modifies);
            Ecrire(Rapports.FicRapportRssAnnuleRemplace, annuleRemplace);
            Ecrire(Rapports.FicRapportRssSupprimes, supprimes);
            // A GHM beginning with "90" is counted as not valued; these stays are listed in the
            // ctl_mt2a detail log and counted in its summary.
            List<string> nonValorises = sejours.Values.Where(s => Sejours.Ghm(s).StartsWith("90")).ToList();
            Ecrire(RepGenrsa.LogGenrsa + "ctl_mt2a.detail.log.csv", nonValorises);
            Ecrire(RepGenrsa.LogGenrsa + "ctl_mt2a.synth.log.txt", new[] { "Nombre de séjours non valorisés (GHM en erreur) : " + nonValorises.Count });

            Suivi.Etape(60, "Recherche des différences sur les fichiers complémentaires ...");
            List<string> lignesAno = Lignes(entreesOrigine, "ano");
            // Only added .ano lines are reported. Because the comparison is by whole line text, a
            // changed line counts as added, and .ano lines that disappeared are not listed.
            Ecrire(Rapports.FicRapportAnoModifies, Lignes(entrees, "ano").Where(l => !lignesAno.Contains(l)));
            List<string> rapport = new List<string>();
            foreach (string[] type in Fichcomp)
            {
                List<string> lignes = Lignes(entrees, type[0]), lignesOrigine = Lignes(entreesOrigine, type[0]);
                // Lines are compared by full text with Contains, which ignores repeats, so a line
                // present twice in the updated data and once in the original counts as neither
                // added nor removed.
                List<string> ajouts = lignes.Where(l => !lignesOrigine.Contains(l)).ToList();
                List<string> retraits = lignesOrigine.Where(l => !lignes.Contains(l)).ToList();
                Ecrire(type[1], ajouts);
                Ecrire(type[2], retraits);
                rapport.Add(string.Format("FICHCOMP {0} : {1} nouveaux, {2} supprimés", type[0].ToUpper(), ajouts.Count, retraits.Count));
            }

            // Only stay changes count toward the limit; duplicates, non-valued stays and
            // complementary files do not.
            int changements = nouveaux.Count + modifies.Count + annuleRemplace.Count + supprimes.Count;
            rapport.InsertRange(0, new[]
            {
                "LAMDA - Rapport du traitement des séjours " + racine + " du " + DateTime.Now,
                "Données mises à jour : " + ra.Name + " / " + ano.Name,
                "Données d'origine : " + raOrigine.Name + " / " + anoOrigine.Name,
                "Séjours d'origine : " + sejoursOrigine.Count + ", mis à jour : " + sejours.Count + ", numéros en doublon : " + doublons.Count,
                "Séjours nouveaux : " + nouveaux.Count,
                "Séjours modifiés : " + modifies.Count,
                "Séjours en annule et remplace : " + annuleRemplace.Count,
                "Séjours supprimés : " + supprimes.Count,
                "Séjours non valorisés : " + nonValorises.Count,
            });
            // The final report is written before the limit check, so it exists even when the
            // consolidation is stopped.
            Ecrire(Rapports.FicRapportFinal, rapport);

            // Au-delà de 5% de séjours changés, seule la liste des établissements autorisés permet la consolidation.
            if (changements * 100 > sejoursOrigine.Count * 5
                && !Finess5.Contains(QUATEVIA.API.PP.COMMUN.MAGIC.MagicSign.MagicSign_8(Moteur.ChaineNoFiness + Moteur.ChaineAnnee)))
            {
                ArretConsolid = true;
                return Erreur(string.Format("{0} séjours changés sur {1} : la limite de 5% de modifications est dépassée.", changements, sejoursOrigine.Count));
            }

            Suivi.Etape(80, "Création de l'archive d'export ...");
            // When the FINESS is changed, the export and its entries use the sending root built
            // from ChaineNoFinessEnvoi.
            string racineExport = Moteur.ChangementNoFiness ? Moteur.ChaineRacineNomTraitementEnvoi : racine;
            FichierExport = RepGenrsa.LogGenrsa + racineExport + "avap_rsa.zip";
            // ZipArchiveMode.Create cannot open an existing file, so a previous export is deleted
            // first.
            if (File.Exists(FichierExport))
                File.Delete(FichierExport);
            using (ZipArchive zip = ZipFile.Open(FichierExport, ZipArchiveMode.Create))
            {
                // Both archives are stored whole as entries, renamed without their timestamp.
                zip.CreateEntryFromFile(ra.FullName, racineExport + "ra.zip");
                zip.CreateEntryFromFile(ano.FullName, racineExport + "anoventil.zip");
            }
            // The updated pair is copied, overwriting older copies, into the consolidated backup
            // folder under its own stamped names.
            File.Copy(ra.FullName, Rep.SvgGenrsaConsolidee + ra.Name, true);
            File.Copy(ano.FullName, Rep.SvgGenrsaConsolidee + ano.Name, true);

            BooleenRechercheDifferencesOK = true;
            return true;
        }

        /// <summary>
        /// Writes the signature of the newest original archive into the data folder.
        /// </summary>
        public static void GenererFichierSignature()
        {
            FileInfo ano, ra;
            if (!Moteur.InitialiserMoteur())
                return;
            // The result of the search is not tested; only the RA file of the newest original pair
            // is signed.
            RecupArchive.RecuperationEntreeGENRSA(out ano, out ra, DossSauvGENRSA);
            Signature.Generer(ra, Rep.Lamda + Moteur.ChaineRacineNomTraitement + "signature.genrsa.txt", "GENRSA");
        }

        private static bool Erreur(string message)
        {
            // Step 0 shows the message on the progress display, and the false result lets callers
            // write "return Erreur(...)".
            Suivi.Etape(0, message);
            return false;
        }

        private static Dictionary<string, List<string>> Entrees(FileInfo ra, FileInfo ano)
        {
            // Entries of both archives share one dictionary keyed by entry name, and an anoventil
            // entry replaces an RA entry with the same name.
            Dictionary<string, List<string>> entrees = FichierZip.LireEntrees(ra.FullName);
            foreach (KeyValuePair<string, List<string>> entree in FichierZip.LireEntrees(ano.FullName))
                entrees[entree.Key] = entree.Value;
            return entrees;
        }

        /// <summary>Lines of every entry with this extension.</summary>
        private static List<string> Lignes(Dictionary<string, List<string>> entrees, string extension)
        {
            // The extension is compared without case, so "X.RSA" matches "rsa", and the lines of
            // all matching entries are joined in dictionary order.
            return entrees.Where(e => Path.GetExtension(e.Key).Equals("." + extension, StringComparison.OrdinalIgnoreCase))
                .SelectMany(e => e.Value).ToList();
        }

        private static void Ecrire(string fichier, IEnumerable<string> lignes)
        {
            // The report is replaced on each run, and an empty list gives an empty file.
            File.WriteAllLines(fichier, lignes.ToArray(), Encoding.Default);
        }
    }
}
