/*
 * Sets the establishment's FINESS number: it is written into the ini file and into
 * Moteur.ChaineNoFiness, which the main window's title and the treatments read.
 */
using System;
using System.Windows.Forms;
using Quatevia.Pmsi.Commun.Ini;
using Quatevia.Pmsi.Lamda.Metier;

namespace Quatevia.Pmsi.Lamda.UI.WinForm
{
    public partial class Finess : Form
    {
        public Finess()
        {
            InitializeComponent();
        }

        private void Finess_Load(object sender, EventArgs e)
        {
            this.tbFiness.Text = Moteur.ChaineNoFiness;
        }

        private void btValider_Click(object sender, EventArgs e)
        {
            if (this.tbFiness.Text.Trim().Length != 9)
            {
                MessageBox.Show("Le N° FINESS doit comporter 9 caractères.", "LAMDA - Paramétrage du FINESS ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            new IniFile(Moteur.FichierConfigLamda).Ecrit("Param", "Finess", this.tbFiness.Text.Trim());
            Moteur.InitialiserDoc();
            this.DialogResult = DialogResult.OK;
        }
    }
}
