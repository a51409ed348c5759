/*
 * Sets one column to one typed value across a table's records, either every record or only the
 * rows the grid shows now, and then marks the database as changed. The constructor fills the
 * column choice from the table. Save turns the text into a writer delegate before any XML node is
 * touched, so a value that cannot be converted changes nothing. The public flags stay false on
 * Cancel or on a refused value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace PCM_DBEdit_By_Elnevio
{
    public partial class frmMassEdit : Form
    {
        private DataGridView grid;
        private Table tbl;
        /// <summary>
        /// Set only after every write is done and the database is marked, just before the form
        /// closes.
        /// </summary>
        public bool changesConfirmed = false;
        /// <summary>
        /// Assigned after the value has converted, so it is true only when the whole table was
        /// written.
        /// </summary>
        public bool allRecordsUpdated = false;

        /// <summary>
        /// The combo lists every column but the first, which holds the record IDs, so combo index
        /// i is column i + 1 of tbl and of the grid.
        /// </summary>
        public frmMassEdit(DataGridView grid, Table tbl)
        {
            InitializeComponent();
            this.grid = grid;
            this.tbl = tbl;
            // With a one-column table the combo stays empty, and Save then returns at once without
            // writing.
            combo_columns.Items.AddRange(tbl.columns.Skip(1).Select(c => c.columnName).ToArray());
            if (combo_columns.Items.Count > 0)
            {
                combo_columns.SelectedIndex = 0;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (combo_columns.SelectedIndex < 0)
            {
                return;
            }
            // Example: the second combo entry, index 1, is column 2 in both tbl.columns and
            // grid.Columns.
            int colIndex = combo_columns.SelectedIndex + 1;
            Column col = tbl.columns[colIndex];
            string text = txt_value.Text;
            Action<XmlNode> write;
            try
            {
                // The value is converted once, as grid_records_CellEndEdit converts it, before any
                // node is touched.
                if (col.isList)
                {
                    write = node => GeneralHelper.UpdateXmlNodeWithListString(node, text);
                }
                else if (col.columnType.StartsWith("Int"))
                {
                    // A List<KeyValueField> in the grid column's Tag means IDs are shown as text,
                    // so the chosen text is mapped back to its ID; with no Tag the text must parse
                    // as an integer.
                    List<KeyValueField> fks = grid.Columns[colIndex].Tag as List<KeyValueField>;
                    int value = fks != null ? GeneralHelper.GetIDValueByComboValue(fks, text) : Convert.ToInt32(text);
                    write = node => GeneralHelper.UpdateXmlNodeWithInt(node, value);
                }
                else if (col.columnType == "Float")
                {
                    double value = Convert.ToDouble(text);
                    write = node => GeneralHelper.UpdateXmlNodeWithDouble(node, value);
                }
                else
                {
                    write = node => GeneralHelper.UpdateXmlNodeWithString(node, text);
                }
            }
            catch
            {
                // Any conversion failure, empty text in a number column included, ends here before
                // a single record changes.
                MessageBox.Show("Illegal value for column, value could not be updated");
                return;
            }
            allRecordsUpdated = radio_all.Checked;
            // The rows shown now are the grid's visible rows, that is the filtered set.
            IEnumerable<Record> records = allRecordsUpdated ? tbl.records : grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => (Record)r.Tag);
            foreach (Record record in records)
            {
                // colIndex serves both lists because each record's columnValues follows the column
                // order of tbl.columns.
                write(record.columnValues[colIndex]);
            }
            // This is set even when no row was visible and the loop wrote nothing.
            tbl.partofDB.changesWereMade = true;
            changesConfirmed = true;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
