/*
 * About box: the program's name from the configuration and its version from the assembly.
 */
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;

namespace Quatevia.Pmsi.Lamda.UI.WinForm
{
    public partial class Apropos : Form
    {
        public Apropos()
        {
            InitializeComponent();
        }

        public void InitialiseAPropos()
        {
            this.lblNom.Text = ConfigurationSettings.AppSettings["nomAppli"] + " " + ConfigurationSettings.AppSettings["typeDonnees"];
            this.lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
