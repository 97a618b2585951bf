namespace Quatevia.Pmsi.Lamda.Metier.Genrsa
{
    public static class RepGenrsa
    {
        /// <summary>Logs, reports and export archive of the stays treatment.</summary>
        public static string LogGenrsa { get { return Rep.Lamda + @"Genrsa\Log\"; } }
    }
}
