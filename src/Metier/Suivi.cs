/*
 * Progress and messages of a treatment, shown on the ProgressBar and Label that the current form
 * hands in before calling Init.
 */
using System.Windows.Forms;

namespace Quatevia.Pmsi.Lamda.Metier
{
    public static class Suivi
    {
        public static ProgressBar ProgressBarMainForm;
        public static Label MsgLabel;

        public static void Init()
        {
            Etape(0, "Initialisation du traitement ...");
        }

        public static void Etape(int pourcent, string message)
        {
            if (ProgressBarMainForm != null)
                ProgressBarMainForm.Value = ProgressBarMainForm.Minimum + (ProgressBarMainForm.Maximum - ProgressBarMainForm.Minimum) * pourcent / 100;
            if (MsgLabel != null)
                MsgLabel.Text = message;
            Application.DoEvents();
        }

        public static void TraitementFini(string typeTraitement)
        {
            Etape(100, "Traitement terminé (" + typeTraitement + ")");
        }

        public static void TraitementTermine(string message)
        {
            Etape(100, message);
        }

        public static void TraitementErrone()
        {
            Etape(0, "Le traitement a échoué : " + (MsgLabel != null ? MsgLabel.Text : string.Empty));
        }

        public static void InterrompreProgression()
        {
            Etape(0, "Traitement interrompu : " + (MsgLabel != null ? MsgLabel.Text : string.Empty));
        }
    }
}
