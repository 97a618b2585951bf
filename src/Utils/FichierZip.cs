/*
 * Zip archives of text files: read every entry as lines, write named lists of lines, and find the
 * newest archive of a folder from the ddMMyyyyHHmmss stamp of its name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace Quatevia.Pmsi.Utils.GestionFichier
{
    public static class FichierZip
    {
        public static Dictionary<string, List<string>> LireEntrees(string fichier)
        {
            Dictionary<string, List<string>> entrees = new Dictionary<string, List<string>>();
            using (ZipArchive zip = ZipFile.OpenRead(fichier))
            {
                foreach (ZipArchiveEntry entree in zip.Entries)
                {
                    List<string> lignes = new List<string>();
                    using (StreamReader lecteur = new StreamReader(entree.Open(), Encoding.Default))
                    {
                        string ligne;
                        while ((ligne = lecteur.ReadLine()) != null)
                            if (ligne.Length > 0)
                                lignes.Add(ligne);
                    }
                    entrees[entree.Name] = lignes;
                }
            }
            return entrees;
        }

        public static void Ecrire(string fichier, IDictionary<string, IEnumerable<string>> entrees)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(fichier));
            if (File.Exists(fichier))
                File.Delete(fichier);
            using (ZipArchive zip = ZipFile.Open(fichier, ZipArchiveMode.Create))
            {
                foreach (KeyValuePair<string, IEnumerable<string>> entree in entrees)
                    using (StreamWriter ecrivain = new StreamWriter(zip.CreateEntry(entree.Key).Open(), Encoding.Default))
                        foreach (string ligne in entree.Value)
                            ecrivain.WriteLine(ligne);
            }
        }

        /// <summary>
        /// Newest file of the folder named PREFIXE.ddMMyyyyHHmmss.suffixe, where PREFIXE is
        /// FINESS.ANNEE.PERIODE (any prefix when null); null when there is none.
        /// </summary>
        public static FileInfo DernierFichier(string dossier, string prefixe, string suffixe)
        {
            if (string.IsNullOrEmpty(dossier) || !Directory.Exists(dossier))
                return null;
            return new DirectoryInfo(dossier).GetFiles("*" + suffixe)
                .Where(f => Horodatage(f.Name) != null && (prefixe == null || f.Name.StartsWith(prefixe)))
                .OrderByDescending(f => Horodatage(f.Name))
                .FirstOrDefault();
        }

        public static DateTime? Horodatage(string nom)
        {
            string[] parties = nom.Split('.');
            DateTime date;
            if (parties.Length > 4 && DateTime.TryParseExact(parties[3], "ddMMyyyyHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            return null;
        }
    }
}
