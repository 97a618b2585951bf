// Stand-in for the external grouping program WGENRSA.exe, a host program that is not rebuilt
// here. It reads its settings file (wgenrsa.ini), takes the .rsa file of the input folder
// (RepEntree) and writes the two result archives into the save folder given by RepSauvF.
using System;
using System.IO;
using System.IO.Compression;

namespace WGENRSA
{
    internal static class Program
    {
        private static int Main()
        {
            string ini = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "QUATEVIA", "Genrsa", "Genrsa2015", "wgenrsa.ini");

            string repSauvF = LitIni(ini, "Repertoires", "RepSauvF");
            string repEntree = LitIni(ini, "Repertoires", "RepEntree");

            int souligne = repSauvF.IndexOf('_');
            string destination = souligne >= 0 ? repSauvF.Substring(souligne + 1) : "";
            if (destination.Length == 0)
                return Erreur("Le répertoire de sauvegarde (RepSauvF) n'est pas renseigné dans " + ini + ".");
            if (repEntree.Length == 0 || !Directory.Exists(repEntree))
                return Erreur("Le répertoire d'entrée (RepEntree) n'est pas renseigné ou n'existe pas.");

            string[] rsas = Directory.GetFiles(repEntree, "*.rsa");
            if (rsas.Length == 0)
                return Erreur("Aucun fichier .rsa n'a été trouvé dans " + repEntree + ".");
            Array.Sort(rsas, StringComparer.OrdinalIgnoreCase);
            string rsa = rsas[0];

            string[] parties = Path.GetFileNameWithoutExtension(rsa).Split('.');
            if (parties.Length < 3)
                return Erreur("Le nom du fichier " + Path.GetFileName(rsa) + " n'est pas de la forme FINESS.ANNEE.PERIODE.rsa.");
            string racine = parties[0] + "." + parties[1] + "." + parties[2];
            string horodatage = DateTime.Now.ToString("ddMMyyyyHHmmss");

            Directory.CreateDirectory(destination);
            string zipRa = Path.Combine(destination, racine + "." + horodatage + ".ra.zip");
            string zipAnoventil = Path.Combine(destination, racine + "." + horodatage + ".anoventil.zip");

            using (ZipArchive zip = ZipFile.Open(zipRa, ZipArchiveMode.Create))
                zip.CreateEntryFromFile(rsa, Path.GetFileName(rsa));

            using (ZipArchive zip = ZipFile.Open(zipAnoventil, ZipArchiveMode.Create))
            {
                foreach (string fichier in Directory.GetFiles(repEntree))
                {
                    if (fichier != rsa)
                        zip.CreateEntryFromFile(fichier, Path.GetFileName(fichier));
                }
            }

            Console.WriteLine("WGENRSA : " + zipRa + " et " + zipAnoventil + " ont été écrits.");
            return 0;
        }

        private static int Erreur(string message)
        {
            Console.Error.WriteLine("WGENRSA : " + message);
            return 1;
        }

        // Returns the value of key in [section] of a plain ini file, or "" when absent.
        private static string LitIni(string chemin, string section, string cle)
        {
            if (!File.Exists(chemin))
                return "";

            bool dansSection = false;
            foreach (string brute in File.ReadAllLines(chemin))
            {
                string ligne = brute.Trim();
                if (ligne.StartsWith("[") && ligne.EndsWith("]"))
                {
                    dansSection = string.Equals(ligne.Substring(1, ligne.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }

                int egal = ligne.IndexOf('=');
                if (dansSection && egal > 0 && string.Equals(ligne.Substring(0, egal).Trim(), cle, StringComparison.OrdinalIgnoreCase))
                    return ligne.Substring(egal + 1).Trim();
            }
            return "";
        }
    }
}
