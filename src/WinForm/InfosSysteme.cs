/*
 * Shows the system information: operating system, runtime, machine, user and the program's
 * folders and settings file.
 */
using System;
using System.Windows.Forms;
using Quatevia.Pmsi.Lamda.Metier;

namespace Quatevia.Pmsi.Lamda.UI.WinForm
{
    public partial class InfosSysteme : Form
    {
        public InfosSysteme()
        {
            InitializeComponent();
        }

        private void InfosSysteme_Load(object sender, EventArgs e)
        {
            this.tbInfos.Lines = new[]
            {
                "Système d'exploitation : " + Environment.OSVersion,
                "Version du CLR : " + Environment.Version,
                "Système 64 bits : " + Environment.Is64BitOperatingSystem,
                "Nom de l'ordinateur : " + Environment.MachineName,
                "Utilisateur : " + Environment.UserName,
                "Processeurs : " + Environment.ProcessorCount,
                "Dossier de l'application : " + Rep.Demarrage,
                "Dossier des données : " + Rep.Lamda,
                "Fichier de paramétrage : " + Moteur.FichierConfigLamda,
            };
        }
    }
}
