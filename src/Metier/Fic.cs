namespace Quatevia.Pmsi.Lamda.Metier
{
    /// <summary>
    /// Fichiers de travail partagés : FicFusion liste les établissements fusionnés, une ligne
    /// "FINESS;Nom" chacun.
    /// </summary>
    public static class Fic
    {
        public static string FicFusion { get { return Rep.Lamda + "fusion.txt"; } }
    }
}
