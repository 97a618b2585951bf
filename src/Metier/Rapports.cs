/*
 * Report files of the stays treatment, written by MoteurGenrsa.Lancer under RepGenrsa.LogGenrsa
 * and opened by the Rapports menu of the Séjours dialog.
 */
using Quatevia.Pmsi.Lamda.Metier.Genrsa;

namespace Quatevia.Pmsi.Lamda.Metier
{
    public static class Rapports
    {
        public static string Fichier(string nom)
        {
            return RepGenrsa.LogGenrsa + Moteur.ChaineRacineNomTraitement + nom + ".txt";
        }

        public static string FicRapportFinal { get { return Fichier("rapport.final"); } }
        public static string FicRapportRssNouveaux { get { return Fichier("rss.nouveaux"); } }
        public static string FicRapportRssModifies { get { return Fichier("rss.modifies"); } }
        public static string FicRapportRssAnnuleRemplace { get { return Fichier("rss.annule_remplace"); } }
        public static string FicRapportRssSupprimes { get { return Fichier("rss.supprimes"); } }
        public static string FicRapportAnoModifies { get { return Fichier("ano.modifies"); } }
        public static string FicRapportMedNouveaux { get { return Fichier("med.nouveaux"); } }
        public static string FicRapportMedSupprimes { get { return Fichier("med.supprimes"); } }
        public static string FicRapportDMINouveaux { get { return Fichier("dmi.nouveaux"); } }
        public static string FicRapportDMISupprimes { get { return Fichier("dmi.supprimes"); } }
        public static string FicRapportPONouveaux { get { return Fichier("po.nouveaux"); } }
        public static string FicRapportPOSupprimes { get { return Fichier("po.supprimes"); } }
        public static string FicRapportPIENouveaux { get { return Fichier("pie.nouveaux"); } }
        public static string FicRapportPIESupprimes { get { return Fichier("pie.supprimes"); } }
        public static string FicRapportDiapNouveaux { get { return Fichier("diap.nouveaux"); } }
        public static string FicRapportDiapSupprimes { get { return Fichier("diap.supprimes"); } }
        public static string FicRapportMedAtuNouveaux { get { return Fichier("medatu.nouveaux"); } }
        public static string FicRapportMedAtuSupprimes { get { return Fichier("medatu.supprimes"); } }
        public static string FicRapportMedThromboNouveaux { get { return Fichier("medthrombo.nouveaux"); } }
        public static string FicRapportMedThromboSupprimes { get { return Fichier("medthrombo.supprimes"); } }
        public static string FicRapportProthesePIPNouveaux { get { return Fichier("pip.nouveaux"); } }
        public static string FicRapportProthesePIPSupprimes { get { return Fichier("pip.supprimes"); } }
        public static string FicRapportOrpNouveaux { get { return Fichier("orp.nouveaux"); } }
        public static string FicRapportOrpSupprimes { get { return Fichier("orp.supprimes"); } }
        public static string FicRapportEnqNouveaux { get { return Fichier("enq.nouveaux"); } }
        public static string FicRapportEnqSupprimes { get { return Fichier("enq.supprimes"); } }
    }
}
