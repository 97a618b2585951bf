using System.IO;

namespace Quatevia.Pmsi.Lamda.Metier.Epop
{
    public static class Export
    {
        /// <summary>
        /// Copies the export archive into the chosen folder (ending with a separator), replacing a
        /// file of the same name.
        /// </summary>
        public static bool ExportBasket(string dossier, string fichierExport)
        {
            File.Copy(fichierExport, dossier + Path.GetFileName(fichierExport), true);
            return true;
        }
    }
}
