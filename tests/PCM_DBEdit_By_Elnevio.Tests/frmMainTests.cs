using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PCM_DBEdit_By_Elnevio.Properties;
using Xunit;

namespace PCM_DBEdit_By_Elnevio.Tests
{
    public class frmMainTests : Gui
    {
        [Fact]
        public void StartFollowsTheSettingsAndListsTheRecentFiles()
        {
            Settings.Default.TranslateIDs = false;
            Settings.Default.usePopupForLists = true;
            Settings.Default.Load5000 = false;
            Settings.Default.RecentOpened = "/saves/first.cdb;/saves/second.cdb";
            Run(() =>
            {
                frmMain main = new frmMain();
                Assert.False(Get<ToolStripMenuItem>(main, "translateIDsToolStripMenuItem").Checked);
                Assert.True(Get<ToolStripMenuItem>(main, "usePopupForListFieldsToolStripMenuItem").Checked);
                Assert.False(Get<ToolStripMenuItem>(main, "firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem").Checked);
                ToolStripItemCollection recent = Get<ToolStripMenuItem>(main, "recentToolStripMenuItem").DropDownItems;
                Assert.Equal(new[] { "first.cdb", "second.cdb" }, recent.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal("/saves/second.cdb", recent[1].Tag);
                Assert.True(Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/PCM DBEdit By Elnevio/ExportedDBs"));
            });
        }

        [Fact]
        public void OpenShowsATabWithTheTablesAndRefusesASecondFileOfTheSameName()
        {
            string path = Cdb("career");
            Directory.CreateDirectory(Path.Combine(dir, "other"));
            string twin = Path.Combine(dir, "other", "career.cdb");
            File.Copy(path, twin, true);
            Run(() =>
            {
                frmMain main = new frmMain();
                Open(main, path);
                Assert.Equal("career      ", Tabs(main).TabPages[0].Text);
                ListBox tables = Get<ListBox>(Tabs(main).TabPages[0].Controls[0], "list_tables");
                Assert.Equal(new[] { "DYN_team", "DYN_cyclist", "DYN_race", "GAM_config" }, tables.Items.Cast<string>());
                Assert.Contains(path, Settings.Default.RecentOpened.Split(';'));

                Open(main, twin, Box("You cannot open a database with the same name as one already opened"));
                Assert.Equal(1, Tabs(main).TabCount);
            });
        }

        [Fact]
        public void OpenFromRecent()
        {
            string path = Cdb("recent");
            Settings.Default.RecentOpened = path;
            Run(() =>
            {
                frmMain main = new frmMain();
                ToolStripItem item = Get<ToolStripMenuItem>(main, "recentToolStripMenuItem").DropDownItems[0];
                Dialogs(() => item.PerformClick());
                Assert.Equal("recent      ", Tabs(main).TabPages[0].Text);
            });
        }

        [Fact]
        public void AFileTheExporterCannotReadEndsInTheFailureMessage()
        {
            Settings.Default.RecentOpened = Path.Combine(dir, "removed.cdb");
            Run(() =>
            {
                frmMain main = new frmMain();
                ToolStripItem item = Get<ToolStripMenuItem>(main, "recentToolStripMenuItem").DropDownItems[0];
                Dialogs(() => item.PerformClick(),
                    Box("Opening the savegame failed, try running PCMCE as administrator or put the program in a directory where the logged on user has full control"),
                    Box("Something went wrong loading the database"));
                Assert.Equal(0, Tabs(main).TabCount);
            });
        }
    }
}
