/*
 * Lists another grid's columns with a visibility checkbox and a frozen-column choice. Save writes
 * the choices straight onto that grid's columns.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace PCM_DBEdit_By_Elnevio
{
    public partial class frmColumnVisibility : Form
    {
        public XmlNode node;
        /// <summary>
        /// The grid whose columns are edited in place when Save is clicked.
        /// </summary>
        private DataGridView grid;
        
        public frmColumnVisibility(DataGridView grid)
        {
            InitializeComponent();
            this.grid = grid;
            // "None" sits at index 0, so column i appears at combo index i + 1.
            combo_columns.Items.Add("None");
            combo_columns.SelectedIndex = 0;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                grid_records.Rows.Add(column.Name, column.Visible);
                combo_columns.Items.Add(column.Name);
                // If several columns are frozen, the last one is the one selected.
                if(column.Frozen) combo_columns.SelectedIndex = combo_columns.Items.Count - 1;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            int i = 0;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                // Row i lines up with column i because the rows were added in the same order as
                // the columns.
                column.Visible = (bool)grid_records.Rows[i].Cells[1].Value;
                // The minus one undoes the "None" offset. "None" gives -1, so it matches no
                // column.
                if (combo_columns.SelectedIndex - 1 == i) column.Frozen = true;
                else column.Frozen = false;
                i++;
            }
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
