/*
 * Shared state of the treatments: the settings read from the ini file named by FichierConfigLamda
 * (section Param), the names built from them and the flags that the forms set and test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Quatevia.Pmsi.Commun.Ini;
using Quatevia.Pmsi.Lamda.Metier.Genrsa;
using Quatevia.Pmsi.Lamda.Metier.Preface;

namespace Quatevia.Pmsi.Lamda.Metier
{
    public static class Moteur
    {
        /// <summary>
        /// Must be set before any settings are read, since every read opens this path.
        /// </summary>
        public static string FichierConfigLamda;
        public static string AppliConcernee = string.Empty;
        public static string ChaineNoFiness = string.Empty;
        /// <summary>
        /// Not read from the ini file here; only the sending root is built from it.
        /// </summary>
        public static string ChaineNoFinessEnvoi = string.Empty;
        public static string ChaineAnnee = string.Empty;
        public static string ChainePeriode = string.Empty;
        public static string ChaineIntitulePeriode = string.Empty;
        /// <summary>
        /// Built from the ini values; with FINESS F, year A and period P it is "F.A.P.", the prefix
        /// of every archive and report name of the run.
        /// </summary>
        public static string ChaineRacineNomTraitement = string.Empty;
        public static string ChaineRacineNomTraitementEnvoi = string.Empty;
        public static string ChaineSignatureApplication;
        public static bool BooleenTraitementReussi;
        public static bool BooleenRetransmission;
        public static bool BooleenTraitementGENRSA;
        public static bool BooleenTraitementPREFACE;
        public static bool BooleenTraitementFicActesComplet;
        public static bool BooleenTraitementFicActesCompletReussi;
        public static bool ChangementNoFiness;
        /// <summary>
        /// Defaults to true, so the AppData backup folder is used until the ini file says
        /// otherwise.
        /// </summary>
        public static bool UtilisationRepDefaut = true;
        public static bool FusionEtab;
        public static int EntierTempsCalcule;
        public static int EntierTempsCalculeTotal;
        public static Form FenetreEnCours;

        public static string FicGuideUtilisation { get { return Rep.Demarrage + "GuideUtilisation.pdf"; } }

        /// <summary>
        /// Reads the establishment and period settings and builds the root of the file names from
        /// them. False, after a message, when the ini file is missing.
        /// </summary>
        public static bool LireParametrageMoteur()
        {
            if (!File.Exists(FichierConfigLamda))
            {
                MessageBox.Show("Le fichier de paramétrage " + FichierConfigLamda + " est introuvable.", "Lamda - Paramétrage",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            IniFile ini = new IniFile(FichierConfigLamda);
            // A missing key reads as an empty string, so an incomplete ini file still gives a root
            // such as "F..P.", which VerifierSaisie rejects later.
            ChaineNoFiness = ini.Lit("Param", "Finess");
            ChaineAnnee = ini.Lit("Param", "Annee");
            ChainePeriode = ini.Lit("Param", "Periode");
            ChaineIntitulePeriode = ini.Lit("Param", "IntitulePeriode");
            AppliConcernee = ini.Lit("Param", "AppliConcernee");
            ChaineRacineNomTraitement = ChaineNoFiness + "." + ChaineAnnee + "." + ChainePeriode + ".";
            return true;
        }

        public static bool InitialiseRepTravailSvg()
        {
            try
            {
                // CreateDirectory does nothing for a folder that already exists; any exception
                // from the four calls gives false instead of being raised.
                Directory.CreateDirectory(Rep.SvgLamdaGenrsa);
                Directory.CreateDirectory(Rep.SvgGenrsaConsolidee);
                Directory.CreateDirectory(RepGenrsa.LogGenrsa);
                Directory.CreateDirectory(RepPreface.RepLogPreface);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static void InitialiserDoc()
        {
            // The result is ignored, so a missing ini file only shows the message and leaves the
            // earlier values in place.
            LireParametrageMoteur();
        }

        /// <summary>
        /// Re-reads the settings and the engines' paths before a run and clears the results of the
        /// previous one.
        /// </summary>
        public static bool InitialiserMoteur()
        {
            // The file is read a second time for the engine paths after LireParametrageMoteur has
            // built the root.
            if (!LireParametrageMoteur())
                return false;
            IniFile ini = new IniFile(FichierConfigLamda);
            ChaineRacineNomTraitementEnvoi = ChaineNoFinessEnvoi + "." + ChaineAnnee + "." + ChainePeriode + ".";

            string utilisationRepDefaut = ini.Lit("Param", "UtilisationRepDefaut");
            // An empty value counts as true; otherwise Convert.ToBoolean accepts "True" or "False"
            // in any case and throws a FormatException on any other text.
            UtilisationRepDefaut = utilisationRepDefaut == string.Empty || Convert.ToBoolean(utilisationRepDefaut);
            MoteurGenrsa.DossSauvGENRSA = UtilisationRepDefaut ? Rep.AppData + @"QUATEVIA\Genrsa\\sauvegarde" : ini.Lit("Param", "DossSauvGENRSA");
            MoteurGenrsa.FichierSignatureArchiveEpmsi = ini.Lit("Param", "FichierSignatureGenrsa");
            // The stays flags are cleared here as well, so the forms do not see results of a
            // previous run.
            MoteurGenrsa.ArretConsolid = false;
            MoteurGenrsa.BooleenRechercheDifferencesOK = false;

            MoteurPreface.FicFactNewInterface = ini.Lit("Param", "FicActesNouveauxInterface");
            MoteurPreface.FicFactModifInterface = ini.Lit("Param", "FicActesModifiesInterface");
            MoteurPreface.FicFactCompletInterface = ini.Lit("Param", "FicActesCompletInterface");
            MoteurPreface.DossSauvPREFACE = ini.Lit("Param", "DossSauvPREFACE");
            MoteurPreface.FichierSignatureArchiveEpmsi = ini.Lit("Param", "FichierSignaturePreface");
            // The run can start only if the working folders exist or can be created.
            return InitialiseRepTravailSvg();
        }

        /// <summary>
        /// Checks what the current run needs; the first missing value is reported and gives false.
        /// </summary>
        public static bool VerifierSaisie()
        {
            string erreur = null;
            // The checks run in this order and stop at the first failure: FINESS length of exactly
            // nine, then year and period, then the inputs of each selected treatment.
            if (ChaineNoFiness.Length != 9)
                erreur = "Le N° FINESS doit comporter 9 caractères.";
            else if (ChaineAnnee == string.Empty || ChainePeriode == string.Empty)
                erreur = "L'année et la période de traitement doivent être renseignées.";
            else if (BooleenTraitementGENRSA && string.IsNullOrEmpty(MoteurGenrsa.DossSauvGENRSA))
                erreur = "Veuillez renseigner le dossier des fichiers de sauvegarde d'origine.";
            else if (BooleenTraitementFicActesComplet && !File.Exists(MoteurPreface.FicFactCompletInterface))
                erreur = "Le fichier complet de factures des actes et consultations externes est introuvable.";
            else if (BooleenTraitementPREFACE && !File.Exists(MoteurPreface.FicFactNewInterface) && !File.Exists(MoteurPreface.FicFactModifInterface))
                erreur = "Veuillez renseigner un fichier de factures nouvelles ou modifiées existant.";
            if (erreur == null)
                return true;
            MessageBox.Show(erreur, "Lamda - Vérification de la saisie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
