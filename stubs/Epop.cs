// Stand-in for the maker's ePOP3 transmission client, which cannot be had here: it keeps
// the client configuration (an XML file), a basket of files, a settings control, and a
// transmitter. The national server is not rebuilt: "sending" copies the basket's files into
// the local folder named by EpmsiURL.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Quatevia.ePOP3
{
    public class EPOPClientConfiguration
    {
        public bool DirectConnect { get; set; }
        public bool EncryptTransmission { get; set; }
        public string EpmsiPassword { get; set; } = "";
        public string EpmsiURL { get; set; } = "";
        public string EpmsiUser { get; set; } = "";
        public string EpopServerIP { get; set; } = "";
        public uint EpopServerPort { get; set; } = 3358;
        public string FileName { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "quatevia", "epop3", "epopclient3config.xml");
        public string ProxyHost { get; set; } = "";
        public string ProxyPassword { get; set; } = "";
        public int ProxyPort { get; set; }
        public string ProxyUser { get; set; } = "";
        public string TempPath { get; set; } = "";
        public bool UseProxy { get; set; }
        public bool UseProxyAutentification { get; set; }

        public void LoadFromFile()
        {
            if (!File.Exists(FileName))
                return;

            EPOPClientConfiguration lu;
            var serializer = new XmlSerializer(typeof(EPOPClientConfiguration));
            using (var stream = File.OpenRead(FileName))
                lu = (EPOPClientConfiguration)serializer.Deserialize(stream);

            DirectConnect = lu.DirectConnect;
            EncryptTransmission = lu.EncryptTransmission;
            EpmsiPassword = lu.EpmsiPassword;
            EpmsiURL = lu.EpmsiURL;
            EpmsiUser = lu.EpmsiUser;
            EpopServerIP = lu.EpopServerIP;
            EpopServerPort = lu.EpopServerPort;
            ProxyHost = lu.ProxyHost;
            ProxyPassword = lu.ProxyPassword;
            ProxyPort = lu.ProxyPort;
            ProxyUser = lu.ProxyUser;
            TempPath = lu.TempPath;
            UseProxy = lu.UseProxy;
            UseProxyAutentification = lu.UseProxyAutentification;
        }

        public void SaveToFile()
        {
            string dossier = Path.GetDirectoryName(FileName);
            if (!string.IsNullOrEmpty(dossier))
                Directory.CreateDirectory(dossier);

            var serializer = new XmlSerializer(typeof(EPOPClientConfiguration));
            using (var stream = File.Create(FileName))
                serializer.Serialize(stream, this);
        }
    }

    public class Basket
    {
        private readonly List<string> _files = new List<string>();

        // The name is not used by this stand-in (the callers pass an empty string).
        public Basket(string name)
        {
        }

        public List<string> Files
        {
            get { return _files; }
        }

        public void AddFile(string path)
        {
            _files.Add(path);
        }
    }
}

namespace Quatevia.ePOP3.Interface.Client
{
    public static class ClientTransmitter
    {
        public static void TransmitBasket(Basket basket, EPOPClientConfiguration configuration)
        {
            string destination = configuration.EpmsiURL;
            if (string.IsNullOrEmpty(destination))
                throw new Exception("Aucune destination d'envoi n'est paramétrée (EpmsiURL).");
            if (destination.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
                destination = new Uri(destination).LocalPath;

            foreach (string fichier in basket.Files)
            {
                if (!File.Exists(fichier))
                    throw new FileNotFoundException("Le fichier " + fichier + " n'existe pas.", fichier);

                Directory.CreateDirectory(destination);
                File.Copy(fichier, Path.Combine(destination, Path.GetFileName(fichier)), true);
            }
        }
    }

    public class ConfigurationInterface : UserControl
    {
        private const int HauteurLigne = 24;
        private int _ligne;

        private readonly TextBox tbEpmsiURL;
        private readonly TextBox tbEpmsiUser;
        private readonly TextBox tbEpmsiPassword;
        private readonly TextBox tbEpopServerIP;
        private readonly TextBox tbEpopServerPort;
        private readonly CheckBox chkDirectConnect;
        private readonly CheckBox chkEncryptTransmission;
        private readonly CheckBox chkUseProxy;
        private readonly TextBox tbProxyHost;
        private readonly TextBox tbProxyPort;
        private readonly CheckBox chkUseProxyAutentification;
        private readonly TextBox tbProxyUser;
        private readonly TextBox tbProxyPassword;
        private readonly TextBox tbTempPath;
        private readonly TextBox tbFileName;

        public ConfigurationInterface()
        {
            Size = new Size(403, 241);
            AutoScroll = true;

            tbEpmsiURL = AjouteTexte("EpmsiURL", "Adresse e-PMSI :");
            tbEpmsiUser = AjouteTexte("EpmsiUser", "Utilisateur e-PMSI :");
            tbEpmsiPassword = AjouteTexte("EpmsiPassword", "Mot de passe e-PMSI :");
            tbEpmsiPassword.UseSystemPasswordChar = true;
            tbEpopServerIP = AjouteTexte("EpopServerIP", "Serveur ePOP :");
            tbEpopServerPort = AjouteTexte("EpopServerPort", "Port du serveur :");
            chkDirectConnect = AjouteCase("DirectConnect", "Connexion directe");
            chkEncryptTransmission = AjouteCase("EncryptTransmission", "Chiffrer la transmission");
            chkUseProxy = AjouteCase("UseProxy", "Utiliser un proxy");
            tbProxyHost = AjouteTexte("ProxyHost", "Proxy :");
            tbProxyPort = AjouteTexte("ProxyPort", "Port du proxy :");
            chkUseProxyAutentification = AjouteCase("UseProxyAutentification", "Authentification proxy");
            tbProxyUser = AjouteTexte("ProxyUser", "Utilisateur proxy :");
            tbProxyPassword = AjouteTexte("ProxyPassword", "Mot de passe proxy :");
            tbProxyPassword.UseSystemPasswordChar = true;
            tbTempPath = AjouteTexte("TempPath", "Dossier temporaire :");
            tbFileName = AjouteTexte("FileName", "Fichier de configuration :");
        }

        public EPOPClientConfiguration Configuration { get; set; }

        public void ConfigurationFromFile()
        {
            Configuration.LoadFromFile();
        }

        public void ConfigurationToScreen()
        {
            tbEpmsiURL.Text = Configuration.EpmsiURL;
            tbEpmsiUser.Text = Configuration.EpmsiUser;
            tbEpmsiPassword.Text = Configuration.EpmsiPassword;
            tbEpopServerIP.Text = Configuration.EpopServerIP;
            tbEpopServerPort.Text = Configuration.EpopServerPort.ToString();
            chkDirectConnect.Checked = Configuration.DirectConnect;
            chkEncryptTransmission.Checked = Configuration.EncryptTransmission;
            chkUseProxy.Checked = Configuration.UseProxy;
            tbProxyHost.Text = Configuration.ProxyHost;
            tbProxyPort.Text = Configuration.ProxyPort.ToString();
            chkUseProxyAutentification.Checked = Configuration.UseProxyAutentification;
            tbProxyUser.Text = Configuration.ProxyUser;
            tbProxyPassword.Text = Configuration.ProxyPassword;
            tbTempPath.Text = Configuration.TempPath;
            tbFileName.Text = Configuration.FileName;
        }

        public void ConfigurationFromScreen()
        {
            Configuration.EpmsiURL = tbEpmsiURL.Text;
            Configuration.EpmsiUser = tbEpmsiUser.Text;
            Configuration.EpmsiPassword = tbEpmsiPassword.Text;
            Configuration.EpopServerIP = tbEpopServerIP.Text;
            Configuration.EpopServerPort = uint.Parse(tbEpopServerPort.Text);
            Configuration.DirectConnect = chkDirectConnect.Checked;
            Configuration.EncryptTransmission = chkEncryptTransmission.Checked;
            Configuration.UseProxy = chkUseProxy.Checked;
            Configuration.ProxyHost = tbProxyHost.Text;
            Configuration.ProxyPort = int.Parse(tbProxyPort.Text);
            Configuration.UseProxyAutentification = chkUseProxyAutentification.Checked;
            Configuration.ProxyUser = tbProxyUser.Text;
            Configuration.ProxyPassword = tbProxyPassword.Text;
            Configuration.TempPath = tbTempPath.Text;
            Configuration.FileName = tbFileName.Text;
        }

        public void ConfigurationToFile()
        {
            Configuration.SaveToFile();
        }

        private TextBox AjouteTexte(string propriete, string libelle)
        {
            var label = new Label();
            label.Name = "lbl" + propriete;
            label.Text = libelle;
            label.Location = new Point(3, 3 + _ligne * HauteurLigne + 3);
            label.Size = new Size(140, 17);
            Controls.Add(label);

            var texte = new TextBox();
            texte.Name = "tb" + propriete;
            texte.Location = new Point(148, 3 + _ligne * HauteurLigne);
            texte.Size = new Size(230, 20);
            Controls.Add(texte);

            _ligne++;
            return texte;
        }

        private CheckBox AjouteCase(string propriete, string libelle)
        {
            var caseACocher = new CheckBox();
            caseACocher.Name = "chk" + propriete;
            caseACocher.Text = libelle;
            caseACocher.Location = new Point(148, 3 + _ligne * HauteurLigne);
            caseACocher.Size = new Size(230, 20);
            Controls.Add(caseACocher);

            _ligne++;
            return caseACocher;
        }
    }
}
