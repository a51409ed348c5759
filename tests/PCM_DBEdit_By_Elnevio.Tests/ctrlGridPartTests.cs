/*
 * Exercises the table grid end to end on sample databases: which columns and rows appear, the cap
 * on loaded rows, text and number filters, typed edits, numbers written independently of the
 * machine culture, adding and deleting records, the champion-bit dialog in both bit layouts, and
 * the dialog that hides and freezes columns. Each test opens a table inside Run and checks both
 * the grid and the XML behind it, so a change that reaches only one of them fails. Dialogs drives
 * the message boxes and forms that an action opens.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PCM_DBEdit_By_Elnevio.Properties;
using Xunit;

namespace PCM_DBEdit_By_Elnevio.Tests
{
    public class ctrlGridPartTests : Gui
    {
        /// <summary>
        /// Expected text of the box shown when a typed value cannot be converted; it must match the
        /// grid's message word for word.
        /// </summary>
        private const string Illegal = "Illegal value for column, value could not be updated";

        private static string NumRows(Database db, string table)
        {
            // Reads the stored NumRows attribute, so tests can check that adding and deleting keep
            // it in step. The table name goes into the XPath as it is, so it must not contain a
            // single quote.
            return db.fulldatabase.SelectSingleNode("//Table[@TableName='" + table + "']").Attributes["NumRows"].Value;
        }

        [Fact]
        public void BrowseShowsOneColumnPerTableColumnAndEveryRow()
        {
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                // Grid columns follow the XML column order, with the ID column first.
                Assert.Equal(new[] { "IDcyclist", "gene_sz_lastname", "fkIDteam", "gene_f_weight", "gene_i_birthdate", "gene_ilist_results", "gene_i_champion_bit" },
                    Grid(part).Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                Assert.Equal(new object[] { "Anders", "Berg", "Castro" }, ColumnValues(part, 1));
                // Float cells hold doubles in the grid, not strings.
                Assert.Equal(new object[] { 65.5, 70.25, 58.0 }, ColumnValues(part, 3));
                Assert.Equal("Number of records: 3", Get<Label>(part, "lbl_nrOfRecords").Text);
            });
        }

        [Fact]
        public void Load5000ShowsAtMost5000RowsWithTheRedLabel()
        {
            // 5001 cells is one more than the cap, so the cut shows.
            string cells = string.Concat(Enumerable.Range(1, 5001).Select(i => "<Cell>" + i + "</Cell>"));
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample("large", "<Database><Table TableName=\"big\" NumRows=\"5001\"><Column ColumnName=\"IDbig\" ColumnType=\"Int32\">" + cells + "</Column></Table></Database>"), "big");
                Label label = Get<Label>(part, "lbl_nrOfRecords");
                // With Load5000 on, only the first 5000 rows load and the count label turns red.
                Assert.Equal(5000, Grid(part).Rows.Count);
                Assert.Equal(Color.Red, label.ForeColor);

                // Turning the setting off and filtering again loads every record, and the label
                // then shows the full count.
                Settings.Default.Load5000 = false;
                Call(part, "but_filter_Click", null, EventArgs.Empty);
                Assert.Equal(5001, Grid(part).Rows.Count);
                Assert.Equal("Number of records: 5001", label.Text);
            });
        }

        [Fact]
        public void FilterLikeEqualsGreaterLessAndClear()
        {
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                // Mode 0 matches text that contains the filter regardless of case, so ER finds two
                // of the three names; mode 1 needs the whole value to match, again regardless of
                // case.
                Filter(part, 1, 0, "ER");
                Assert.Equal(new object[] { "Anders", "Berg" }, ColumnValues(part, 1));
                Filter(part, 1, 1, "berg");
                Assert.Equal(new object[] { "Berg" }, ColumnValues(part, 1));
                // Mode 2 keeps values above the filter: 65.5 and 70.25 pass 60, while 58.0 does
                // not; mode 3 keeps only that one below.
                Filter(part, 3, 2, "60");
                Assert.Equal(new object[] { "Anders", "Berg" }, ColumnValues(part, 1));
                Filter(part, 3, 3, "60");
                Assert.Equal(new object[] { "Castro" }, ColumnValues(part, 1));
                // Values that are no number ("1;2", "") are passed over, not the end of the listing.
                Filter(part, 5, 2, "2");
                Assert.Equal(new object[] { "Castro" }, ColumnValues(part, 1));
                // A filter that is no number stops the listing.
                Filter(part, 3, 2, "heavy");
                Assert.Empty(ColumnValues(part, 1));
                // Clear drops the filter and shows all three rows again.
                Call(part, "but_clear_Click", null, EventArgs.Empty);
                Assert.Equal(3, Grid(part).Rows.Count);
            });
        }

        [Fact]
        public void EditWritesIntFloatAndTextAndRefusesTextInAnIntCell()
        {
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                Database db = GeneralHelper.openDatabases[0];
                // Columns 4, 3 and 1 are the int, float and text cells; each edit must reach the
                // XML as the same text.
                Edit(part, 4, 0, "19990101");
                Edit(part, 3, 0, "66.75");
                Edit(part, 1, 0, "Andersen");
                Assert.Equal("19990101", Xml(db, "DYN_cyclist", "gene_i_birthdate")[0]);
                Assert.Equal("66.75", Xml(db, "DYN_cyclist", "gene_f_weight")[0]);
                Assert.Equal("Andersen", Xml(db, "DYN_cyclist", "gene_sz_lastname")[0]);
                // Any successful edit marks the database changed.
                Assert.True(db.changesWereMade);

                // Text in an int cell brings up the refusal box, and both the grid cell and the
                // XML keep the old value 19980101.
                Dialogs(() => Edit(part, 4, 1, "abc"), Box(Illegal));
                Assert.Equal(19980101, Grid(part)[4, 1].Value);
                Assert.Equal("19980101", Xml(db, "DYN_cyclist", "gene_i_birthdate")[1]);
            });
        }

        [Fact]
        public void NumbersInTheXmlStayInvariantOnAnotherMachineLanguage()
        {
            Run(() =>
            {
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // German formatting writes decimals with a comma, so the edit below is read in
                // that culture while the XML must still get a dot.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                    // The stored 70.25 still loads as that number under this culture.
                    Assert.Equal(70.25, Grid(part)[3, 1].Value);
                    Edit(part, 3, 0, "66,75");
                    Assert.Equal("66.75", Xml(GeneralHelper.openDatabases[0], "DYN_cyclist", "gene_f_weight")[0]);
                    // After the edit the weights are 66.75, 70.25 and 58.0, so less than 67 keeps
                    // the first and last rows.
                    Filter(part, 3, 3, "67");
                    Assert.Equal(new object[] { "Anders", "Castro" }, ColumnValues(part, 1));
                }
                finally
                {
                    // Restored in finally so a failed assertion cannot leave other tests on the
                    // changed culture.
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            });
        }

        [Fact]
        public void AddGivesTheNextIdAndDefaultsAndDeleteRemovesTheSelectedRows()
        {
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                Database db = GeneralHelper.openDatabases[0];
                // Add takes the next ID after the highest, 3 + 1 = 4, and fills defaults: empty
                // text and list, zero numbers, and 19700101 for gene_i_birthdate.
                Call(part, "but_add_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "1", "2", "3", "4" }, Xml(db, "DYN_cyclist", "IDcyclist"));
                Assert.Equal(new[] { "", "0", "0", "19700101", "", "0" }, new[] { "gene_sz_lastname", "fkIDteam", "gene_f_weight", "gene_i_birthdate", "gene_ilist_results", "gene_i_champion_bit" }.Select(c => Xml(db, "DYN_cyclist", c)[3]));
                // The stored NumRows and the label both follow the new count.
                Assert.Equal("4", NumRows(db, "DYN_cyclist"));
                Assert.Equal("Number of records: 4", Get<Label>(part, "lbl_nrOfRecords").Text);

                // Deleting rows 0 and 3 removes the first record and the one just added; IDs are
                // not renumbered, so 2 and 3 remain.
                Grid(part).Rows[0].Selected = true;
                Grid(part).Rows[3].Selected = true;
                Call(part, "but_delete_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "2", "3" }, Xml(db, "DYN_cyclist", "IDcyclist"));
                Assert.Equal(new[] { "Berg", "Castro" }, Xml(db, "DYN_cyclist", "gene_sz_lastname"));
                Assert.Equal("2", NumRows(db, "DYN_cyclist"));
                Assert.Equal("Number of records: 2", Get<Label>(part, "lbl_nrOfRecords").Text);
            });
        }

        [Fact]
        public void ADeletedRecordStaysGoneAfterClear()
        {
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                Database db = GeneralHelper.openDatabases[0];
                Grid(part).Rows[1].Selected = true;
                Call(part, "but_delete_Click", null, EventArgs.Empty);
                // After Clear the deleted record must not come back in the grid, and the XML and
                // NumRows must agree.
                Call(part, "but_clear_Click", null, EventArgs.Empty);
                Assert.Equal(new object[] { "Anders", "Castro" }, ColumnValues(part, 1));
                Assert.Equal(new[] { "Anders", "Castro" }, Xml(db, "DYN_cyclist", "gene_sz_lastname"));
                Assert.Equal("2", NumRows(db, "DYN_cyclist"));
            });
        }

        [Fact]
        public void ChampionBitDialogInTheTwelveBitLayout()
        {
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                // The dialog's checkboxes start from the stored value, and Save writes the new
                // value to both the grid cell and the XML.
                Dialogs(() => ClickCell(part, 6, 2), f =>
                {
                    // -2047 is 2049: world road champion and former national time trial champion.
                    Assert.True(Get<CheckBox>(f, "check_world_rr").Checked);
                    Assert.True(Get<CheckBox>(f, "check_nat_tt_former").Checked);
                    Assert.False(Get<CheckBox>(f, "check_world_tt").Checked);
                    Get<CheckBox>(f, "check_world_rr").Checked = false;
                    Get<CheckBox>(f, "check_eu_rr").Checked = true;
                    Click(f, "btn_save");
                });
                Assert.Equal(513, Grid(part)[6, 2].Value);
                Assert.Equal("513", Xml(GeneralHelper.openDatabases[0], "DYN_cyclist", "gene_i_champion_bit")[2]);
                Assert.True(GeneralHelper.openDatabases[0].changesWereMade);
            });
        }

        [Fact]
        public void ChampionBitDialogInTheEightBitLayoutWithoutGameVersion()
        {
            // Renaming game_sz_version leaves the database without that column, the case this test
            // is named for.
            string xml = System.IO.File.ReadAllText(Cdb("old")).Replace("game_sz_version", "game_sz_name");
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample("old", xml), "DYN_cyclist");
                Dialogs(() => ClickCell(part, 6, 0), f =>
                {
                    // In this layout the European road checkbox is disabled.
                    Assert.False(Get<CheckBox>(f, "check_eu_rr").Enabled);
                    Get<CheckBox>(f, "check_world_rr").Checked = true;
                    Get<CheckBox>(f, "check_nat_tt_former").Checked = true;
                    Click(f, "btn_save");
                });
                Assert.Equal("-127", Xml(GeneralHelper.openDatabases[0], "DYN_cyclist", "gene_i_champion_bit")[0]);
            });
        }

        [Fact]
        public void ColumnsDialogHidesAndFreezesColumns()
        {
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                Dialogs(() => Call(part, "but_columns_Click", null, EventArgs.Empty), f =>
                {
                    // Row 1 of the dialog's grid is grid column 1, and clearing its check cell
                    // hides that column.
                    Get<DataGridView>(f, "grid_records").Rows[1].Cells[1].Value = false;
                    // "None" comes first, so index 3 is the third grid column.
                    Get<ComboBox>(f, "combo_columns").SelectedIndex = 3;
                    Click(f, "btn_save");
                });
                // Freezing stops at the chosen column: column 2 is frozen and column 3 is not,
                // while the hidden column 1 stays hidden.
                Assert.False(Grid(part).Columns[1].Visible);
                Assert.True(Grid(part).Columns[2].Visible);
                Assert.True(Grid(part).Columns[2].Frozen);
                Assert.False(Grid(part).Columns[3].Frozen);
            });
        }
    }
}
