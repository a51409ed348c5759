/*
 * Shows one Table's records in an editable grid and writes each edit, addition and deletion made
 * here into the XML nodes behind them. The constructor first builds the grid columns from
 * tbl.columns, then ShowData fills the rows. Grid column i, combo_columns item i, tbl.columns[i]
 * and each record's columnValues[i] all stand for the same column, and every handler relies on
 * that shared index. Each grid row's Tag holds its Record, which is how edits, deletes and popups
 * reach the XML node behind a cell. Changes set tbl.partofDB.changesWereMade, and adding or
 * deleting rows keeps the table node's NumRows attribute in step.
 */
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using PCM_DBEdit_By_Elnevio.Properties;
using System;
using System.Drawing;
using System.Globalization;

namespace PCM_DBEdit_By_Elnevio
{
    public partial class ctrlGridPart : UserControl
    {
        /// <summary>
        /// Table whose columns define the grid layout and whose records and XML nodes every handler
        /// reads and changes.
        /// </summary>
        private Table tbl;
        /// <summary>
        /// Cell value captured in CellBeginEdit. CellEndEdit compares against it and restores it
        /// when a new value cannot be stored.
        /// </summary>
        private object cachedUneditedValue;

        /// <summary>
        /// Columns must exist before ShowData runs, because ShowData picks each cell's format from
        /// the grid column's type and Tag. ShowData runs here with an empty filter text, so it
        /// never reads combo_columns.SelectedIndex before that index is set below.
        /// </summary>
        public ctrlGridPart(Table tbl)
        {
            InitializeComponent();
            this.tbl = tbl;

            grid_records.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            grid_records.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            CreateColumns();
            ShowData();

            combo_compare.SelectedIndex = 0;
            combo_columns.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds one grid column and one filter combo entry per table column, in table order. The
        /// gene_i_champion_bit column becomes a button column without a Tag. A list column becomes
        /// a button column, with its key/value list in Tag if one exists, when the popup setting is
        /// on; otherwise it becomes a text column. A non-list column with a key/value list becomes
        /// a combo column whose items are the list's display values. Everything else becomes a
        /// plain text column.
        /// </summary>
        public void CreateColumns()
        {
            foreach (Column col in tbl.columns)
            {
                // fks is null when the column has no key/value list; the branches below test for
                // that.
                List<KeyValueField> fks = GeneralHelper.GetFKListByColumnName(tbl.partofDB, col.columnName, tbl.tableName);
                if (col.columnName == "gene_i_champion_bit")
                {
                    DataGridViewButtonColumn dgvcol = new DataGridViewButtonColumn();
                    dgvcol.Name = col.columnName;
                    dgvcol.HeaderText = col.columnName;
                    grid_records.Columns.Add(dgvcol);
                    // Sorting by clicking the header is switched on explicitly for button and
                    // combo columns.
                    dgvcol.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                else if (col.isList)
                {
                    if (Settings.Default.usePopupForLists)
                    {
                        DataGridViewButtonColumn dgvcol = new DataGridViewButtonColumn();
                        dgvcol.Name = col.columnName;
                        dgvcol.HeaderText = col.columnName;
                        grid_records.Columns.Add(dgvcol);
                        dgvcol.SortMode = DataGridViewColumnSortMode.Automatic;
                        if (fks != null)
                        {
                            dgvcol.Tag = fks;
                        }
                    }
                    else
                    {
                        grid_records.Columns.Add(col.columnName, col.columnName);
                    }
                }
                else
                {
                    if (fks != null)
                    {
                        DataGridViewComboBoxColumn dgvcol = new DataGridViewComboBoxColumn();
                        dgvcol.Name = col.columnName;
                        dgvcol.HeaderText = col.columnName;
                        grid_records.Columns.Add(dgvcol);
                        dgvcol.SortMode = DataGridViewColumnSortMode.Automatic;
                        // The Tag keeps the full key/value list, so ID-to-text and text-to-ID
                        // translation can happen later.
                        dgvcol.Tag = fks;
                        List<string> items = fks.Select(k => k.value).ToList();
                        foreach (string str in items)
                        {
                            dgvcol.Items.Add(str);
                        }
                    }
                    else
                    {
                        grid_records.Columns.Add(col.columnName, col.columnName);
                    }
                }

                //add column to the combo box for filtering
                combo_columns.Items.Add(col.columnName);
            }
        }

        /// <summary>
        /// Shows data (fills in grid) with applied filter on column, limited to 5000 rows for performance
        /// </summary>
        public void ShowData()
        {
            // Rebuilds the grid from tbl.records each time, so rows hidden by a delete disappear
            // for good here.
            grid_records.Rows.Clear();
            // The row cap is 5000 while the Load5000 setting is on, and 1,000,000 otherwise.
            int maxNumRowsToLoad = 5000;
            if (!Settings.Default.Load5000)
            {
                maxNumRowsToLoad = 1000000;
            }
            foreach (Record record in tbl.records.ToList()) //.ToList is used to create a copy and avoid "collection was modified" exception when changing filter multiple times quickly
            {
                // With an empty filter text every record passes. Otherwise a record passes only if
                // its value in the chosen column meets the chosen comparison.
                bool filterApplies = true;
                if (txt_filter.Text != "")
                {
                    filterApplies = false;
                    object value;
                    int selectedIndex = combo_columns.SelectedIndex;
                    // The value to test is built the same way as the displayed cell text, so the
                    // filter matches what the user sees. For example, a combo column is tested on
                    // the display text rather than the stored ID.
                    if (tbl.columns[combo_columns.SelectedIndex].isList)
                    {
                        if (grid_records.Columns[selectedIndex].Tag != null && grid_records.Columns[selectedIndex] is DataGridViewButtonColumn)
                        {
                            List<KeyValueField> fks = (List<KeyValueField>)grid_records.Columns[selectedIndex].Tag;
                            value = GeneralHelper.GetTranslatedListFromXmlNode(record.columnValues[combo_columns.SelectedIndex], fks);
                        }
                        else
                        {
                            value = GeneralHelper.GetListFromXmlNode(record.columnValues[combo_columns.SelectedIndex]);
                        }
                    }
                    else
                    {
                        if (grid_records.Columns[selectedIndex].Tag != null && grid_records.Columns[selectedIndex] is DataGridViewComboBoxColumn)
                        {
                            List<KeyValueField> fks = (List<KeyValueField>)grid_records.Columns[selectedIndex].Tag;
                            value = GeneralHelper.GetComboValueByID(fks, GeneralHelper.GetIntFromXmlNode(record.columnValues[combo_columns.SelectedIndex]), false);
                        }
                        else
                        {
                            value = GeneralHelper.GetStringFromXmlNode(record.columnValues[combo_columns.SelectedIndex]);
                        }
                    }
                    // Index 0 is LIKE, a case-insensitive substring match, so "ab" matches
                    // "Cabin". Index 1 is EQUALS, a case-insensitive whole match. Indexes 2 and 3
                    // compare as numbers; a value that is no number does not match.
                    if (combo_compare.SelectedIndex == 0 && value.ToString().ToLower().Contains(txt_filter.Text.ToLower()))
                    {
                        filterApplies = true;
                    }
                    else if (combo_compare.SelectedIndex == 1 && value.ToString().ToLower().Equals(txt_filter.Text.ToLower()))
                    {
                        filterApplies = true;
                    }
                    else if (combo_compare.SelectedIndex == 2)
                    {
                        try
                        {
                            double filter = Convert.ToDouble(txt_filter.Text);
                            double val;
                            if (double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out val) && val > filter)
                            {
                                filterApplies = true;
                            }
                        }
                        catch
                        {
                            break; //if there was a filter applied, but the user modified to an invalid filter, an exception will occurs and the loop is quited
                        }
                    }
                    else if (combo_compare.SelectedIndex == 3)
                    {
                        try
                        {
                            // Same parsing as the ">" case, with the comparison reversed.
                            double filter = Convert.ToDouble(txt_filter.Text);
                            double val;
                            if (double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out val) && val < filter)
                            {
                                filterApplies = true;
                            }
                        }
                        catch
                        {
                            break; //same as >
                        }
                    }
                }

                // Once the grid holds maxNumRowsToLoad rows, the next record ends the loop through
                // the else-if below. A record that fails the filter while there is still room is
                // simply skipped.
                if (filterApplies && grid_records.Rows.Count < maxNumRowsToLoad)
                {
                    grid_records.Rows.Add();
                    // The Record goes into the row's Tag so that edit, delete and popup handlers
                    // can find the XML nodes behind the row.
                    grid_records.Rows[grid_records.Rows.Count - 1].Tag = record;
                    int colIndex = 0;
                    foreach (XmlNode node in record.columnValues)
                    {
                        if (tbl.columns[colIndex].isList)
                        {
                            if (grid_records.Columns[colIndex].Tag != null && grid_records.Columns[colIndex] is DataGridViewButtonColumn)
                            {
                                List<KeyValueField> fks = (List<KeyValueField>)grid_records.Columns[colIndex].Tag;
                                grid_records.Rows[grid_records.Rows.Count - 1].Cells[colIndex].Value = GeneralHelper.GetTranslatedListFromXmlNode(node, fks);
                            }
                            else
                            {
                                grid_records.Rows[grid_records.Rows.Count - 1].Cells[colIndex].Value = GeneralHelper.GetListFromXmlNode(node);
                            }
                        }
                        else
                        {
                            // Int-typed columns shown as combos display the text that the
                            // key/value list gives for the stored ID. Other Int columns show the
                            // number itself. Float columns show a double, and every other type
                            // shows a string.
                            if (tbl.columns[colIndex].columnType.StartsWith("Int"))
                            {
                                if (grid_records.Columns[colIndex] is DataGridViewComboBoxColumn)
                                {
                                    List<KeyValueField> fks = (List<KeyValueField>)grid_records.Columns[colIndex].Tag;
                                    grid_records.Rows[grid_records.Rows.Count - 1].Cells[colIndex].Value = GeneralHelper.GetComboValueByID(fks, GeneralHelper.GetIntFromXmlNode(node), false);
                                }
                                else
                                {
                                    grid_records.Rows[grid_records.Rows.Count - 1].Cells[colIndex].Value = GeneralHelper.GetIntFromXmlNode(node);
                                }
                            }
                            else if (tbl.columns[colIndex].columnType == "Float")
                            {
                                grid_records.Rows[grid_records.Rows.Count - 1].Cells[colIndex].Value = GeneralHelper.GetDoubleFromXmlNode(node);
                            }
                            else
                            {
                                grid_records.Rows[grid_records.Rows.Count - 1].Cells[colIndex].Value = GeneralHelper.GetStringFromXmlNode(node);
                            }
                        }
                        colIndex++;
                    }
                }
                else if (grid_records.Rows.Count >= maxNumRowsToLoad)
                {
                    break; //no more records are allowed, loop is stopped
                }
            }
            SetRecordLabel();
        }

        /// <summary>
        /// Counts only visible rows, so rows hidden by a delete are already left out. The warning
        /// depends on the total row count, hidden rows included. For example, with 5000 rows loaded
        /// and 3 deleted, the label reads 4997 in red with the "not all records shown" note.
        /// </summary>
        private void SetRecordLabel()
        {
            if (Settings.Default.Load5000 && grid_records.Rows.Count >= 5000)
            {
                lbl_nrOfRecords.Text = "Number of records: " + grid_records.Rows.GetRowCount(DataGridViewElementStates.Visible).ToString() + " - Not all records shown - Use filter button to narrow search";
                lbl_nrOfRecords.ForeColor = Color.Red;
            }
            else
            {
                lbl_nrOfRecords.Text = "Number of records: " + grid_records.Rows.GetRowCount(DataGridViewElementStates.Visible).ToString();
                lbl_nrOfRecords.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Writes the edited cell back into its record's XML node when the value differs from the
        /// one cached at edit start. Numbers are converted first, so an Int cell edited to "12"
        /// stores 12 and shows 12. A value that cannot be converted, such as "abc", lands in the
        /// catch, which shows a message and puts the cached value back.
        /// </summary>
        private void grid_records_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                object newValue = grid_records[e.ColumnIndex, e.RowIndex].Value;
                if (newValue != cachedUneditedValue)
                {
                    // The flag is set before any conversion, so it stays true even if the
                    // conversion below throws.
                    tbl.partofDB.changesWereMade = true;
                    Column col = tbl.columns[e.ColumnIndex];
                    Record record = (Record)grid_records.Rows[e.RowIndex].Tag;
                    XmlNode node = record.columnValues[e.ColumnIndex];
                    if (col.isList)
                    {
                        GeneralHelper.UpdateXmlNodeWithListString(node, (string)newValue);
                    }
                    else
                    {
                        if (col.columnType.StartsWith("Int"))
                        {
                            if (grid_records.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
                            {
                                List<KeyValueField> fks = (List<KeyValueField>)grid_records.Columns[e.ColumnIndex].Tag;
                                // The stored value is the ID that matches the chosen display text;
                                // the cell keeps showing the text.
                                GeneralHelper.UpdateXmlNodeWithInt(node, GeneralHelper.GetIDValueByComboValue(fks, newValue.ToString()));
                                grid_records[e.ColumnIndex, e.RowIndex].Value = newValue;
                            }
                            else
                            {
                                GeneralHelper.UpdateXmlNodeWithInt(node, Convert.ToInt32(newValue));
                                grid_records[e.ColumnIndex, e.RowIndex].Value = Convert.ToInt32(newValue);
                            }
                        }
                        else if (col.columnType == "Float")
                        {
                            GeneralHelper.UpdateXmlNodeWithDouble(node, Convert.ToDouble(newValue));
                            grid_records[e.ColumnIndex, e.RowIndex].Value = Convert.ToDouble(newValue);
                        }
                        else
                        {
                            // String columns are stored as typed, with no conversion.
                            GeneralHelper.UpdateXmlNodeWithString(node, (string)newValue);
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Illegal value for column, value could not be updated");
                grid_records[e.ColumnIndex, e.RowIndex].Value = cachedUneditedValue;
            }
        }

        private void grid_records_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Runs before every edit, so cachedUneditedValue always belongs to the cell now being
            // edited.
            cachedUneditedValue = grid_records[e.ColumnIndex, e.RowIndex].Value;
        }
        
        private void but_filter_Click(object sender, EventArgs e)
        {
            ShowData();
        }

        /// <summary>
        /// Empties the filter text before rebuilding, so ShowData takes the no-filter path and
        /// lists every record up to the row cap.
        /// </summary>
        private void but_clear_Click(object sender, EventArgs e)
        {
            txt_filter.Text = "";
            ShowData();
        }

        /// <summary>
        /// Deletes every fully selected row, then the row of any other selected cell. Each record
        /// is removed from tbl.records and its XML nodes are detached from their parents. Rows are
        /// hidden rather than removed, so the row indexes that rowsDeleted records stay valid
        /// during both loops. For example, row 3 selected whole plus one cell in row 7 deletes two
        /// records, and NumRows goes from "10" to "8".
        /// </summary>
        private void but_delete_Click(object sender, EventArgs e)
        {
            int deletedRows = 0;
            List<int> rowsDeleted = new List<int>();
            foreach (DataGridViewRow selectedRow in grid_records.SelectedRows)
            {
                Record record = (Record)selectedRow.Tag;
                rowsDeleted.Add(selectedRow.Index);
                tbl.records.Remove(record);
                foreach (XmlNode node in record.columnValues)
                {
                    node.ParentNode.RemoveChild(node);
                }
                selectedRow.Visible = false;
                deletedRows++;
            }
            foreach (DataGridViewCell selectedCell in grid_records.SelectedCells)
            {
                // A fully selected row also has its cells in SelectedCells. This check keeps such
                // a row from being deleted and counted twice.
                if (!rowsDeleted.Contains(selectedCell.RowIndex))
                {
                    Record record = (Record)grid_records.Rows[selectedCell.RowIndex].Tag;
                    rowsDeleted.Add(selectedCell.RowIndex);
                    tbl.records.Remove(record);
                    foreach (XmlNode node in record.columnValues)
                    {
                        node.ParentNode.RemoveChild(node);
                    }
                    grid_records.Rows[selectedCell.RowIndex].Visible = false;
                    deletedRows++;
                }
            }
            // NumRows is lowered by the number of records removed in this call.
            tbl.node_table.Attributes["NumRows"].InnerText = (Convert.ToInt32(tbl.node_table.Attributes["NumRows"].InnerText) - deletedRows).ToString();
            if (deletedRows > 0)
            {
                tbl.partofDB.changesWereMade = true;
            }
            SetRecordLabel();
        }

        /// <summary>
        /// Appends a new record to the table and to the XML, one new node per column, then adds a
        /// matching grid row. The first column gets the next ID: if highestID is 41, the new cell
        /// holds "42" and highestID becomes 42. List columns get an empty List element with
        /// ListSize "0". Int, Float and Bool columns get "0", or "19700101" when the column name
        /// contains "date". Any other type gets an empty string.
        /// </summary>
        private void but_add_Click(object sender, EventArgs e)
        {
            Record record = new Record();
            tbl.records.Add(record);
            int columnIndex = 0;
            foreach (Column col in tbl.columns)
            {
                if (columnIndex == 0)
                {
                    XmlNode node_text = tbl.partofDB.fulldatabase.CreateElement("Cell");
                    node_text.InnerText = (tbl.highestID + 1).ToString(); //first column is the id and needs to be unique
                    tbl.highestID = tbl.highestID + 1;
                    record.recordid = tbl.highestID;
                    record.columnValues.Add(node_text);
                    // tbl.columnNodes[columnIndex] is the XML parent for this column's cells, so
                    // each new node sits with the other values of the same column.
                    tbl.columnNodes[columnIndex].AppendChild(node_text);
                }
                else
                {
                    if (col.isList)
                    {
                        XmlNode node_list = tbl.partofDB.fulldatabase.CreateElement("List");
                        XmlAttribute att = tbl.partofDB.fulldatabase.CreateAttribute("ListSize");
                        att.Value = "0";
                        node_list.Attributes.SetNamedItem(att);
                        record.columnValues.Add(node_list);
                        tbl.columnNodes[columnIndex].AppendChild(node_list);
                    }
                    else
                    {
                        XmlNode node_text = tbl.partofDB.fulldatabase.CreateElement("Cell");
                        if (col.columnType.StartsWith("Int") || col.columnType == "Float" || col.columnType == "Bool")
                        {
                            if (col.columnName.Contains("date"))
                            {
                                node_text.InnerText = "19700101"; //avoid errors, default values for a date column
                            }
                            else
                            {
                                node_text.InnerText = "0"; //avoid errors
                            }
                        }
                        else
                        {
                            node_text.InnerText = "";
                        }
                        record.columnValues.Add(node_text);
                        tbl.columnNodes[columnIndex].AppendChild(node_text);
                    }
                }
                columnIndex++;
            }
            tbl.node_table.Attributes["NumRows"].InnerText = (Convert.ToInt32(tbl.node_table.Attributes["NumRows"].InnerText) + 1).ToString(); //update nr of rows with +1
            // The new row is added without checking the current filter or the row cap. It stays
            // visible until the next ShowData.
            grid_records.Rows.Add();
            grid_records.Rows[grid_records.Rows.Count - 1].Tag = record;
            int counter = 0;
            // Fills the new row with the same per-column formatting that ShowData uses.
            foreach (XmlNode node in record.columnValues) //fills in empty values of new row
            {
                if (tbl.columns[counter].isList)
                {
                    if (grid_records.Columns[counter].Tag != null && grid_records.Columns[counter] is DataGridViewButtonColumn)
                    {
                        List<KeyValueField> fks = (List<KeyValueField>)grid_records.Columns[counter].Tag;
                        grid_records.Rows[grid_records.Rows.Count - 1].Cells[counter].Value = GeneralHelper.GetTranslatedListFromXmlNode(node, fks);
                    }
                    else
                    {
                        grid_records.Rows[grid_records.Rows.Count - 1].Cells[counter].Value = GeneralHelper.GetListFromXmlNode(node);
                    }
                }
                else
                {
                    if (tbl.columns[counter].columnType.StartsWith("Int"))
                    {
                        if (grid_records.Columns[counter] is DataGridViewComboBoxColumn)
                        {
                            List<KeyValueField> fks = (List<KeyValueField>)grid_records.Columns[counter].Tag;
                            grid_records.Rows[grid_records.Rows.Count - 1].Cells[counter].Value = GeneralHelper.GetComboValueByID(fks, GeneralHelper.GetIntFromXmlNode(node), false);
                        }
                        else
                        {
                            grid_records.Rows[grid_records.Rows.Count - 1].Cells[counter].Value = GeneralHelper.GetIntFromXmlNode(node);
                        }
                    }
                    else if (tbl.columns[counter].columnType == "Float")
                    {
                        grid_records.Rows[grid_records.Rows.Count - 1].Cells[counter].Value = GeneralHelper.GetDoubleFromXmlNode(node);
                    }
                    else
                    {
                        grid_records.Rows[grid_records.Rows.Count - 1].Cells[counter].Value = GeneralHelper.GetStringFromXmlNode(node);
                    }
                }
                counter++;
            }
            // Scrolls so the new row is in view.
            grid_records.FirstDisplayedScrollingRowIndex = grid_records.RowCount - 1; //scroll to the bottom (where new row is)
            tbl.partofDB.changesWereMade = true;
            SetRecordLabel();
        }

        /// <summary>
        /// Opens the popup editor for a button cell. A negative row or column index means a header
        /// was clicked, and such clicks are ignored. The cell's node is handed to the dialog. This
        /// method itself only updates the cell text and the change flag, and only when the dialog
        /// reports confirmed changes.
        /// </summary>
        private void grid_records_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && grid_records.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0) //makes sure the user clicked a button (list popup)
            {
                Record record = (Record)grid_records.Rows[e.RowIndex].Tag;
                XmlNode node = record.columnValues[e.ColumnIndex];
                if (grid_records.Columns[e.ColumnIndex].Name == "gene_i_champion_bit")
                {
                    // The cell's current value is converted to an int for the dialog, so a value
                    // that is not a number throws here.
                    frmChampionsBit frm = new frmChampionsBit(tbl.partofDB, node, Convert.ToInt32(grid_records.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
                    frm.ShowDialog();
                    if (frm.changesConfirmed)
                    {
                        grid_records.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = frm.bitresult;
                        tbl.partofDB.changesWereMade = true;
                    }
                }
                else
                {
                    // fks stays null for a list button column that has no key/value list in its
                    // Tag.
                    List<KeyValueField> fks = null;
                    if (grid_records.Columns[e.ColumnIndex].Tag is List<KeyValueField>)
                    {
                        fks = (List<KeyValueField>)grid_records.Columns[e.ColumnIndex].Tag;
                    }
                    frmListEdit frm = new frmListEdit(fks, node, grid_records.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                    frm.ShowDialog();
                    if (frm.changesConfirmed)
                    {
                        grid_records.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = frm.textresult;
                        tbl.partofDB.changesWereMade = true;
                    }
                }
            }
        }

        /// <summary>
        /// The column-visibility dialog gets the grid itself and is shown modally.
        /// </summary>
        private void but_columns_Click(object sender, EventArgs e)
        {
            frmColumnVisibility frm = new frmColumnVisibility(grid_records);
            frm.ShowDialog();
        }

        /// <summary>
        /// After a confirmed mass edit the grid is rebuilt so it shows the new values. When all
        /// records were updated the filter text is cleared first, so the rebuild lists every
        /// record. The dialog is disposed in both cases.
        /// </summary>
        private void but_massEdit_Click(object sender, EventArgs e)
        {
            frmMassEdit frm = new frmMassEdit(grid_records, tbl);
            frm.ShowDialog();
            if (frm.changesConfirmed)
            {
                if (frm.allRecordsUpdated)
                {
                    txt_filter.Text = "";
                }
                ShowData();
            }
            frm.Dispose();
        }
    }
}
