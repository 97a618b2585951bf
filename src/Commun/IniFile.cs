/*
 * Plain ini file read and written in place: "[Section]" lines followed by "Cle=Valeur" lines. A
 * missing file, section or key reads as an empty string; writing adds what is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Quatevia.Pmsi.Commun.Ini
{
    /// <summary>
    /// Every call re-reads the whole file from disk, and Ecrit rewrites all of it, so nothing is
    /// cached between calls and each write keeps the other lines as they were.
    /// </summary>
    public class IniFile
    {
        private readonly string _chemin;

        public IniFile(string chemin)
        {
            _chemin = chemin;
        }

        public string Lit(string section, string cle)
        {
            // IndexCle finds the key only inside its own section, and the value is everything
            // after the first '=', trimmed, so the line "Cle = a=b " reads as "a=b".
            List<string> lignes = Lignes();
            int index = IndexCle(lignes, section, cle);
            if (index < 0)
                return string.Empty;
            string ligne = lignes[index];
            return ligne.Substring(ligne.IndexOf('=') + 1).Trim();
        }

        public void Ecrit(string section, string cle, string valeur)
        {
            List<string> lignes = Lignes();
            int index = IndexCle(lignes, section, cle);
            // A key that already exists has its whole line replaced by "cle=valeur", so any
            // indentation and the old spelling of the key are lost.
            if (index >= 0)
                lignes[index] = cle + "=" + valeur;
            else
            {
                int debut = lignes.FindIndex(l => l.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase));
                // When the section header is absent, the header and the key are appended at the
                // very end of the file.
                if (debut < 0)
                {
                    lignes.Add("[" + section + "]");
                    lignes.Add(cle + "=" + valeur);
                }
                else
                {
                    // When the section exists without the key, the scan stops at the next line
                    // that starts with '[' after trimming, so the new key becomes the last line of
                    // its section.
                    int fin = debut + 1;
                    while (fin < lignes.Count && !lignes[fin].Trim().StartsWith("["))
                        fin++;
                    lignes.Insert(fin, cle + "=" + valeur);
                }
            }
            string dossier = Path.GetDirectoryName(_chemin);
            // A bare file name has an empty folder part, so no folder is created for it.
            if (!string.IsNullOrEmpty(dossier))
                Directory.CreateDirectory(dossier);
            File.WriteAllLines(_chemin, lignes.ToArray(), Encoding.Default);
        }

        private List<string> Lignes()
        {
            // A missing file reads as no lines, which is why Lit then returns an empty string and
            // Ecrit creates the file.
            if (!File.Exists(_chemin))
                return new List<string>();
            return new List<string>(File.ReadAllLines(_chemin, Encoding.Default));
        }

        private static int IndexCle(List<string> lignes, string section, string cle)
        {
            // The flag is reset at each header line, so lines before any header never match. A key
            // line needs an '=' after its first character, the comparison ignores case, and the
            // first match wins.
            bool dansSection = false;
            for (int i = 0; i < lignes.Count; i++)
            {
                string ligne = lignes[i].Trim();
                if (ligne.StartsWith("["))
                    dansSection = ligne.Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase);
                else if (dansSection && ligne.IndexOf('=') > 0
                    && ligne.Substring(0, ligne.IndexOf('=')).Trim().Equals(cle, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
