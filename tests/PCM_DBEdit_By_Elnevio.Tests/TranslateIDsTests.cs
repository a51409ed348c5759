/*
 * Checks how ID columns are translated into names drawn from other tables. With the setting on, an
 * ID column is a drop-down pairing each ID with a name, an edit stores only the bare ID in the
 * XML, filtering matches the shown name, and an ID with no match shows an empty cell. With the
 * setting off the column holds plain integers. In popup list columns, known IDs show with names
 * and unknown ones stay numbers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PCM_DBEdit_By_Elnevio.Properties;
using Xunit;

namespace PCM_DBEdit_By_Elnevio.Tests
{
    public class TranslateIDsTests : Gui
    {
        [Fact]
        public void AnIdColumnIsADropDownOfTheOtherTablesNamesThatStoresTheChosenId()
        {
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                // Grid column 2 of this table is fkIDteam.
                DataGridViewComboBoxColumn column = Assert.IsType<DataGridViewComboBoxColumn>(Grid(part).Columns[2]);
                // Each item is the ID, a dash and the name, in ID order.
                Assert.Equal(new[] { "1 - Red Team", "2 - Blue Team" }, column.Items.Cast<string>());
                Edit(part, 2, 0, "2 - Blue Team");
                // The XML cell keeps the ID alone, not the displayed text.
                Assert.Equal("2", Xml(GeneralHelper.openDatabases[0], "DYN_cyclist", "fkIDteam")[0]);
                // A lowercase word still finds rows whose shown team text contains it, so the
                // filter works on the translated text.
                Filter(part, 2, 0, "blue");
                Assert.Equal(new object[] { "Anders", "Berg" }, ColumnValues(part, 1));

                // Castro's team 9 is in no team table: an empty cell, and painting it shows no error.
                Call(part, "but_clear_Click", null, EventArgs.Empty);
                Assert.Equal(new object[] { "2 - Blue Team", "2 - Blue Team", "" }, ColumnValues(part, 2));
                // The part must sit on a shown form, so that Refresh really paints every cell, the
                // empty one included.
                Form host = new Form { Width = 900 };
                host.Controls.Add(part);
                Dialogs(() => { host.Show(); Application.DoEvents(); Grid(part).Refresh(); host.Close(); });
            });
        }

        [Fact]
        public void WithTranslateIDsOffTheColumnShowsAndTakesPlainNumbers()
        {
            // The setting is changed before the sample is opened, so the grid is built with it
            // off.
            Settings.Default.TranslateIDs = false;
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                Assert.IsNotType<DataGridViewComboBoxColumn>(Grid(part).Columns[2]);
                Assert.Equal(new object[] { 1, 2, 9 }, ColumnValues(part, 2));
                Edit(part, 2, 0, "2");
                Assert.Equal("2", Xml(GeneralHelper.openDatabases[0], "DYN_cyclist", "fkIDteam")[0]);
            });
        }

        [Fact]
        public void APopupListOfIdsShowsTheTranslatedItemsAndUnknownIdsAsNumbers()
        {
            Settings.Default.usePopupForLists = true;
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_race");
                // List items are joined with semicolons; the unknown ID 7 stays a bare number.
                Assert.Equal(new object[] { "1 - Red Team;2 - Blue Team", "2 - Blue Team;7" }, ColumnValues(part, 2));
            });
        }

        [Fact]
        public void TheLookupShowsTheFirstTextColumnOfAnotherTableOnly()
        {
            // The team table mixes types so that only the first String column can serve as lookup
            // text, not the float, boolean, list or the later short-name column.
            const string xml = @"<Database>
  <Table TableName=""DYN_team"" NumRows=""1"">
    <Column ColumnName=""IDteam"" ColumnType=""Int32""><Cell>4</Cell></Column>
    <Column ColumnName=""fkIDteam"" ColumnType=""Int32""><Cell>4</Cell></Column>
    <Column ColumnName=""gene_f_rating"" ColumnType=""Float""><Cell>0.5</Cell></Column>
    <Column ColumnName=""gene_b_active"" ColumnType=""Boolean""><Cell>1</Cell></Column>
    <Column ColumnName=""gene_list"" ColumnType=""ListString""><List ListSize=""1""><Item>x</Item></List></Column>
    <Column ColumnName=""gene_sz_name"" ColumnType=""String""><Cell>Green</Cell></Column>
    <Column ColumnName=""gene_sz_short"" ColumnType=""String""><Cell>GR</Cell></Column>
  </Table>
  <Table TableName=""DYN_cyclist"" NumRows=""1"">
    <Column ColumnName=""IDcyclist"" ColumnType=""Int32""><Cell>1</Cell></Column>
    <Column ColumnName=""fkIDteam"" ColumnType=""Int32""><Cell>4</Cell></Column>
    <Column ColumnName=""fkIDnation"" ColumnType=""Int32""><Cell>3</Cell></Column>
  </Table>
</Database>";
            Run(() =>
            {
                frmMain main = OpenSample("lookup", xml);
                ctrlGridPart riders = Table(main, "DYN_cyclist");
                // Team ID 4 shows with the team table's first text column.
                Assert.Equal(new object[] { "4 - Green" }, ColumnValues(riders, 1));
                // No table in this file holds nation IDs, so fkIDnation stays a plain number.
                Assert.Equal(new object[] { 3 }, ColumnValues(riders, 2));
                // A table's own fkID column does not look up that table itself.
                Assert.Equal(new object[] { 4 }, ColumnValues(Table(main, "DYN_team"), 1));
            });
        }
    }
}
