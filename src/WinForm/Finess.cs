/*
 * Sets the establishment's FINESS number: it is written into the ini file and into
 * Moteur.ChaineNoFiness, which the main window's title and the treatments read.
 */
using System.Windows.Forms;
using Quatevia.Pmsi.Lamda.Metier;

namespace Quatevia.Pmsi.Lamda.UI.WinForm
{
    public class Finess : SaisirParametre
    {
        public Finess() : base("Finess", "N° FINESS de l'établissement", Moteur.ChaineNoFiness)
        {
        }

        protected override bool Valide(string valeur)
        {
            if (valeur.Length == 9)
                return true;
            MessageBox.Show("Le N° FINESS doit comporter 9 caractères.", "LAMDA - Paramétrage du FINESS ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
