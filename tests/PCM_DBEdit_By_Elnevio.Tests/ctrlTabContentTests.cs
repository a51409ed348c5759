/*
 * Tests the column search on a database tab. The menu handler's dialog gets a column name and is
 * searched, and the tab's table list must then hold only the tables that have that column, in the
 * sample's table order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PCM_DBEdit_By_Elnevio.Tests
{
    public class ctrlTabContentTests : Gui
    {
        private static string[] Search(frmMain main, string text)
        {
            Dialogs(() => Call(main, "searchForColumnToolStripMenuItem_Click", null, EventArgs.Empty), f =>
            {
                Get<TextBox>(f, "txt_column").Text = text;
                Click(f, "btn_search");
            });
            // The result is read from list_tables on the selected tab's first control, so the
            // search is expected to narrow that list in place.
            return Get<ListBox>(Tabs(main).SelectedTab.Controls[0], "list_tables").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void FilterTablesByColumnName()
        {
            Run(() =>
            {
                frmMain main = OpenSample();
                Assert.Equal(new[] { "DYN_cyclist", "DYN_race" }, Search(main, "fkidteam"));
                Assert.Empty(Search(main, "no such column"));
                // An empty search text brings back all four tables.
                Assert.Equal(new[] { "DYN_team", "DYN_cyclist", "DYN_race", "GAM_config" }, Search(main, ""));
                // With no database open the menu item shows nothing.
                Dialogs(() => Call(new frmMain(), "searchForColumnToolStripMenuItem_Click", null, EventArgs.Empty));
            });
        }
    }
}
