/*
 * Integrity check of the program: the SHA-256 of the executable is compared with the one that the
 * build stores beside it in Lamda.exe.sgn. A changed program or a missing file fails the check.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Quatevia.Pmsi.Lamda.Metier.Versionnalisation
{
    public static class VersionningAppli
    {
        private static string Programme { get { return typeof(VersionningAppli).Assembly.Location; } }

        public static string CalculSignature()
        {
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(File.ReadAllBytes(Programme))).Replace("-", string.Empty);
        }

        public static bool VerificationSignature()
        {
            string fichierSignature = Programme + ".sgn";
            if (File.Exists(fichierSignature)
                && string.Equals(File.ReadAllText(fichierSignature).Trim(), Moteur.ChaineSignatureApplication, StringComparison.OrdinalIgnoreCase))
                return true;
            MessageBox.Show("La signature de l'application n'est pas valide, LAMDA va fermer.", "Lamda - Vérification de l'application",
                MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
        }
    }
}
