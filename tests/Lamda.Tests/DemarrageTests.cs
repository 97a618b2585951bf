/*
 * Checks what happens at start-up. The main window takes the FINESS, the period label and the year
 * from the ini written by Donnees. A changed application signature is refused, with its message
 * caught by the modal-window closer.
 */
using System.IO;
using NUnit.Framework;
using Quatevia.Pmsi.Lamda.Metier;
using Quatevia.Pmsi.Lamda.Metier.Versionnalisation;
using Quatevia.Pmsi.Lamda.UI.WinForm;

namespace Quatevia.Pmsi.Lamda.Tests
{
    public class DemarrageTests : Donnees
    {
        [Test]
        public void LaFenetrePrincipaleLitLIniEtLeFinessDEnvoi()
        {
            File.WriteAllText(Dossier + "LAMDA/finess.txt", "012345678\r\n");
            MainForm principale = new MainForm();
            principale.Show();

            StringAssert.Contains("[123456789] [M12] [2015]", principale.Text);
            Assert.AreEqual("529634107", Moteur.ChaineNoFinessEnvoi);
            Assert.IsTrue(Moteur.ChangementNoFiness);
            principale.Close();
        }

        [Test]
        public void LaSignatureDeLApplicationChangeeEstRefusee()
        {
            Moteur.ChaineSignatureApplication = VersionningAppli.CalculSignature();
            Assert.IsTrue(VersionningAppli.VerificationSignature());

            // Putting 0 first leaves the value unchanged when it already began with 0, so 1 is
            // used in that case; either way the stored signature no longer matches the computed
            // one.
            Moteur.ChaineSignatureApplication = "0" + Moteur.ChaineSignatureApplication.Substring(1);
            if (Moteur.ChaineSignatureApplication == VersionningAppli.CalculSignature())
                Moteur.ChaineSignatureApplication = "1" + Moteur.ChaineSignatureApplication.Substring(1);
            Assert.IsFalse(VersionningAppli.VerificationSignature());
            Assert.IsNotNull(Message("signature de l'application n'est pas valide"));
        }
    }
}
