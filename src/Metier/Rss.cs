using System.Collections.Generic;

namespace Quatevia.Pmsi.Lamda.Metier.Rss
{
    /// <summary>
    /// Stays of a RSA file, one line "NoRss;GHM;..." each, keyed by stay number.
    /// </summary>
    public static class Sejours
    {
        /// <summary>
        /// A stay number met again keeps its first line; the repeated lines go into doublons.
        /// </summary>
        public static Dictionary<string, string> Lire(IEnumerable<string> lignes, List<string> doublons)
        {
            Dictionary<string, string> sejours = new Dictionary<string, string>();
            foreach (string ligne in lignes)
            {
                string noRss = NoRss(ligne);
                if (sejours.ContainsKey(noRss))
                    doublons.Add(ligne);
                else
                    sejours.Add(noRss, ligne);
            }
            return sejours;
        }

        public static string NoRss(string ligne)
        {
            return ligne.Split(';')[0].Trim();
        }

        public static string Ghm(string ligne)
        {
            string[] champs = ligne.Split(';');
            return champs.Length > 1 ? champs[1].Trim() : string.Empty;
        }
    }
}
