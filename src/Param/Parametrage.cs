/*
 * Finds the application's configuration file and reads the archive folder path from its
 * CheminArchives element. Both paths are static, so every instance and caller shares them. The
 * parameterless constructor picks the file path and reads it, warning of an unreadable file but
 * not of a missing one. The other constructor only sets the path, so Lecture must be called
 * afterwards to fill CheminDossSauv.
 */
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Configuration;
namespace Quatevia.Pmsi.Lamda.UI.Param
{
	/// <summary>
	/// Gestion du paramétrage de Lamda.
	/// </summary>
	public class Parametrage
	{
		//chemin du fichier de configuration
		private static string _cheminFicConfig;
        //chemin du répertoire des archives
        private static string _cheminDossSauv;

        public Parametrage()
        {
           // Any exception raised while locating or reading the file stays inside this
           // constructor and is shown as a warning; CheminDossSauv can then remain unset.
           try
            {
                // If the pathFicConf setting is missing or empty, the code falls back to a file
                // beside the executable.
                string cheminFichierConfigParametre = System.Configuration.ConfigurationSettings.AppSettings["pathFicConf"];
                if (!string.IsNullOrEmpty(cheminFichierConfigParametre))
                {
                    _cheminFicConfig = cheminFichierConfigParametre;

                }
                else
                {
                    // If the executable is in C:\App, this gives C:\App\Lamda.ini.
                    _cheminFicConfig = Path.Combine(System.Windows.Forms.Application.StartupPath, "Lamda.ini");
                }
                // Passing false means a missing file shows no warning, and the archive path keeps
                // its previous value.
                Param.Parametrage.Lecture(false);
            }
            catch (System.Exception ex)
            {
                string message = "Le fichier de configuration n'a pas pu être lu : " + ex.Message;
                MessageBox.Show(message, "Lamda - Paramétrage : Gestion des paramètres", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
			
        }  
		/// <summary>
		/// This constructor overwrites the shared path for every user of the class, and it reads
		/// nothing.
		/// </summary>
		public Parametrage(string cheminFicConfig)
		{
			_cheminFicConfig=cheminFicConfig;
		}
		
		/// <summary>
		/// chemin du fichier de configuration
		/// </summary>
		public static string CheminFicConfig
		{
			get { return _cheminFicConfig; }
			set { _cheminFicConfig = value; }
		}
        public static string CheminDossSauv
        {
            get { return _cheminDossSauv; }
            set { _cheminDossSauv = value; }
        }
        /// <summary>
        /// lecture du fichier de paramètres
        /// </summary>
        public static void Lecture()
        {
            if (File.Exists(_cheminFicConfig))
            {
                XmlDocument XmlD = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while the document
                // loads.
                XmlD.XmlResolver = null;
                XmlD.Load(_cheminFicConfig);
                System.Xml.XmlNodeList list;
                list = XmlD.GetElementsByTagName("CheminArchives");

                // When there are several CheminArchives elements, the last one's text wins; when
                // there are none, the previous value is kept.
                foreach (XmlNode xn in list)
                {
                    _cheminDossSauv = xn.InnerText;
                }
            }
            else
            {
                string message = "Le fichier de configuration n'a pas pu être trouvé, le traitement ne peut pas s'effectuer";
                MessageBox.Show(message, "Lamda - Paramétrage : Gestion des paramètres", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Reads the file the same way as Lecture(), but warns about a missing file only when
        /// testFicExist is true.
        /// </summary>
        public static void Lecture(bool testFicExist)
        {
            if (File.Exists(_cheminFicConfig))
            {
                XmlDocument XmlD = new XmlDocument();
                XmlD.XmlResolver = null;
                XmlD.Load(_cheminFicConfig);
                System.Xml.XmlNodeList list;
                list = XmlD.GetElementsByTagName("CheminArchives");

                foreach (XmlNode xn in list)
                {
                    _cheminDossSauv = xn.InnerText;
                }
            }
            else
            {
                if (testFicExist)
                {
                    string message = "Le fichier de configuration n'a pas pu être trouvé, le traitement ne peut pas s'effectuer";
                    MessageBox.Show(message, "Lamda - Paramétrage : Gestion des paramètres", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
