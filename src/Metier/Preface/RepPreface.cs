namespace Quatevia.Pmsi.Lamda.Metier.Preface
{
    public static class RepPreface
    {
        /// <summary>Logs, reports and export archive of the outpatient acts treatment.</summary>
        public static string RepLogPreface { get { return Rep.Lamda + @"Preface\Log\"; } }
    }
}
