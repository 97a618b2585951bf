/*
 * Working folders. Each ends with a separator, since callers append file names directly. Lamda is
 * the folder of the ini file named by Moteur.FichierConfigLamda; the others derive from it.
 */
using System;
using System.Windows.Forms;

namespace Quatevia.Pmsi.Lamda.Metier
{
    public static class Rep
    {
        public static string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\";
        public static string Demarrage = Application.StartupPath + @"\";
        public static string Lamda;
        public static string SvgLamdaGenrsa;
        public static string SvgGenrsaConsolidee;

        public static void RecalculeRepertoire()
        {
            Demarrage = Application.StartupPath + @"\";
            Lamda = Moteur.FichierConfigLamda.Substring(0, Moteur.FichierConfigLamda.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            SvgLamdaGenrsa = Lamda + @"Genrsa\Sauvegarde\";
            SvgGenrsaConsolidee = Lamda + @"Genrsa\Consolidee\";
        }
    }
}
