/*
 * Keeps the list of establishments that were merged or changed their FINESS number, and starts the
 * merge for the configured processing application. On load, the form reads the merge file into
 * maTable, one Etab per "FINESS;Nom" line, and binds the grid to that same ArrayList. Adding,
 * updating and deleting change maTable in place, then refresh the grid's CurrencyManager. Grid
 * positions therefore index maTable directly. Valider sorts the list by FINESS and rewrites the
 * file, or deletes the file when the list is empty. Lancer uses AppliConcernee, read from the
 * config file at load, to choose the merge routine.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Quatevia.Pmsi.Lamda.UI.WinForm.Fenetres
{
    /// <summary>
    /// Fenêtre de saisie des établissements à fusionner.
    /// </summary>
    public class SaisirFusion : System.Windows.Forms.Form
    {
        #region Constucteurs et Destructeur

        /// <summary>
        /// Méthode constructeur.
        /// </summary>
        public SaisirFusion()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
        }

        /// <summary>
        /// Méthode destructeur.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from the finalizer path, as
            // in the usual dispose pattern.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Déclaration de variables

        #region Classes supplémentaires
        /// <summary>
        /// One entry of the merge list: a FINESS number and an establishment name, the two fields
        /// of one file line. CompareTo orders entries by FINESS alone, so ArrayList.Sort in
        /// btValider_Click writes the file in FINESS order, and two entries with the same FINESS
        /// compare equal.
        /// </summary>
        private class Etab : System.IComparable
        {
            /// <summary>
            /// The grid columns bind through DataPropertyName "Finess" and "Nom", so these property
            /// names must match those set in InitializeComponent.
            /// </summary>
            public string Finess { get; set; }
            public string Nom { get; set; }

            // Implements IComparable interface
            public int CompareTo(object obj)
            {
                // Anything that is not an Etab, null included, reaches the exception, so maTable
                // must hold only Etab objects for Sort to succeed.
                if (obj is Etab)
                {
                    Etab temp = (Etab)obj;
                    // string.CompareTo is culture-sensitive, so the saved order follows the
                    // current culture's rules rather than raw character codes.
                    return this.Finess.CompareTo(temp.Finess);
                }
                throw new ArgumentException("L'objet n'est pas un établissement.");
            }

        }
        #endregion

        #region Composants spécifiques
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btValider;
        private System.Windows.Forms.DataGridView dgFusion;
        private System.Windows.Forms.Label lblMess;
        private System.Windows.Forms.Button btSuppr;
        private System.Windows.Forms.Button btAjout;
        private System.Windows.Forms.Button btMettreAJour;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbNomEtab;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbFiness;
        private System.Windows.Forms.Label label1;
        private DataGridViewTextBoxColumn Finess;
        private DataGridViewTextBoxColumn Nom;
        private System.Windows.Forms.Button btLancer;

        #endregion

        // Liste des établissements à fusionner
        private ArrayList maTable = new ArrayList();                // Memorisation des etablissements saisis
                
        #endregion

        #region Initialisations
        /// <summary>
        /// Méthode permettant d'initialiser la fenêtre.
        /// </summary>
        private void Fusion_Load(object sender, System.EventArgs e)
        {
            string MaLigne = System.String.Empty;
            // The reader is declared outside the try so the finally block can close it even when
            // reading stops on an exception.
            System.IO.StreamReader MonFicLu = null;
            
            // Message d'information au chargement de la fenetre
            string MonMessage = "Ces informations ne sont à saisir que pour les établissements " + System.Environment.NewLine;
            MonMessage += "qui ont fait l'objet d'une fusion ou bien d'un changement de N° FINESS.";
            lblMess.Text = MonMessage;

            try
            {
                // When the file is absent the grid stays unbound (DataSource null), a case
                // btSuppr_Click and dgFusion_Click test for.
                if (System.IO.File.Exists(Quatevia.Pmsi.Lamda.Metier.Fic.FicFusion))
                {
                    // Encoding.Default is the machine's ANSI code page; btValider_Click writes
                    // with the same encoding, so accented names read back unchanged.
                    MonFicLu = new System.IO.StreamReader(Quatevia.Pmsi.Lamda.Metier.Fic.FicFusion, System.Text.Encoding.Default);

                    // Lecture du fichier des fusions
                    while ((MaLigne = MonFicLu.ReadLine()) != null)
                    {
                        // Blank lines are skipped instead of becoming empty entries.
                        if (MaLigne.Length > 0)
                        {
                            Etab OneEtab = new Etab();
                            // Recuperation du FINESS et du nom se trouvant dans la ligne
                            string[] MaChaine = MaLigne.Split(new char[] { ';' }, 2);
                            // The line "A;B;C" gives Finess "A" and Nom "B;C". A non-empty line
                            // without a semicolon makes MaChaine[1] throw, which goes to the catch
                            // below: the rest of the file is not read, and the button states and
                            // AppliConcernee below are not set.
                            OneEtab.Finess = MaChaine[0];
                            OneEtab.Nom = MaChaine[1];

                            maTable.Add(OneEtab);
                        }

                    }

                    // Affichage du datagrid avec le contenu du fichier
                    dgFusion.DataSource = maTable;
                    // Control.Refresh only repaints; it does not make the grid re-read the list.
                    dgFusion.Refresh();
                }

                // Condition pour pouvoir lancer les fusions
                if (maTable.Count == 0)
                {
                    // Launch and update are usable only with at least one entry; btAjout_Click and
                    // btSuppr_Click repeat this test after each change.
                    btLancer.Enabled = false;
                    btMettreAJour.Enabled = false;
                }
                else
                {
                    btLancer.Enabled = true;
                    btMettreAJour.Enabled = true;
                }

                // Récupération du nom de l'application concernée par la fusion
                Quatevia.Pmsi.Commun.Ini.IniFile ficIni = new Quatevia.Pmsi.Commun.Ini.IniFile(Quatevia.Pmsi.Lamda.Metier.Moteur.FichierConfigLamda);     // Lecture du fichier de config
                // AppliConcernee is kept on the shared Moteur class and read by btLancer_Click to
                // choose the merge routine.
                Quatevia.Pmsi.Lamda.Metier.Moteur.AppliConcernee = ficIni.Lit("Param", "AppliConcernee");
            }
            catch (System.Exception ex)
            {
                string Erreur = "Une erreur s'est produite lors du chargement de la fenêtre de gestion des fusions" + System.Environment.NewLine;
                Erreur += "L'erreur est la suivante : " + ex.Message;
                MessageBox.Show(Erreur, "LAMDA - Fusion d'établissements", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Any load error is shown and the form stays open with whatever entries were read
                // before the error.
                return;
            }
            finally
            {
                // Runs on success, on error and after the return above, so the file handle is
                // released in every case.
                if (MonFicLu != null)
                {
                    MonFicLu.Close();
                }
            }

        }

        #endregion

        #region Evènements
        /// <summary>
        /// Evènement déclenché au click du bouton de mise à jour de l'établissement sélectionné dans le datagrid.
        /// </summary>
        private void btMettreAJour_Click(object sender, System.EventArgs e)
        {
            // Position is the row the binding manager treats as current, that is, the row selected
            // in the grid.
            CurrencyManager currentMgr = (CurrencyManager)BindingContext[dgFusion.DataSource];
            int position = currentMgr.Position;
            // The current row moves up one, but the replacement below still uses the saved
            // position, and the row is selected again after the refresh, so a second press
            // replaces the same entry. Example: with row 2 selected, maTable[2] is replaced.
            if (position > 0)
            {
                currentMgr.Position = position - 1;
            }

            // Chargement du nouvel élément a l'index correspondant
            Etab ModEtab = new Etab();
            ModEtab.Finess = tbFiness.Text;
            ModEtab.Nom = tbNomEtab.Text;
            // A new Etab replaces the old object rather than editing it. Unlike btAjout_Click,
            // this does not compare the FINESS against the other entries.
            maTable[position] = ModEtab;

            if (currentMgr != null)
            {
                // ArrayList raises no change notifications, so Refresh makes the bound grid
                // re-read the list and show the new values.
                currentMgr.Refresh();
                currentMgr.Position = position;
            }
        }

        /// <summary>
        /// Méthode déclenchée a l'ajout de la saisie.
        /// </summary>
        private void btAjout_Click(object sender, System.EventArgs e)
        {
            // Recherche si le FINESS est déja dans la liste
            if (maTable.Count > 0)
            {
                // Parcours de la table affectée
                foreach (Etab o in maTable)
                {
                    // The comparison is exact and case-sensitive; tbFiness upper-cases typed text,
                    // so typing case alone does not create a second entry.
                    if (o.Finess == tbFiness.Text)
                    {
                        string Mess = "Ce FINESS est déja présent dans la liste des établissements à fusionner";
                        MessageBox.Show(Mess, "LAMDA - Fusion d'établissements ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }

            // Stockage dans la table
            Etab NewEtab = new Etab();
            NewEtab.Finess = tbFiness.Text;
            NewEtab.Nom = tbNomEtab.Text;
            // New entries go to the end; FINESS order is applied only when the list is saved.
            maTable.Add(NewEtab);

            // Affectation du datagrid
            dgFusion.DataSource = maTable;

            // Condition pour pouvoir lancer les fusions
            if (maTable.Count == 0)
            {
                btLancer.Enabled = false;
                btMettreAJour.Enabled = false;
            }
            else
            {
                btLancer.Enabled = true;
                btMettreAJour.Enabled = true;
            }

            // Refresh re-reads the list so the appended row appears; on the first add this also
            // covers the grid that was just bound.
            CurrencyManager currentMgr = (CurrencyManager)dgFusion.BindingContext[dgFusion.DataSource];
            if (currentMgr != null)
            {
                currentMgr.Refresh();
            }
        }

        /// <summary>
        /// Méthode déclenchée a la suppression de la saisie.
        /// </summary>
        private void btSuppr_Click(object sender, System.EventArgs e)
        {
            // The grid is unbound when the file was absent and nothing has been added yet.
            if (dgFusion.DataSource == null)
            {
                return;
            }

            CurrencyManager currentMgr = (CurrencyManager)BindingContext[dgFusion.DataSource];
            int position = currentMgr.Position;
            // Position -1 means there is no current row, as with an empty list.
            if (position < 0)
            {
                return;
            }
            // Moving the current row up first keeps it on a valid index after removal. Removing
            // row 2 of three leaves the manager on row 1, while removing row 0 leaves it at 0.
            if (position > 0)
            {
                currentMgr.Position = position - 1;
            }

            // Suppression de l'élément à l'index correspondant
            maTable.RemoveAt(position);

            // Condition pour pouvoir lancer les fusions
            if (maTable.Count == 0)
            {
                // Emptying the list only disables the buttons; the file keeps its lines until
                // Valider is pressed.
                btLancer.Enabled = false;
                btMettreAJour.Enabled = false;
            }
            else
            {
                btLancer.Enabled = true;
                btMettreAJour.Enabled = true;
            }

            if (currentMgr != null)
            {
                currentMgr.Refresh();
            }
        }

        /// <summary>
        /// Méthode déclenchée a la validation de la saisie.
        /// </summary>
        private void btValider_Click(object sender, System.EventArgs e)
        {
            string ligneFus = System.String.Empty;
            // The writer is declared outside the try so the finally block can reach it as well as
            // the using block.
            System.IO.StreamWriter MonFicEcr = null;

            try
            {
                // REECRITURE DU FICHIER DES FUSIONS
                if (maTable.Count > 0)
                {
                    // Tri de la table par FINESS
                    maTable.Sort();
                    // Passing false overwrites the file, so it then holds exactly the entries of
                    // maTable, in the order Sort left them.
                    using (MonFicEcr = new System.IO.StreamWriter(Quatevia.Pmsi.Lamda.Metier.Fic.FicFusion, false, System.Text.Encoding.Default)) // Ecritures dans le fichier
                    {
                        // Ecriture de chaque établissement
                        foreach (Etab etab in maTable)
                        {
                            // A semicolon inside a name is kept: Fusion_Load splits at the first
                            // semicolon only. Example: Nom "B;C" is saved as "A;B;C" and reloads
                            // as Nom "B;C".
                            ligneFus = etab.Finess + ";" + etab.Nom;
                            MonFicEcr.WriteLine(ligneFus);
                        }
                    }
                }
                else
                {
                    // Suppression du fichier
                    if (System.IO.File.Exists(Quatevia.Pmsi.Lamda.Metier.Fic.FicFusion))
                    {
                        try
                        {
                            // An empty list removes the file instead of leaving it empty. A failed
                            // delete shows its own error and returns before the success message.
                            System.IO.File.Delete(Quatevia.Pmsi.Lamda.Metier.Fic.FicFusion);
                        }
                        catch (System.Exception ex)
                        {
                            string messageFus = "La liste des établissements à fusionner est vide. ";
                            messageFus += "La suppression du fichier des fusions : " + Quatevia.Pmsi.Lamda.Metier.Fic.FicFusion + " n'a pas abouti. L'erreur est la suivante : ";
                            messageFus += System.Environment.NewLine + System.Environment.NewLine;
                            messageFus += ex.Message;
                            MessageBox.Show(messageFus, "LAMDA - Fusion d'établissements ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }

                // Affichage dans le datagrid du fichier enregistré
                dgFusion.Refresh();

                // Message a l'utilisateur
                if(System.IO.File.Exists(Quatevia.Pmsi.Lamda.Metier.Fic.FicFusion))
                {
                    // The success message appears only if the file exists after saving, so an
                    // emptied list that deleted the file ends without a message.
                    string MessageFusionEnr = "La liste des établissements à fusionner a été sauvegardée dans le fichier : " + Quatevia.Pmsi.Lamda.Metier.Fic.FicFusion + "." + System.Environment.NewLine;
                    MessageFusionEnr += "Vous pouvez, à présent effectuer la fusion des établissements.";
                    MessageBox.Show(MessageFusionEnr, "LAMDA - Fusion d'établissements ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception ex)
            {
                // Errors raised while sorting or writing arrive here; the file may then hold only
                // part of the list.
                string messageerr = "La liste des établissements à fusionner n'a pas pu être enregistrée. La fusion ne pourra pas être effectuée. ";
                messageerr += "L'erreur est la suivante : ";
                messageerr += System.Environment.NewLine + System.Environment.NewLine;
                messageerr += ex.Message;
                MessageBox.Show(messageerr, "LAMDA - Fusion d'établissements ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                if (MonFicEcr != null)
                {
                    // Close is called on a writer the using block may already have disposed.
                    MonFicEcr.Close();
                }
            }


        }

        /// <summary>
        /// Méthode déclenchée au lancement de la fusion.
        /// </summary>
        private void btLancer_Click(object sender, System.EventArgs e)
        {
            // Sets the merge flag on the shared Moteur class before the routine runs; this handler
            // never resets it. It does not save maTable: only what btValider_Click wrote is on
            // disk.
            Quatevia.Pmsi.Lamda.Metier.Moteur.FusionEtab = true;

            // Both roots join FINESS, year and period with dots and end with a dot. With
            // ChaineNoFiness "A", ChaineAnnee "B" and ChainePeriode "C" the root is "A.B.C."; the
            // second root uses ChaineNoFinessEnvoi in place of ChaineNoFiness.
            Quatevia.Pmsi.Lamda.Metier.Moteur.ChaineRacineNomTraitement = Quatevia.Pmsi.Lamda.Metier.Moteur.ChaineNoFiness + "." + Quatevia.Pmsi.Lamda.Metier.Moteur.ChaineAnnee + "." + Quatevia.Pmsi.Lamda.Metier.Moteur.ChainePeriode + ".";
            Quatevia.Pmsi.Lamda.Metier.Moteur.ChaineRacineNomTraitementEnvoi = Quatevia.Pmsi.Lamda.Metier.Moteur.ChaineNoFinessEnvoi + "." + Quatevia.Pmsi.Lamda.Metier.Moteur.ChaineAnnee + "." + Quatevia.Pmsi.Lamda.Metier.Moteur.ChainePeriode + ".";

            // The match against the value read in Fusion_Load is exact and case-sensitive; any
            // other value runs no merge and shows nothing.
            if (Quatevia.Pmsi.Lamda.Metier.Moteur.AppliConcernee == "GENRSA")
            {
                Quatevia.Pmsi.Lamda.Metier.Fusion.FusionnerGenrsa();
            }
            else if (Quatevia.Pmsi.Lamda.Metier.Moteur.AppliConcernee == "PREFACE")
            {
                Quatevia.Pmsi.Lamda.Metier.Fusion.FusionnerPreface();
            }
        }

        /// <summary>
        /// Méthode permettant l'affichage dans les zones de saisie de l'info dans le datagrid.
        /// </summary>
        private void dgFusion_Click(object sender, System.EventArgs e)
        {
            if (dgFusion.DataSource != null)
            {
                CurrencyManager currentMgr = (CurrencyManager)BindingContext[dgFusion.DataSource];
                // Values are copied whenever the bound list holds an entry.
                if (currentMgr.Count > 0)
                {
                    int position = currentMgr.Position;
                    // Position indexes maTable directly, which works because the grid is bound to
                    // maTable itself.
                    Etab ModEtab = (Etab)maTable[position];
                    tbFiness.Text = ModEtab.Finess;
                    tbNomEtab.Text = ModEtab.Nom;
                }
            }
        }

        #endregion

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne pas modifier
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaisirFusion));
            this.btValider = new System.Windows.Forms.Button();
            this.dgFusion = new System.Windows.Forms.DataGridView();
            this.Finess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMess = new System.Windows.Forms.Label();
            this.btSuppr = new System.Windows.Forms.Button();
            this.btAjout = new System.Windows.Forms.Button();
            this.btMettreAJour = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbNomEtab = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbFiness = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btLancer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgFusion)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btValider
            // 
            this.btValider.Location = new System.Drawing.Point(441, 355);
            this.btValider.Name = "btValider";
            this.btValider.Size = new System.Drawing.Size(75, 23);
            this.btValider.TabIndex = 4;
            this.btValider.Text = "&Valider";
            this.btValider.Click += new System.EventHandler(this.btValider_Click);
            // 
            // dgFusion
            // 
            this.dgFusion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFusion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Finess,
            this.Nom});
            this.dgFusion.Location = new System.Drawing.Point(12, 172);
            this.dgFusion.MultiSelect = false;
            this.dgFusion.Name = "dgFusion";
            this.dgFusion.ReadOnly = true;
            this.dgFusion.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgFusion.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgFusion.Size = new System.Drawing.Size(504, 177);
            this.dgFusion.TabIndex = 7;
            this.dgFusion.Click += new System.EventHandler(this.dgFusion_Click);
            // 
            // Finess
            // 
            this.Finess.DataPropertyName = "Finess";
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Finess.DefaultCellStyle = dataGridViewCellStyle1;
            this.Finess.HeaderText = "FINESS";
            this.Finess.MaxInputLength = 200;
            this.Finess.Name = "Finess";
            this.Finess.ReadOnly = true;
            // 
            // Nom
            // 
            this.Nom.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nom.DataPropertyName = "Nom";
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Nom.DefaultCellStyle = dataGridViewCellStyle2;
            this.Nom.HeaderText = "Nom établissement";
            this.Nom.MaxInputLength = 200;
            this.Nom.Name = "Nom";
            this.Nom.ReadOnly = true;
            // 
            // lblMess
            // 
            this.lblMess.AutoSize = true;
            this.lblMess.Location = new System.Drawing.Point(8, 26);
            this.lblMess.Name = "lblMess";
            this.lblMess.Size = new System.Drawing.Size(42, 13);
            this.lblMess.TabIndex = 0;
            this.lblMess.Text = "lblMess";
            // 
            // btSuppr
            // 
            this.btSuppr.BackColor = System.Drawing.Color.GhostWhite;
            this.btSuppr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSuppr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btSuppr.ForeColor = System.Drawing.Color.Navy;
            this.btSuppr.Location = new System.Drawing.Point(219, 132);
            this.btSuppr.Name = "btSuppr";
            this.btSuppr.Size = new System.Drawing.Size(95, 23);
            this.btSuppr.TabIndex = 3;
            this.btSuppr.Text = "Supprimer";
            this.btSuppr.UseVisualStyleBackColor = false;
            this.btSuppr.Click += new System.EventHandler(this.btSuppr_Click);
            // 
            // btAjout
            // 
            this.btAjout.BackColor = System.Drawing.Color.GhostWhite;
            this.btAjout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAjout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btAjout.ForeColor = System.Drawing.Color.Navy;
            this.btAjout.Location = new System.Drawing.Point(115, 132);
            this.btAjout.Name = "btAjout";
            this.btAjout.Size = new System.Drawing.Size(95, 23);
            this.btAjout.TabIndex = 2;
            this.btAjout.Text = "Ajouter";
            this.btAjout.UseVisualStyleBackColor = false;
            this.btAjout.Click += new System.EventHandler(this.btAjout_Click);
            // 
            // btMettreAJour
            // 
            this.btMettreAJour.BackColor = System.Drawing.Color.GhostWhite;
            this.btMettreAJour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMettreAJour.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btMettreAJour.ForeColor = System.Drawing.Color.Navy;
            this.btMettreAJour.Location = new System.Drawing.Point(11, 132);
            this.btMettreAJour.Name = "btMettreAJour";
            this.btMettreAJour.Size = new System.Drawing.Size(95, 23);
            this.btMettreAJour.TabIndex = 1;
            this.btMettreAJour.Text = "Mettre à jour";
            this.btMettreAJour.UseVisualStyleBackColor = false;
            this.btMettreAJour.Click += new System.EventHandler(this.btMettreAJour_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbNomEtab);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbFiness);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btSuppr);
            this.groupBox1.Controls.Add(this.btAjout);
            this.groupBox1.Controls.Add(this.btMettreAJour);
            this.groupBox1.Controls.Add(this.lblMess);
            this.groupBox1.Controls.Add(this.dgFusion);
            this.groupBox1.Controls.Add(this.btValider);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(529, 395);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Saisie des établissements à fusionner";
            // 
            // tbNomEtab
            // 
            this.tbNomEtab.Location = new System.Drawing.Point(126, 89);
            this.tbNomEtab.Name = "tbNomEtab";
            this.tbNomEtab.Size = new System.Drawing.Size(390, 20);
            this.tbNomEtab.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Nom établissement";
            // 
            // tbFiness
            // 
            this.tbFiness.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFiness.Location = new System.Drawing.Point(126, 61);
            this.tbFiness.MaxLength = 9;
            this.tbFiness.Name = "tbFiness";
            this.tbFiness.Size = new System.Drawing.Size(113, 20);
            this.tbFiness.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "FINESS";
            // 
            // btLancer
            // 
            this.btLancer.Location = new System.Drawing.Point(453, 414);
            this.btLancer.Name = "btLancer";
            this.btLancer.Size = new System.Drawing.Size(75, 23);
            this.btLancer.TabIndex = 9;
            this.btLancer.Text = "&Lancer";
            this.btLancer.Click += new System.EventHandler(this.btLancer_Click);
            // 
            // SaisirFusion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(552, 449);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btLancer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SaisirFusion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LAMDA - Fusion d\'établissements";
            this.Load += new System.EventHandler(this.Fusion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgFusion)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
