/*
 * Tests editing list-valued cells, both as inline text in the grid and through the list popup.
 * After each edit the test checks the List node written into the open database's XML. A stored
 * list is rendered as its ListSize followed by its items, and the grid cell as semicolon-joined
 * values. The popup is switched on through the usePopupForLists setting before the table is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using PCM_DBEdit_By_Elnevio.Properties;
using Xunit;

namespace PCM_DBEdit_By_Elnevio.Tests
{
    public class frmListEditTests : Gui
    {
        private static string List(string table, string column, int record)
        {
            // Picks the record-th List node among all cells of that column, so record counts rows
            // from zero.
            XmlNode list = GeneralHelper.openDatabases[0].fulldatabase.SelectNodes("//Table[@TableName='" + table + "']/Column[@ColumnName='" + column + "']/List")[record];
            // Example: a ListSize of 3 with Item children 3, 4 and 5 gives
            // "3:Item=3;Item=4;Item=5".
            return list.Attributes["ListSize"].Value + ":" + string.Join(";", list.ChildNodes.Cast<XmlNode>().Select(i => i.Name + "=" + i.InnerText));
        }

        /// <summary>
        /// Builds a popup handler that types a value, adds it, removes the item at index remove and
        /// saves. Because the add comes first, index 0 drops the oldest item: for 1;2, adding 7 and
        /// removing 0 leaves 2;7.
        /// </summary>
        private static Action<Form> AddRemoveSave(string add, int remove)
        {
            return f =>
            {
                Get<ComboBox>(f, "combo_value").Text = add;
                Click(f, "btn_add");
                Get<ListBox>(f, "list_items").SelectedIndex = remove;
                Click(f, "btn_remove");
                Click(f, "btn_save");
            };
        }

        [Fact]
        public void InlineListTextIsStoredAsItems()
        {
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                Assert.Equal("1;2", Grid(part)[5, 0].Value);
                Edit(part, 5, 0, "3;4;5");
                Assert.Equal("3:Item=3;Item=4;Item=5", List("DYN_cyclist", "gene_ilist_results", 0));
                Assert.Equal("3;4;5", Grid(part)[5, 0].Value);
            });
        }

        [Fact]
        public void ThePopupSavesAddedAndRemovedItemsAndCancelChangesNothing()
        {
            Settings.Default.usePopupForLists = true;
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_cyclist");
                // With the popup setting on, the list column is a button column, so a cell click
                // opens the popup instead of text editing.
                Assert.IsType<DataGridViewButtonColumn>(Grid(part).Columns[5]);
                Dialogs(() => ClickCell(part, 5, 0), AddRemoveSave("7", 0));
                Assert.Equal("2:Item=2;Item=7", List("DYN_cyclist", "gene_ilist_results", 0));
                Assert.Equal("2;7", Grid(part)[5, 0].Value);
                Assert.True(GeneralHelper.openDatabases[0].changesWereMade);

                Dialogs(() => ClickCell(part, 5, 0), f =>
                {
                    Get<ComboBox>(f, "combo_value").Text = "8";
                    Click(f, "btn_add");
                    // Cancelling after an add must leave both the XML and the grid as they were.
                    Click(f, "btn_cancel");
                });
                Assert.Equal("2:Item=2;Item=7", List("DYN_cyclist", "gene_ilist_results", 0));
                Assert.Equal("2;7", Grid(part)[5, 0].Value);
            });
        }

        [Fact]
        public void ANewRecordsEmptyListIsEditedBothWays()
        {
            Run(() =>
            {
                frmMain main = OpenSample();
                ctrlGridPart part = Table(main, "DYN_cyclist");
                // The added record becomes row 3, after the sample's three cyclists.
                Call(part, "but_add_Click", null, EventArgs.Empty);
                Edit(part, 5, 3, "8");
                Assert.Equal("1:Item=8", List("DYN_cyclist", "gene_ilist_results", 3));

                Settings.Default.usePopupForLists = true;
                // Switching to DYN_team and back gives a freshly shown cyclist grid, which then
                // picks up the popup setting.
                Table(main, "DYN_team");
                part = Table(main, "DYN_cyclist");
                // Adding 6 and then removing index 0 drops the 8, which leaves the single item 6.
                Dialogs(() => ClickCell(part, 5, 3), AddRemoveSave("6", 0));
                Assert.Equal("1:Item=6", List("DYN_cyclist", "gene_ilist_results", 3));
            });
        }

        [Fact]
        public void ALookupListSavesIdsAndRefusesAnItemThatIsNoId()
        {
            Settings.Default.usePopupForLists = true;
            Run(() =>
            {
                ctrlGridPart part = Table(OpenSample(), "DYN_race");
                Dialogs(() => ClickCell(part, 2, 1), AddRemoveSave("1 - Red Team", 0));
                // The new item is stored as its id 1 while the grid shows its id-and-name text;
                // the existing 7 stays a bare id.
                Assert.Equal("2:Item=7;Item=1", List("DYN_race", "fkIDteam", 1));
                Assert.Equal("7;1 - Red Team", Grid(part)[2, 1].Value);

                // Text that is not an id fails on save with the message box, and the popup is then
                // cancelled, so the stored list stays unchanged.
                Dialogs(() => ClickCell(part, 2, 1), f =>
                {
                    Get<ComboBox>(f, "combo_value").Text = "abc";
                    Click(f, "btn_add");
                    Click(f, "btn_save");
                    Click(f, "btn_cancel");
                }, Box("Illegal value for column, value could not be updated"));
                Assert.Equal("2:Item=7;Item=1", List("DYN_race", "fkIDteam", 1));
            });
        }
    }
}
