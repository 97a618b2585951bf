/*
 * Merge of establishments: the newest original archives of the establishments listed in
 * Fic.FicFusion, and of the current one, for the same year and period, become one archive of the
 * current FINESS, so that the next treatment compares with all of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quatevia.Pmsi.Lamda.Metier.Archive;
using Quatevia.Pmsi.Lamda.Metier.Genrsa;
using Quatevia.Pmsi.Lamda.Metier.Preface;
using Quatevia.Pmsi.Utils.GestionFichier;

namespace Quatevia.Pmsi.Lamda.Metier
{
    public static class Fusion
    {
        public static bool FusionnerGenrsa()
        {
            // The settings are reloaded first because the FINESS, year, period and backup folder
            // used to find and name the archives all come from them.
            return Moteur.InitialiserMoteur()
                && Fusionner(MoteurGenrsa.DossSauvGENRSA, new[] { RecupArchive.SuffixeRA, RecupArchive.SuffixeAnoVentil }, "GENRSA");
        }

        public static bool FusionnerPreface()
        {
            return Moteur.InitialiserMoteur()
                && Fusionner(MoteurPreface.DossierSauvegarde, new[] { ".preface.zip" }, "PREFACE");
        }

        private static bool Fusionner(string dossier, string[] suffixes, string application)
        {
            string titre = "LAMDA - Fusion d'établissements " + application;
            // The period part is ".ANNEE.PERIODE.", so FINESS + periode selects one
            // establishment's archives of the current year and period.
            string periode = "." + Moteur.ChaineAnnee + "." + Moteur.ChainePeriode + ".";
            // Only the FINESS before the first ';' of each non-empty line is kept, and the current
            // FINESS goes first so its archive is read before the others.
            List<string> finess = File.ReadAllLines(Fic.FicFusion).Where(l => l.Length > 0).Select(l => l.Split(';')[0]).ToList();
            finess.Insert(0, Moteur.ChaineNoFiness);
            // One stamp is shared by every suffix, so the merged RA and anoventil archives differ
            // only by suffix and RecupArchive can pair them.
            string horodatage = DateTime.Now.ToString("ddMMyyyyHHmmss");
            List<string> fusionnes = new List<string>();
            foreach (string suffixe in suffixes)
            {
                Dictionary<string, List<string>> entrees = new Dictionary<string, List<string>>();
                // Distinct drops the current FINESS if the list file repeats it, so its archive is
                // not merged twice.
                foreach (string etablissement in finess.Distinct())
                {
                    FileInfo archive = FichierZip.DernierFichier(dossier, etablissement + periode, suffixe);
                    if (archive == null)
                        continue;
                    fusionnes.Add(archive.Name);
                    foreach (KeyValuePair<string, List<string>> entree in FichierZip.LireEntrees(archive.FullName))
                    {
                        // Entries are renamed by extension alone, so "a.rsa" and "b.rsa" from two
                        // establishments both become racine + "rsa" and their lines are
                        // concatenated.
                        string nom = Moteur.ChaineRacineNomTraitement + Path.GetExtension(entree.Key).TrimStart('.');
                        if (!entrees.ContainsKey(nom))
                            entrees[nom] = new List<string>();
                        entrees[nom].AddRange(entree.Value);
                    }
                }
                // Nothing found for this suffix means no establishment had an archive of that
                // kind, and the merge stops with a warning.
                if (entrees.Count == 0)
                {
                    MessageBox.Show("Aucune archive " + application + " des établissements à fusionner n'a été trouvée dans " + dossier, titre, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                FichierZip.Ecrire(Path.Combine(dossier, Moteur.ChaineRacineNomTraitement + horodatage + suffixe),
                    entrees.ToDictionary(e => e.Key, e => (IEnumerable<string>)e.Value));
            }
            // The message lists the names of every archive read, across all suffixes.
            MessageBox.Show("Les archives " + string.Join(", ", fusionnes) + " ont été fusionnées dans " + dossier, titre, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
    }
}
