/*
 * Tests the main window: how it starts from the saved settings and the recent-file list, how it
 * opens databases into tabs, and how it saves, closes tabs and quits. It also covers persisting
 * the options and the about box. Each test fills Settings.Default before creating frmMain and
 * drives its private handlers by name through Call. Dialogs gets handlers for the windows a step
 * opens, and Box names the expected message, with the answer to give where the step asks a
 * question. A tab's text is the file name without extension, padded with trailing spaces.
 */
using System;
using System.Drawing;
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
            // Two paths separated by ';' should give two recent entries, each showing only the
            // file name and keeping the full path in its Tag.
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
                // Starting the window also makes sure the export folder under the user's
                // application data exists.
                Assert.True(Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/PCM DBEdit By Elnevio/ExportedDBs"));
            });
        }

        [Fact]
        public void OpenShowsATabWithTheTablesAndRefusesASecondFileOfTheSameName()
        {
            // A copy with the same file name in another folder checks that the duplicate test goes
            // by name and not by full path.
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
                // Opening adds the full path to the ';'-separated recent list.
                Assert.Contains(path, Settings.Default.RecentOpened.Split(';'));

                Open(main, twin, Box("You cannot open a database with the same name as one already opened"));
                // The refused twin must not add a second tab.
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
            // The recent entry points at a file that is not there, so opening fails twice over:
            // first the savegame failure message, then the general load failure, and no tab is
            // left.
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

        [Fact]
        public void SaveWritesTheNewCdbAndRenamesTheTab()
        {
            string target = Path.Combine(dir, "saved.cdb");
            File.Delete(target);
            Run(() =>
            {
                frmMain main = OpenSample("career");
                Database db = GeneralHelper.openDatabases[0];
                Edit(Table(main, "DYN_team"), 1, 0, "Green Team");
                // A path inside a folder that does not exist makes the save fail, and the tab name
                // and the unsaved flag must then stay as before.
                string unwritable = Path.Combine(dir, "missing", "saved.cdb");
                Dialogs(() => Call(main, "saveDatabaseToolStripMenuItem_Click", null, EventArgs.Empty), ChooseFile(Get<SaveFileDialog>(main, "saveFileDialog1"), unwritable), Box("Error during saving"));
                Assert.Equal("career      ", Tabs(main).TabPages[0].Text);
                Assert.True(db.changesWereMade);
                Assert.False(File.Exists(unwritable));
                Dialogs(() => Call(main, "saveDatabaseToolStripMenuItem_Click", null, EventArgs.Empty), ChooseFile(Get<SaveFileDialog>(main, "saveFileDialog1"), target));
                // A successful save writes the edited cell into the target, renames the tab after
                // the new file, clears the unsaved flag and adds the path to the recent list.
                Assert.Contains("<Cell>Green Team</Cell>", File.ReadAllText(target));
                Assert.Equal("saved      ", Tabs(main).TabPages[0].Text);
                Assert.False(db.changesWereMade);
                Assert.Contains(target, Settings.Default.RecentOpened.Split(';'));
            });
        }

        [Fact]
        public void SaveWithNoTabOpenSaysSo()
        {
            Run(() => Dialogs(() => Call(new frmMain(), "saveDatabaseToolStripMenuItem_Click", null, EventArgs.Empty), Box("No open database to save")));
        }

        [Fact]
        public void TheTabsXClosesItAndAsksWhenThereAreUnsavedChanges()
        {
            const string question = "Would you like to close this tab without saving your changes first?";
            Run(() =>
            {
                frmMain main = OpenSample();
                // Reading Handle creates the window first, so the tab has laid-out bounds when
                // GetTabRect is read.
                IntPtr handle = main.Handle;
                Rectangle tab = Tabs(main).GetTabRect(0);
                // A left click 10 pixels in from the tab's right edge and 10 down from its top
                // lands on the tab's close X.
                MouseEventArgs onX = new MouseEventArgs(MouseButtons.Left, 1, tab.Right - 10, tab.Top + 10, 0);
                Edit(Table(main, "DYN_team"), 1, 0, "Green Team");
                // Answering No keeps the tab. Answering Yes closes it and also removes the
                // database from openDatabases.
                Dialogs(() => Call(main, "tab_databases_MouseDown", null, onX), Box(question, DialogResult.No));
                Assert.Equal(1, Tabs(main).TabCount);
                Dialogs(() => Call(main, "tab_databases_MouseDown", null, onX), Box(question, DialogResult.Yes));
                Assert.Equal(0, Tabs(main).TabCount);
                Assert.Empty(GeneralHelper.openDatabases);
            });
        }

        [Fact]
        public void QuitAsksWhenThereAreUnsavedChangesThenDeletesTheExportedXml()
        {
            const string question = "Are you sure you want to quit when there are still unsaved database changes open?";
            Run(() =>
            {
                frmMain main = OpenSample();
                Database db = GeneralHelper.openDatabases[0];
                Edit(Table(main, "DYN_team"), 1, 0, "Green Team");
                // Cancel starts false, so after the handler runs it shows whether the close was
                // stopped.
                FormClosingEventArgs stay = new FormClosingEventArgs(CloseReason.UserClosing, false);
                Dialogs(() => Call(main, "frmMain_FormClosing", null, stay), Box(question, DialogResult.No));
                Assert.True(stay.Cancel);
                // While the window stays open the exported XML remains on disk, and it is only
                // deleted once quitting is confirmed.
                Assert.True(File.Exists(db.fullpath_xml));
                FormClosingEventArgs quit = new FormClosingEventArgs(CloseReason.UserClosing, false);
                Dialogs(() => Call(main, "frmMain_FormClosing", null, quit), Box(question, DialogResult.Yes));
                Assert.False(quit.Cancel);
                Assert.False(File.Exists(db.fullpath_xml));
            });
        }

        [Fact]
        public void TheOptionsAndTheMaximizedWindowAreKeptInTheSettings()
        {
            // windowstate starts at 0 so that the maximized state saved later shows up as 1.
            Settings.Default.windowstate = 0;
            Run(() =>
            {
                frmMain main = new frmMain();
                Call(main, "translateIDsToolStripMenuItem_Click", null, EventArgs.Empty);
                Call(main, "usePopupForListFieldsToolStripMenuItem_Click", null, EventArgs.Empty);
                Call(main, "firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.False(Get<ToolStripMenuItem>(main, "translateIDsToolStripMenuItem").Checked);
                main.WindowState = FormWindowState.Maximized;
                Call(main, "frmMain_SizeChanged", null, EventArgs.Empty);
                // Reload reads the stored settings back, so the values must have been saved and
                // not just held in memory.
                Settings.Default.Reload();
                Assert.Equal(new object[] { false, true, false, 1 }, new object[] { Settings.Default.TranslateIDs, Settings.Default.usePopupForLists, Settings.Default.Load5000, Settings.Default.windowstate });
                // A new window must open maximized from the stored windowstate.
                Assert.Equal(FormWindowState.Maximized, new frmMain().WindowState);
            });
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            // The about message must contain the product version, and the handler closes the box
            // itself.
            Run(() => Dialogs(() => Call(new frmMain(), "aboutToolStripMenuItem_Click", null, EventArgs.Empty),
                f => { Assert.Contains("Current version: " + Application.ProductVersion, Message(f)); f.Close(); }));
        }
    }
}
