/*
 * Signature of an archive: the hex MD5 of its bytes. The signature file written for an archive is
 * compared with the one chosen in the dialogs before a treatment uses that archive.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Quatevia.Pmsi.Lamda.Metier.SignatureArchive
{
    public static class Signature
    {
        public static string Calculer(string fichier)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(fichier))).Replace("-", string.Empty);
        }

        /// <summary>
        /// True when no signature file is chosen, or when its first line is the archive's signature.
        /// </summary>
        public static bool Verifier(string fichierArchive, string fichierSignature)
        {
            if (string.IsNullOrEmpty(fichierSignature))
                return true;
            if (!File.Exists(fichierSignature))
                return false;
            string[] lignes = File.ReadAllLines(fichierSignature);
            return lignes.Length > 0 && lignes[0].Trim() == Calculer(fichierArchive);
        }

        /// <summary>
        /// Writes the signature of the archive into fichierSignature and tells the user, over the
        /// window in Moteur.FenetreEnCours.
        /// </summary>
        public static bool Generer(FileInfo archive, string fichierSignature, string application)
        {
            string titre = "Lamda - Signature " + application;
            if (archive == null)
            {
                MessageBox.Show(Moteur.FenetreEnCours, "Aucune archive " + application + " d'origine n'a été trouvée.", titre, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            File.WriteAllText(fichierSignature, Calculer(archive.FullName) + Environment.NewLine + archive.Name + Environment.NewLine);
            MessageBox.Show(Moteur.FenetreEnCours, "La signature de l'archive " + archive.Name + " a été écrite dans le fichier " + fichierSignature, titre, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
    }
}
