/*
 * Wizard step for marking which extract columns hold Fødselsnummer or Helsepersonellnummer.
 * Neither list keeps its own state: RefreshLists rebuilds both from the CsvFil every time, with
 * NormalKolonner as available and PersonNummerKolonner or HprNummerKolonner as selected. Moving a
 * column therefore only means changing its Type and refreshing. Adding checks for a single
 * selection, the selection limit and a matching MuligType. Removing sets Type back to Normal.
 * Clicking a header of the available list sorts by that column, and a repeat click reverses the
 * direction.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using LORRINOR.BriviVio.PreProsessering.Lib;

namespace LORRINOR.BriviVio.PreProsessering.VeiviserSteg
{
    /// <summary>
    /// Wizard step where the user moves extract columns between an available list and a selected
    /// list, setting each column's Type to the chosen KolonneType or back to Normal.
    /// </summary>
    public class FeltPlukker : Felles
    {
        private Label lbl_selectedHeading;
        private Button btn_remove;
        private Button btn_add;
        private Label lbl_availableHeading;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private CsvFil m_fil;

        /// <summary>
        /// The type this step assigns. It decides which available columns show black, which chosen
        /// columns are listed and which MuligType the add button accepts.
        /// </summary>
        private KolonneType m_kolonneType;

        private ListView lst_available;
        private ListView lst_selected;
        /// <summary>
        /// Upper bound on lst_selected's item count, checked in btn_add_Click. It stays 0 with the
        /// parameterless constructor, so nothing can be added then.
        /// </summary>
        private int m_maxSelected;

        public FeltPlukker()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        public override void VisHjelp(Control parent)
        {
            Help.ShowHelp(parent, Config.HjelpeFilFullPath, HjelpeFiler.FeltPlukker);
        }

        /// <summary>
        /// Fødselsnummer takes up to MaxPersonNummer columns; any other type one column, since a
        /// unit carries one HPRnr.
        /// </summary>
        public FeltPlukker(LORRINOR.BriviVio.PreProsessering.Lib.KolonneType kolonneType): this()
        {
            if (kolonneType == KolonneType.Fødselsnummer) 
            {
                m_maxSelected = Config.MaxPersonNummer;
                StegTittel = "Velg felt for fødselsnummer.";
                StegBeskrivelse = "Dersom ditt uttrekk inneholder ett fødselsnummer, kan du angi disse her.";
                lbl_selectedHeading.Text = "Valgt(e) felt for fødselsnummer:"; 
            }
            else
                m_maxSelected = 1;
            // Stored after the Fødselsnummer branch, but that branch reads only the parameter, so
            // the order does not matter.
            m_kolonneType = kolonneType;
            //Columns to the listviews
            this.lst_selected.Columns.Add("Felt", 180, HorizontalAlignment.Left);
            // lst_available has two columns, name and MuligType, which the comparer addresses as
            // index 0 and 1.
            this.lst_available.Columns.Add("Felt", 100, HorizontalAlignment.Left);
            this.lst_available.Columns.Add("Mulig type", 100, HorizontalAlignment.Left);
            // The initial comparer sorts by name, ascending.
            lst_available.ListViewItemSorter = new ListViewItemComparer();
            lst_available.ColumnClick += new ColumnClickEventHandler(lst_available_ColumnClick);
        }
        public CsvFil CsvFil
        {
            set
            {
                // Setting the file rebuilds both lists at once, so the type given to the
                // constructor already decides the colours.
                m_fil = value;
                RefreshLists();
            }
        }

        private void RefreshLists()
        {
            lst_selected.Items.Clear();
            lst_available.Items.Clear();
            // Every normal column is listed. Those whose MuligType matches the step's type are
            // black; the rest are gray but can still be selected, and btn_add_Click then rejects
            // them with a message.
            foreach (CsvKolonne k in m_fil.NormalKolonner)
            {
                if (k.MuligType == m_kolonneType)
                {
                    lst_available.Items.Add(new ListViewItem(new string[] { k.Navn, k.MuligType.ToString() },0, 
                        Color.Black,Color.White,this.Font));
                }
                else
                {
                    lst_available.Items.Add(new ListViewItem(new string[] { k.Navn, k.MuligType.ToString() },0,
                        Color.Gray,Color.White,this.Font));
                }
            }
            // Any type other than Helsepersonellnummer lists the personal ID columns as selected.
            if (m_kolonneType == KolonneType.Helsepersonellnummer)
            {
                foreach (CsvKolonne k in m_fil.HprNummerKolonner)
                {
                    lst_selected.Items.Add(k.Navn);
                }
            }
            else
            {
                foreach (CsvKolonne k in m_fil.PersonNummerKolonner)
                {
                    lst_selected.Items.Add(k.Navn);
                }
            }
            lst_selected.Refresh();
            lst_available.Refresh();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer-KODE

        private void InitializeComponent()
        {
            lbl_selectedHeading = new System.Windows.Forms.Label();
            btn_remove = new System.Windows.Forms.Button();
            btn_add = new System.Windows.Forms.Button();
            lbl_availableHeading = new System.Windows.Forms.Label();
            lst_available = new System.Windows.Forms.ListView();
            lst_selected = new System.Windows.Forms.ListView();
            SuspendLayout();
            // 
            // lbl_selectedHeading
            // 
            lbl_selectedHeading.Location = new System.Drawing.Point(288, 80);
            lbl_selectedHeading.Name = "lbl_selectedHeading";
            lbl_selectedHeading.Size = new System.Drawing.Size(176, 16);
            lbl_selectedHeading.TabIndex = 27;
            lbl_selectedHeading.Text = "Valgt felt helsepersonellnummer:";
            // 
            // btn_remove
            // 
            btn_remove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btn_remove.Location = new System.Drawing.Point(256, 176);
            btn_remove.Name = "btn_remove";
            btn_remove.Size = new System.Drawing.Size(24, 23);
            btn_remove.TabIndex = 26;
            btn_remove.Text = "<";
            btn_remove.Click += new System.EventHandler(btn_remove_Click);
            // 
            // btn_add
            // 
            btn_add.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btn_add.Location = new System.Drawing.Point(256, 144);
            btn_add.Name = "btn_add";
            btn_add.Size = new System.Drawing.Size(24, 23);
            btn_add.TabIndex = 25;
            btn_add.Text = ">";
            btn_add.Click += new System.EventHandler(btn_add_Click);
            // 
            // lbl_availableHeading
            // 
            lbl_availableHeading.Location = new System.Drawing.Point(24, 80);
            lbl_availableHeading.Name = "lbl_availableHeading";
            lbl_availableHeading.Size = new System.Drawing.Size(100, 16);
            lbl_availableHeading.TabIndex = 24;
            lbl_availableHeading.Text = "Tilgjengelige felt:";
            // 
            // lst_available
            // 
            this.lst_available.FullRowSelect = true;
            lst_available.Location = new System.Drawing.Point(24, 96);
            lst_available.MultiSelect = false;
            lst_available.Name = "lst_available";
            lst_available.Size = new System.Drawing.Size(225, 160);
            lst_available.TabIndex = 29;
            lst_available.View = System.Windows.Forms.View.Details;
            // 
            // lst_selected
            // 
            this.lst_selected.FullRowSelect = true;
            lst_selected.Location = new System.Drawing.Point(288, 96);
            lst_selected.MultiSelect = false;
            lst_selected.Name = "lst_selected";
            lst_selected.Size = new System.Drawing.Size(192, 160);
            lst_selected.TabIndex = 30;
            lst_selected.View = System.Windows.Forms.View.Details;
            // 
            // FeltPlukker
            // 
            this.Controls.Add(this.lst_selected);
            this.Controls.Add(this.lst_available);
            this.Controls.Add(lbl_selectedHeading);
            this.Controls.Add(btn_remove);
            this.Controls.Add(btn_add);
            this.Controls.Add(lbl_availableHeading);
            this.Ikon = LORRINOR.BriviVio.PreProsessering.VeiviserSteg.IkonType.Utmerket;
            this.Name = "FeltPlukker";
            this.Controls.SetChildIndex(lbl_availableHeading, 0);
            this.Controls.SetChildIndex(btn_add, 0);
            this.Controls.SetChildIndex(btn_remove, 0);
            this.Controls.SetChildIndex(lbl_selectedHeading, 0);
            this.Controls.SetChildIndex(this.lst_available, 0);
            this.Controls.SetChildIndex(this.lst_selected, 0);
            ResumeLayout(false);

        }
        #endregion

        private void btn_add_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so a count of 1 means a row is selected; with no selection,
            // nothing happens.
            if (lst_available.SelectedItems.Count == 1)
            {
                // The count comes from the file's chosen columns: with the limit 1 and one
                // Helsepersonellnummer column already chosen, 1 is not below 1, so the limit
                // message is shown.
                if (lst_selected.Items.Count < m_maxSelected)
                {
                    // Looks the column up by the row's first text, which RefreshLists filled from
                    // k.Navn.
                    CsvKolonne kol = m_fil.Kolonne(lst_available.SelectedItems[0].Text);
                    // Any type other than Fødselsnummer is handled here as Helsepersonellnummer.
                    if (m_kolonneType == KolonneType.Fødselsnummer)
                    {
                        if (kol.MuligType == KolonneType.Fødselsnummer)
                        {
                            kol.Type = KolonneType.Fødselsnummer;
                            RefreshLists();
                        }
                        else
                        {
                            MessageBox.Show(FeilMelding.KolonnenInneholderIkkePersonNr, "Informasjon",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        if (kol.MuligType == KolonneType.Helsepersonellnummer)
                        {
                            kol.Type = KolonneType.Helsepersonellnummer;
                            RefreshLists();
                        }
                        else
                        {
                            MessageBox.Show(FeilMelding.KolonnenInneholderIkkeHprNr, "Informasjon",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    // The message is formatted with the limit as argument 0 and the type name as
                    // argument 1.
                    MessageBox.Show(string.Format(FeilMelding.KanIkkeVelgeFler, 
                        m_maxSelected, m_kolonneType) , "Informasjon",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }

        /// <summary>
        /// Clearing Type to Normal is what removes the column from the selected list on the next
        /// refresh.
        /// </summary>
        private void btn_remove_Click(object sender, EventArgs e)
        {
            if (lst_selected.SelectedItems.Count == 1)
            {
                // Same lookup by name as in btn_add_Click.
                CsvKolonne kol = m_fil.Kolonne(lst_selected.SelectedItems[0].Text);
                kol.Type = KolonneType.Normal;
                RefreshLists();
            }
        }

        /// <summary>
        /// The step is always Fullført on focus, even with no column selected, and the lists are rebuilt
        /// in case another step changed column types.
        /// </summary>
        public override void SettFokus()
        {
            ChangeTilstand(StegTilstand.Fullført);
            RefreshLists();
        }
        /// <summary>
        /// Orders ListViewItems by the text of one subitem using culture-sensitive String.Compare,
        /// with the result negated for Descending.
        /// </summary>
        private class ListViewItemComparer : IComparer
        {
            private int m_col;
            private SortOrder m_order;

            public ListViewItemComparer()
            {
                m_col = 0;
                m_order = System.Windows.Forms.SortOrder.Ascending;
            }

            public ListViewItemComparer(int column, System.Windows.Forms.SortOrder order)
            {
                m_col = column;
                m_order = order;
            }

            /// <summary>
            /// Both arguments are cast to ListViewItem. SubItems[m_col] exists for either column,
            /// because every row is built with two texts.
            /// </summary>
            public int Compare(object x, object y)
            {
                int returnVal = String.Compare(((ListViewItem)x).SubItems[m_col].Text,
                                        ((ListViewItem)y).SubItems[m_col].Text);
                if (m_order == SortOrder.Descending)
                    returnVal *= -1;
                return returnVal;
            }

            /// <summary>
            /// Lets the click handler tell a repeat click on the same header from a click on a new
            /// one.
            /// </summary>
            public int CurrentColumn
            {
                get
                {
                    return m_col;
                }
            }
        }

        private void lst_available_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // A repeat click on the sorted column reverses the direction, and a click on another
            // column starts ascending. Sorting is set first, then a new comparer is built from it
            // and Sort is applied.
            if (((ListViewItemComparer)lst_available.ListViewItemSorter).CurrentColumn == e.Column)
            {
                if (lst_available.Sorting == SortOrder.Ascending)
                {
                    lst_available.Sorting = SortOrder.Descending;
                }
                else
                {
                    lst_available.Sorting = SortOrder.Ascending;
                }
            }
            else
            {
                lst_available.Sorting = SortOrder.Ascending;
            }
            lst_available.ListViewItemSorter = new ListViewItemComparer(e.Column,lst_available.Sorting);
            lst_available.Sort();
        }
    }
}
