/*
 * Outpatient acts treatment. An invoice is a line "NoFacture;Montant;Libellé". The archive of the
 * last treatment, FINESS.ANNEE.PERIODE.ddMMyyyyHHmmss.preface.zip in the backup folder, holds the
 * invoices already sent. In the modified file, a negative amount cancels the invoice; any other
 * amount replaces it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Quatevia.Pmsi.Lamda.Metier.SignatureArchive;
using Quatevia.Pmsi.Utils.GestionFichier;

namespace Quatevia.Pmsi.Lamda.Metier.Preface
{
    public static class MoteurPreface
    {
        public static string FicFactNewInterface;
        public static string FicFactModifInterface;
        public static string FicFactCompletInterface;
        public static string DossSauvPREFACE;
        public static string FichierSignatureArchiveEpmsi;
        /// <summary>
        /// Set by Lancer to the export archive path, which Rapport prints.
        /// </summary>
        public static string FichierExport;
        public static string ChaineTempsCalcule;
        public static string ChaineMontantFactNouveaux;
        public static string ChaineMontantFactRemplace;
        public static string ChaineMontantFactAnnule;
        public static bool BooleenTraitementOK;
        /// <summary>
        /// Set by LancerGenerationAuto: true when it found no new invoice.
        /// </summary>
        public static bool FicFactNewAutoVide;
        /// <summary>
        /// True only when there is neither a changed nor a removed invoice.
        /// </summary>
        public static bool FicFactModifAutoVide;
        public static int EntierNbFactAutoNouvelles;
        public static int EntierNbFactAutoModifiees;
        public static int EntierNbFactAutoSupprimees;
        /// <summary>
        /// Counts of the last Lancer run; Rapport reads them when the complete-file mode is off.
        /// </summary>
        private static int _nbNouvelles, _nbRemplace, _nbAnnule, _nbErreurs;

        /// <summary>
        /// Every working file lies in the PREFACE log folder and starts with the current
        /// FINESS.ANNEE.PERIODE root, so the root must be set before any of these names is used.
        /// </summary>
        private static string Fichier(string nom) { return RepPreface.RepLogPreface + Moteur.ChaineRacineNomTraitement + nom; }
        public static string FicFactLogNew { get { return Fichier("fact.new.log.txt"); } }
        public static string FicFactLogModif { get { return Fichier("fact.modif.log.txt"); } }
        public static string FicFactLogArchive { get { return Fichier("fact.archive.log.txt"); } }
        public static string FicFactLogComplet { get { return Fichier("fact.complet.log.txt"); } }
        public static string FicFactNewListe { get { return Fichier("fact.new.liste.txt"); } }
        public static string FicFactModifListe { get { return Fichier("fact.modif.liste.txt"); } }
        public static string FicCtlFactModifSynt { get { return Fichier("ctl.fact.modif.synt.txt"); } }
        public static string FicCtlFactModifDetail { get { return Fichier("ctl.fact.modif.detail.txt"); } }
        public static string FicFactNewAuto { get { return Fichier("actes.new.auto.txt"); } }
        public static string FicFactNewAutoListe { get { return Fichier("actes.new.auto.liste.txt"); } }
        public static string FicFactModifAuto { get { return Fichier("actes.modif.auto.txt"); } }
        public static string FicFactModifAutoListe { get { return Fichier("actes.modif.auto.liste.txt"); } }
        public static string ChaineRapportFinal { get { return Fichier("rapport.final.txt"); } }
        private static string FicFactErreurs { get { return Fichier("fact.err.txt"); } }
        public static string DossierSauvegarde
        {
            // The ini value is used when present, otherwise the Preface\Sauvegarde folder of the
            // data folder.
            get { return string.IsNullOrEmpty(DossSauvPREFACE) ? Rep.Lamda + @"Preface\Sauvegarde" : DossSauvPREFACE; }
        }

        /// <summary>
        /// Splits the complete file against the archive: new invoices, changed ones, and the
        /// archived ones that are gone, written as cancellations.
        /// </summary>
        public static bool LancerGenerationAuto()
        {
            List<string> erreurs = new List<string>();
            Suivi.Etape(10, "Lecture du fichier complet ...");
            // The invoices of the complete file are read first and the archive second; the
            // archive's null result, a refused signature, stops the run.
            Dictionary<string, string> complet = Lire(FicFactCompletInterface, FicFactLogComplet, erreurs);
            Dictionary<string, string> archive = LireArchive(erreurs);
            if (archive == null)
                return false;
            Suivi.Etape(50, "Recherche des factures nouvelles et modifiées ...");
            // An invoice is changed when its whole line differs from the archived line, so a
            // different label with the same amount also counts.
            List<string> nouvelles = complet.Where(f => !archive.ContainsKey(f.Key)).Select(f => f.Value).ToList();
            List<string> modifiees = complet.Where(f => archive.ContainsKey(f.Key) && archive[f.Key] != f.Value).Select(f => f.Value).ToList();
            // An archived invoice missing from the complete file becomes a cancellation with its
            // amount negated: "F1;12,50;X" gives Montant 12.50 and the line "F1;-12.50;X", which
            // Lancer later reads as cancelled because the amount is negative.
            List<string> supprimees = archive.Where(f => !complet.ContainsKey(f.Key))
                .Select(f => Facture(f.Key, -Montant(f.Value), Champ(f.Value, 2))).ToList();
            EntierNbFactAutoNouvelles = nouvelles.Count;
            EntierNbFactAutoModifiees = modifiees.Count;
            EntierNbFactAutoSupprimees = supprimees.Count;
            FicFactNewAutoVide = nouvelles.Count == 0;
            // The modified file counts as empty only when there are neither changed nor removed
            // invoices.
            FicFactModifAutoVide = modifiees.Count + supprimees.Count == 0;
            // The counts are taken before this merge, so the modified file holds the changed
            // invoices followed by the cancellations.
            modifiees.AddRange(supprimees);
            Ecrire(FicFactNewAuto, nouvelles);
            // Each list line keeps only the number and the normalized amount, for example
            // "F1;12.50".
            Ecrire(FicFactNewAutoListe, nouvelles.Select(Liste));
            Ecrire(FicFactModifAuto, modifiees);
            Ecrire(FicFactModifAutoListe, modifiees.Select(Liste));
            Ecrire(FicFactErreurs, erreurs);
            // Set only when every file has been written.
            Moteur.BooleenTraitementFicActesCompletReussi = true;
            return true;
        }

        /// <summary>
        /// Checks the new and modified invoices against the archive, writes the lists, the controls
        /// and the export archive, then saves the invoices now sent as the new archive.
        /// </summary>
        public static bool Lancer()
        {
            List<string> erreurs = new List<string>();
            Suivi.Etape(10, "Lecture des fichiers de factures ...");
            // The archive is read first, so a refused signature stops the run before the invoice
            // files are read or their logs written.
            Dictionary<string, string> archive = LireArchive(erreurs);
            if (archive == null)
                return false;
            Dictionary<string, string> nouvelles = Lire(FicFactNewInterface, FicFactLogNew, erreurs);
            Dictionary<string, string> modifiees = Lire(FicFactModifInterface, FicFactLogModif, erreurs);

            Suivi.Etape(40, "Contrôle des factures ...");
            // ToList copies the keys first, because removing entries while enumerating the
            // dictionary's keys would throw.
            foreach (string numero in nouvelles.Keys.Where(archive.ContainsKey).ToList())
            {
                erreurs.Add(nouvelles[numero] + " : facture nouvelle déjà transmise");
                nouvelles.Remove(numero);
            }
            // A modification needs an invoice already sent; one absent from the archive is
            // rejected and dropped.
            foreach (string numero in modifiees.Keys.Where(n => !archive.ContainsKey(n)).ToList())
            {
                erreurs.Add(modifiees[numero] + " : facture modifiée absente de l'archive");
                modifiees.Remove(numero);
            }
            // A negative amount cancels the invoice and any other amount, zero included, replaces
            // it.
            List<string> annulees = modifiees.Keys.Where(n => Montant(modifiees[n]) < 0).ToList();
            List<string> remplacees = modifiees.Keys.Except(annulees).ToList();
            _nbNouvelles = nouvelles.Count;
            _nbRemplace = remplacees.Count;
            _nbAnnule = annulees.Count;
            _nbErreurs = erreurs.Count;
            // Somme adds absolute values, so the cancelled total is positive and is taken from the
            // archived lines, which are the amounts sent before: archive "F2;30.00", modified
            // "F2;-30.00" gives "30.00".
            ChaineMontantFactNouveaux = Somme(nouvelles.Values);
            ChaineMontantFactRemplace = Somme(remplacees.Select(n => modifiees[n]));
            ChaineMontantFactAnnule = Somme(annulees.Select(n => archive[n]));
            Ecrire(FicFactErreurs, erreurs);
            Ecrire(FicFactNewListe, nouvelles.Values.Select(Liste));
            Ecrire(FicFactModifListe, remplacees.Select(n => Liste(modifiees[n]) + ";REMPLACE").Concat(annulees.Select(n => Liste(archive[n]) + ";ANNULE")));
            // Each detail line reads "number;archived amount;new amount;ANNULE or REMPLACE", with
            // the amounts as written in the files.
            Ecrire(FicCtlFactModifDetail, modifiees.Keys.Select(n => n + ";" + Champ(archive[n], 1) + ";" + Champ(modifiees[n], 1) + ";" + (annulees.Contains(n) ? "ANNULE" : "REMPLACE")));
            Ecrire(FicCtlFactModifSynt, new[]
            {
                "Factures modifiées contrôlées : " + modifiees.Count,
                "Factures remplacées : " + remplacees.Count + " pour " + ChaineMontantFactRemplace,
                "Factures annulées : " + annulees.Count + " pour " + ChaineMontantFactAnnule,
            });
            // The lists and controls are already written when this check stops a run that has
            // nothing valid left.
            if (nouvelles.Count + modifiees.Count == 0)
                return Erreur("Aucune facture valide à transmettre, voir " + FicFactErreurs);

            Suivi.Etape(70, "Création de l'archive d'export ...");
            string racineExport = Moteur.ChangementNoFiness ? Moteur.ChaineRacineNomTraitementEnvoi : Moteur.ChaineRacineNomTraitement;
            FichierExport = RepPreface.RepLogPreface + racineExport + "avap_rafael.zip";
            // The modified file of the export holds the replacements and the cancellations
            // together, as they were read.
            FichierZip.Ecrire(FichierExport, new Dictionary<string, IEnumerable<string>>
            {
                { racineExport + "fact.new.txt", nouvelles.Values },
                { racineExport + "fact.modif.txt", modifiees.Values },
            });
            // The archive is updated in memory only after the export is written: cancelled
            // invoices are removed, and new or replacing lines are stored under their number.
            foreach (string numero in annulees)
                archive.Remove(numero);
            foreach (KeyValuePair<string, string> facture in nouvelles.Concat(modifiees.Where(f => !annulees.Contains(f.Key))))
                archive[facture.Key] = facture.Value;
            // The updated invoices are saved as a new archive with a fresh stamp and a single
            // entry, so the next run finds it as the newest one.
            FichierZip.Ecrire(Path.Combine(DossierSauvegarde, Moteur.ChaineRacineNomTraitement + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".preface.zip"),
                new Dictionary<string, IEnumerable<string>> { { "factures.txt", archive.Values } });
            return true;
        }

        public static bool Rapport()
        {
            List<string> lignes = new List<string> { "LAMDA - Rapport du traitement des actes et consultations externes " + Moteur.ChaineRacineNomTraitement + " du " + DateTime.Now };
            // The counts shown depend on the mode: the automatic split's counts when the complete
            // file is used, otherwise the counters and totals of Lancer.
            if (Moteur.BooleenTraitementFicActesComplet)
                lignes.AddRange(new[]
                {
                    "Génération automatique à partir de " + FicFactCompletInterface,
                    "Factures nouvelles : " + EntierNbFactAutoNouvelles,
                    "Factures modifiées : " + EntierNbFactAutoModifiees,
                    "Factures supprimées : " + EntierNbFactAutoSupprimees,
                });
            else
                lignes.AddRange(new[]
                {
                    "Factures nouvelles : " + _nbNouvelles + " pour " + ChaineMontantFactNouveaux,
                    "Factures remplacées : " + _nbRemplace + " pour " + ChaineMontantFactRemplace,
                    "Factures annulées : " + _nbAnnule + " pour " + ChaineMontantFactAnnule,
                    "Lignes en erreur : " + _nbErreurs,
                    "Fichier d'export : " + FichierExport,
                });
            // ChaineTempsCalcule is not set in this class; it must be filled before Rapport runs.
            lignes.Add("Durée du traitement : " + ChaineTempsCalcule + " s");
            Ecrire(ChaineRapportFinal, lignes);
            return true;
        }

        /// <summary>
        /// Writes the signature of the newest archive into the data folder.
        /// </summary>
        public static void GenererFichierSignature()
        {
            if (!Moteur.InitialiserMoteur())
                return;
            // The newest archive of the current root is signed, which is the same one LireArchive
            // will look for.
            Signature.Generer(FichierZip.DernierFichier(DossierSauvegarde, Moteur.ChaineRacineNomTraitement, ".preface.zip"),
                Rep.Lamda + Moteur.ChaineRacineNomTraitement + "signature.preface.txt", "PREFACE");
        }

        /// <summary>Invoices of the newest archive, empty without one; null when its signature is refused.</summary>
        private static Dictionary<string, string> LireArchive(List<string> erreurs)
        {
            // Only archives of the current FINESS.ANNEE.PERIODE root are searched, so each period
            // keeps its own history.
            FileInfo archive = FichierZip.DernierFichier(DossierSauvegarde, Moteur.ChaineRacineNomTraitement, ".preface.zip");
            if (archive == null)
            {
                Ecrire(FicFactLogArchive, new[] { "Aucune archive dans " + DossierSauvegarde + " : toutes les factures sont nouvelles." });
                return new Dictionary<string, string>();
            }
            if (!Signature.Verifier(archive.FullName, FichierSignatureArchiveEpmsi))
            {
                Erreur("L'archive " + archive.Name + " ne correspond pas au fichier de signature " + FichierSignatureArchiveEpmsi);
                return null;
            }
            // The lines of every entry in the archive are read as one list, with the archive name
            // shown in the log.
            return Lire(archive.Name, FichierZip.LireEntrees(archive.FullName).Values.SelectMany(l => l), FicFactLogArchive, erreurs);
        }

        private static Dictionary<string, string> Lire(string fichier, string log, List<string> erreurs)
        {
            // A null, empty or missing path gives no lines, which yields an empty dictionary and a
            // log showing zero counts.
            bool present = !string.IsNullOrEmpty(fichier) && File.Exists(fichier);
            return Lire(fichier, present ? File.ReadAllLines(fichier, Encoding.Default) : new string[0], log, erreurs);
        }

        /// <summary>
        /// Invoices of a file by number; a line without number or amount, or a number met again,
        /// goes into erreurs. The log tells the counts.
        /// </summary>
        private static Dictionary<string, string> Lire(string fichier, IEnumerable<string> lignes, string log, List<string> erreurs)
        {
            Dictionary<string, string> factures = new Dictionary<string, string>();
            int nbErreurs = 0;
            // Blank lines are skipped before any check.
            foreach (string ligne in lignes.Where(l => l.Trim().Length > 0))
            {
                decimal montant;
                string numero = Champ(ligne, 0);
                // The checks run in order: number, then amount, then duplicate, so the first line
                // of a number is kept and any later one is rejected. "12,50" becomes "12.50" and
                // parses, while "1.234,50" becomes "1.234.50" and is an invalid amount.
                string erreur = numero == string.Empty ? "numéro de facture absent"
                    : !decimal.TryParse(Champ(ligne, 1).Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out montant) ? "montant invalide"
                    : factures.ContainsKey(numero) ? "facture en doublon" : null;
                if (erreur == null)
                    factures.Add(numero, ligne);
                else
                {
                    erreurs.Add(ligne + " : " + erreur);
                    nbErreurs++;
                }
            }
            // The log is replaced on each call, and a line is written even when the file is
            // absent.
            Ecrire(log, new[] { "Fichier : " + fichier, "Factures valides : " + factures.Count, "Lignes en erreur : " + nbErreurs });
            return factures;
        }

        private static string Champ(string ligne, int index)
        {
            string[] champs = ligne.Split(';');
            // Fields are trimmed, and a missing field reads as empty: Champ("F1;10", 2) gives "".
            return index < champs.Length ? champs[index].Trim() : string.Empty;
        }

        private static decimal Montant(string ligne)
        {
            // The same conversion as in Lire, but it throws on bad text; it is called on lines
            // kept by Lire or built by Facture, whose amounts parse.
            return decimal.Parse(Champ(ligne, 1).Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        private static string Facture(string numero, decimal montant, string libelle)
        {
            // The amount is written with a dot and two decimals: -12.5 gives "-12.50".
            return numero + ";" + montant.ToString("0.00", CultureInfo.InvariantCulture) + ";" + libelle;
        }

        private static string Liste(string ligne)
        {
            return Champ(ligne, 0) + ";" + Montant(ligne).ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static string Somme(IEnumerable<string> lignes)
        {
            // The total is rounded to two decimals with a dot, whatever the signs of the lines.
            return lignes.Sum(l => Math.Abs(Montant(l))).ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static bool Erreur(string message)
        {
            // The message goes to the progress display at step 0, and false is returned for
            // "return Erreur(...)".
            Suivi.Etape(0, message);
            return false;
        }

        private static void Ecrire(string fichier, IEnumerable<string> lignes)
        {
            // The target file is replaced, using the same Encoding.Default as the invoice files
            // are read with.
            File.WriteAllLines(fichier, lignes.ToArray(), Encoding.Default);
        }
    }
}
