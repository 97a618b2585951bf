/*
 * Sets one value of the Paramétrage menu, shown with its current value: the FINESS (see Finess),
 * the treatment period or the year. The value is written under its key in the ini file's [Param]
 * section and Moteur reads it again, so the main window's title and the treatments see it at once.
 */
using System;
using System.Windows.Forms;
using Quatevia.Pmsi.Commun.Ini;
using Quatevia.Pmsi.Lamda.Metier;

namespace Quatevia.Pmsi.Lamda.UI.WinForm
{
    public partial class SaisirParametre : Form
    {
        // The key that Moteur.LireParametrageMoteur reads: "Finess", "Periode" or "Annee".
        private readonly string _cle;

        public SaisirParametre(string cle, string intitule, string valeur)
        {
            InitializeComponent();
            _cle = cle;
            this.lblValeur.Text = intitule;
            this.tbValeur.Text = valeur;
            this.Text = "LAMDA - Paramétrage - " + intitule;
        }

        protected virtual bool Valide(string valeur)
        {
            return true;
        }

        private void btValider_Click(object sender, EventArgs e)
        {
            string valeur = this.tbValeur.Text.Trim();
            if (!Valide(valeur))
                return;
            IniFile ini = new IniFile(Moteur.FichierConfigLamda);
            ini.Ecrit("Param", _cle, valeur);
            // The title shows the period by its label, the month M<period> (M12 for period 12).
            if (_cle == "Periode")
                ini.Ecrit("Param", "IntitulePeriode", valeur == string.Empty ? string.Empty : "M" + valeur);
            Moteur.InitialiserDoc();
            this.DialogResult = DialogResult.OK;
        }
    }
}
