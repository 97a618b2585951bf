using System.Collections.Generic;
using System.IO;

namespace Quatevia.Pmsi.Lamda.Metier.Genrsa
{
    /// <summary>
    /// Establishments allowed more than 5% of changes: finess5.txt in the data folder holds one key
    /// a line, the MagicSign_8 signature of FINESS + year.
    /// </summary>
    public static class CinqPourCent
    {
        public static string FicFiness5 { get { return Rep.Lamda + "finess5.txt"; } }

        public static void RecupFiness()
        {
            MoteurGenrsa.Finess5 = new List<string>();
            if (File.Exists(FicFiness5))
                foreach (string ligne in File.ReadAllLines(FicFiness5))
                    if (ligne.Trim().Length > 0)
                        MoteurGenrsa.Finess5.Add(ligne.Trim());
        }
    }
}
