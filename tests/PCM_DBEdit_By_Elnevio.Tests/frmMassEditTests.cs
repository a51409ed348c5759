/*
 * Tests the mass edit dialog opened from a table grid. The handler picks a column, enters a value,
 * chooses between all records and the shown rows, and saves; the open database's XML is then
 * checked cell by cell. Editing only the shown rows must keep the filter, editing all records must
 * clear it, and a value of the wrong type must leave the data unchanged.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PCM_DBEdit_By_Elnevio.Tests
{
    public class frmMassEditTests : Gui
    {
        private static Action<Form> MassEdit(string column, string value, bool allRecords)
        {
            return f =>
            {
                // The column is chosen by item, so the name must match an entry of combo_columns
                // exactly.
                Get<ComboBox>(f, "combo_columns").SelectedItem = column;
                Get<TextBox>(f, "txt_value").Text = value;
                Get<RadioButton>(f, "radio_all").Checked = allRecords;
                Click(f, "btn_save");
            };
        }

        private static void Open(ctrlGridPart part, params Action<Form>[] handlers)
        {
            Dialogs(() => Call(part, "but_massEdit_Click", null, EventArgs.Empty), handlers);
        }

        [Fact]
        public void MassEditOfTheShownRowsChangesOnlyThemAndKeepsTheFilter()
        {
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                // This filter leaves two of the three cyclists shown, and only they may change;
                // the third keeps team 9.
                Filter(part, 3, 2, "60");
                Open(part, MassEdit("fkIDteam", "2 - Blue Team", false));
                // The chosen "2 - Blue Team" is stored as the id 2.
                Assert.Equal(new[] { "2", "2", "9" }, Xml(GeneralHelper.openDatabases[0], "DYN_cyclist", "fkIDteam"));
                Assert.Equal("60", Get<TextBox>(part, "txt_filter").Text);
                Assert.Equal(new object[] { "Anders", "Berg" }, ColumnValues(part, 1));
                Assert.True(GeneralHelper.openDatabases[0].changesWereMade);
            });
        }

        [Fact]
        public void MassEditOfAllRecordsChangesEveryRecordAndClearsTheFilter()
        {
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                Filter(part, 3, 2, "60");
                Open(part, MassEdit("gene_f_weight", "72.5", true));
                Assert.Equal(new[] { "72.5", "72.5", "72.5" }, Xml(GeneralHelper.openDatabases[0], "DYN_cyclist", "gene_f_weight"));
                // Editing all records drops the filter, so all three rows are shown again.
                Assert.Equal("", Get<TextBox>(part, "txt_filter").Text);
                Assert.Equal(3, Grid(part).Rows.Count);
            });
        }

        [Fact]
        public void MassEditRefusesTextForAnIntColumn()
        {
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                // dialog holds the mass edit form, so its disposal can be checked inside the
                // action.
                Form dialog = null;
                // Checked before Dialogs disposes the forms it handled: a dialog left to the
                // finalizer with its message box can end the program under Mono.
                Dialogs(() =>
                {
                    Call(part, "but_massEdit_Click", null, EventArgs.Empty);
                    Assert.True(dialog.IsDisposed);
                }, f =>
                {
                    dialog = f;
                    MassEdit("gene_i_birthdate", "abc", true)(f);
                    // After the refused save the dialog is cancelled, so the birthdates and the
                    // unsaved flag must stay as loaded.
                    Click(f, "btn_cancel");
                }, Box("Illegal value for column, value could not be updated"));
                Assert.Equal(new[] { "19950412", "19980101", "20000303" }, Xml(GeneralHelper.openDatabases[0], "DYN_cyclist", "gene_i_birthdate"));
                Assert.False(GeneralHelper.openDatabases[0].changesWereMade);
            });
        }
    }
}
