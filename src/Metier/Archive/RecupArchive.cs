/*
 * Input of the stays treatment: the pair of archives that the grouping program writes into
 * Rep.SvgLamdaGenrsa, FINESS.ANNEE.PERIODE.ddMMyyyyHHmmss.anoventil.zip and ...ra.zip.
 */
using System.IO;
using Quatevia.Pmsi.Utils.GestionFichier;

namespace Quatevia.Pmsi.Lamda.Metier.Archive
{
    public static class RecupArchive
    {
        public const string SuffixeRA = ".ra.zip";
        public const string SuffixeAnoVentil = ".anoventil.zip";

        /// <summary>Newest pair of a folder, Rep.SvgLamdaGenrsa when none is given.</summary>
        public static bool RecuperationEntreeGENRSA(out FileInfo fileinfoAnoVentil, out FileInfo fileinfoRA, string dossier = null)
        {
            fileinfoRA = FichierZip.DernierFichier(dossier ?? Rep.SvgLamdaGenrsa, null, SuffixeRA);
            fileinfoAnoVentil = fileinfoRA == null ? null
                : new FileInfo(fileinfoRA.FullName.Substring(0, fileinfoRA.FullName.Length - SuffixeRA.Length) + SuffixeAnoVentil);
            return fileinfoRA != null && fileinfoAnoVentil.Exists;
        }

        /// <summary>Both files exist and share FINESS, year, period and stamp.</summary>
        public static bool VerifCoherenceEntreeGENRSA(FileInfo fileinfoAnoVentil, FileInfo fileinfoRA)
        {
            return fileinfoAnoVentil.Exists && fileinfoRA.Exists
                && fileinfoAnoVentil.Name.Substring(0, fileinfoAnoVentil.Name.Length - SuffixeAnoVentil.Length)
                   == fileinfoRA.Name.Substring(0, fileinfoRA.Name.Length - SuffixeRA.Length);
        }
    }
}
