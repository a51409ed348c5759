/*
 * Main window of an editor for cdb database files, showing one tab per open database. Opening a
 * file runs the external Exporter.exe on a background worker to turn the cdb into an XML file
 * under the user's AppData folder. That XML is loaded and its column-wise values are regrouped
 * into Table, Column and Record objects, and a tab hosting a ctrlTabContent is added. Saving
 * writes the XML back and runs the exporter the other way into the chosen cdb.
 * GeneralHelper.openDatabases is the shared list: the load worker appends to it and the completion
 * handler takes its last entry, while a modal progress dialog blocks the window during each worker
 * run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using AutoUpdaterDotNET;

namespace PCM_DBEdit_By_Elnevio
{
    /// <summary>
    /// Each tab's Tag holds its Database, and its first control is the ctrlTabContent that shows
    /// it. Close, save and search all find the database or control through these two links.
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>
        /// Kept as fields so that the worker's completion handler, which runs later on the UI
        /// thread, can close the modal dialog that OpenDB or the save click opened.
        /// </summary>
        frmLoading frmload;
        frmSaving frmsave;

        /// <summary>
        /// dbToSave passes the database to the save worker, since DoWork takes no argument here.
        /// </summary>
        TabPage tabToSave;
        Database dbToSave;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openDatabaseToolStripMenuItem;
        private ToolStripMenuItem saveDatabaseToolStripMenuItem;
        private ToolStripMenuItem infoToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem donateNowToolStripMenuItem;
        private TabControl tab_databases;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem pCMCEToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private BackgroundWorker bgwork_load;
        private SaveFileDialog saveFileDialog1;
        private BackgroundWorker bgwork_save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem translateIDsToolStripMenuItem;
        private ToolStripMenuItem usePopupForListFieldsToolStripMenuItem;
        private ToolStripMenuItem firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem;
        private ToolStripMenuItem recentToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem searchForColumnToolStripMenuItem;
        private IContainer components = null;

        /// <summary>
        /// Runs once at startup. It restores settings, makes sure the export folder exists and
        /// applies the saved options before the window is shown.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            

            AutoUpdater.Start("https://updates.example/pcmstoryblobcontainer/PCMDBE_VersionChecker.xml");

            // UpdateSettings is true only in a settings file that has not been upgraded yet.
            // Upgrade copies the values kept by the previous build, and clearing the flag then
            // makes this happen once.
            if (Properties.Settings.Default.UpdateSettings)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.UpdateSettings = false;
                Properties.Settings.Default.Save();
            }

            // ExtractDatabase writes its XML into ExportedDBs and FormClosing lists the files
            // there, so the folder must exist before either runs.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PCM DBEdit By Elnevio\\"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PCM DBEdit By Elnevio\\");
            }

            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PCM DBEdit By Elnevio\\ExportedDBs\\"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PCM DBEdit By Elnevio\\ExportedDBs\\");
            }
            // The option menus are not check-on-click, so their state is set here from settings
            // and flipped by their own click handlers.
            usePopupForListFieldsToolStripMenuItem.Checked = Properties.Settings.Default.usePopupForLists;
            translateIDsToolStripMenuItem.Checked = Properties.Settings.Default.TranslateIDs;
            firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem.Checked = Properties.Settings.Default.Load5000;

            // windowstate is 1 only when frmMain_SizeChanged last saw the window maximized.
            if (Properties.Settings.Default.windowstate == 1)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            
            ShowRecents();

        }
        /// <summary>
        /// Rebuilds the Recent submenu from the semicolon-separated RecentOpened setting, clearing
        /// the old items first so that repeated calls do not duplicate entries.
        /// </summary>
        public void ShowRecents()
        {
            recentToolStripMenuItem.DropDownItems.Clear();

            if (!string.IsNullOrEmpty(Properties.Settings.Default.RecentOpened))
            {

                List<string> RecentFiles = Properties.Settings.Default.RecentOpened.Split(';').ToList();
                foreach (string file in RecentFiles)
                {
                    ToolStripMenuItem ti = new ToolStripMenuItem();
                    ti.AutoSize = true;
                    // The menu shows only the part after the last directory separator. The full
                    // path is kept in Tag for reopening.
                    ti.Text = file.Substring(file.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    ti.Tag = file;
                    recentToolStripMenuItem.DropDownItems.Add(ti);
                    ti.Click += Ti_Click;
                }
            }
        }

        /// <summary>
        /// Reopens a recent file by putting its full path where OpenDB reads it, the open dialog's
        /// FileName, so it goes through the same duplicate check and load as a file picked in the
        /// dialog.
        /// </summary>
        private void Ti_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ti = (ToolStripMenuItem)sender;
            openFileDialog1.FileName = ti.Tag.ToString();
            OpenDB();
        }

        /// <summary>
        /// Appends a path to the recent list, keeping at most six entries. The seventh path pushes
        /// out the oldest one at index 0. A path already in the list is neither re-added nor moved,
        /// and the settings are left untouched in that case.
        /// </summary>
        public void AddToRecents(string cur)
        {
            // With an empty setting, Split gives one empty entry. The join below drops it: the
            // empty entry leaves data as "", so adding "C:\a.cdb" stores just "C:\a.cdb" with no
            // leading semicolon.
            List<string> RecentFiles = Properties.Settings.Default.RecentOpened.Split(';').ToList();
            if (!RecentFiles.Contains(cur))
            {
                RecentFiles.Add(cur);
                if (RecentFiles.Count > 6)
                {
                    RecentFiles.RemoveAt(0);
                }
                
                string data = "";
                foreach (string file in RecentFiles)
                {
                    if (data != "")
                    {
                        data += ";";
                    }
                    data += file;
                }
                Properties.Settings.Default.RecentOpened = data;
                Properties.Settings.Default.Save();
                ShowRecents();
            }
        }

        /// <summary>
        /// The tabs are owner-drawn, so this paints both the label and the close mark. The "x" sits
        /// 15 pixels left of the tab's right edge, the same spot that tab_databases_MouseDown tests
        /// for clicks.
        /// </summary>
        private void tab_databases_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.Graphics.DrawString("x", e.Font, Brushes.Black, e.Bounds.Right - 15, e.Bounds.Top + 4);
            e.Graphics.DrawString(tab_databases.TabPages[e.Index].Text, e.Font, Brushes.Black, e.Bounds.Left + 12, e.Bounds.Top + 4);            
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Checks each tab's close area, a 16 by 20 rectangle at the drawn "x", against the click
        /// point. The tab and its database leave the shared list together, so OpenDB's name check
        /// no longer finds that database.
        /// </summary>
        private void tab_databases_MouseDown(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < this.tab_databases.TabPages.Count; i++)
            {
                Rectangle tabRect = this.tab_databases.GetTabRect(i);
                Rectangle closeButton = new Rectangle(tabRect.Right - 15, tabRect.Top + 4, 16, 20);
                if (closeButton.Contains(e.Location))
                {
                    Database db = (Database)tab_databases.TabPages[i].Tag;

                    // With unsaved changes, the tab is closed only after the user confirms.
                    // Answering No leaves both the tab and the list unchanged.
                    if(db.changesWereMade)
                    {
                        if (MessageBox.Show("Would you like to close this tab without saving your changes first?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.tab_databases.TabPages.RemoveAt(i);
                            GeneralHelper.openDatabases.Remove(db);
                            break;
                        }                        
                    }
                    else 
                    {
                        this.tab_databases.TabPages.RemoveAt(i);
                        GeneralHelper.openDatabases.Remove(db);
                        break;
                    }                                                
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Designed and Developed by Elnevio Solneno" + Environment.NewLine + "Current version: " + Application.ProductVersion + Environment.NewLine + Environment.NewLine + "Inspired by PCMFast by Sam Miller");
        }

        private void donateNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://paypal.me/ExampleDonations");
        }

        private void openDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {  
                OpenDB(); 
            }                
        }

        /// <summary>
        /// Loads the file named in openFileDialog1.FileName, which the open click, a recent item or
        /// a command-line argument has set.
        /// </summary>
        private void OpenDB()
        {
            // The database name is the file name without its folder and with ".cdb" removed, e.g.
            // "C:\saves\Career.cdb" gives "Career". The export XML is also named after it, so two
            // databases with one name would share an XML file.
            string dbname = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1).Replace(".cdb", "");
            bool alreadyOpened = false;
            foreach(Database db in GeneralHelper.openDatabases) 
            {
                if (db.dbname == dbname)
                {
                    alreadyOpened = true;
                    break;
                }
            }
            if(alreadyOpened)
            {
                MessageBox.Show("You cannot open a database with the same name as one already opened");
            }
            else 
            {
                // The path goes into the recent list before the load runs, so it appears there
                // even if the load then fails.
                AddToRecents(openFileDialog1.FileName);
                
                GeneralHelper.LastLoadSucceeded = false;
                GeneralHelper.waitactions = new List<string>();
                // The worker starts before the modal dialog opens. Its completion event reaches
                // this thread only through the message loop that ShowDialog runs, so frmload is
                // already set when the completion handler closes it.
                bgwork_load.RunWorkerAsync();
                frmload = new frmLoading();
                frmload.ShowDialog();
            }                                  
        }

        /// <summary>
        /// Runs on the worker thread. After a successful extract, the new database is the last
        /// entry of openDatabases, because ExtractDatabase has just appended it.
        /// </summary>
        private void bgwork_load_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            bool result = ExtractDatabase(openFileDialog1.FileName);
            if(result)
            {
                ReadTables(GeneralHelper.openDatabases[GeneralHelper.openDatabases.Count - 1]);
                GeneralHelper.LastLoadSucceeded = true;
            }                        
        }

        /// <summary>
        /// Turns the exported XML into objects. Each Table element holds Column elements, and each
        /// column lists one child node per record. The first column's values are the record IDs and
        /// create the Record objects. Every column then adds its j-th value to record j, so the
        /// columns are regrouped into rows.
        /// </summary>
        private void ReadTables(Database db)
        {
            GeneralHelper.waitactions.Add("Reading Tables");
            XmlNodeList tableNodeList = db.fulldatabase.SelectNodes("//Table");
            foreach(XmlNode tableNode in tableNodeList)
            {
                Table table = new Table();
                table.partofDB = db;
                table.tableName = tableNode.Attributes["TableName"].InnerText;
                table.node_table = tableNode;
                // The table is added before its columns are read, so every Table element gets an
                // entry, even one with no columns.
                db.tables.Add(table);
                int i = 0;
                foreach(XmlNode columnNode in tableNode.SelectNodes("./Column")) 
                {
                    Column column = new Column();
                    column.columnName = columnNode.Attributes["ColumnName"].InnerText;
                    column.columnType = columnNode.Attributes["ColumnType"].InnerText;
                    if (column.columnType.StartsWith("List"))
                    {
                        column.isList = true;
                    }
                    else 
                    {
                        column.isList = false;
                    }
                    // The database is flagged PCM21OrNewer when its GAM_config table has a
                    // game_sz_version column, matched without regard to case.
                    if(column.columnName.ToLower() == "game_sz_version" && table.tableName.ToLower() == "gam_config") 
                    {
                        db.PCM21OrNewer = true;
                    }
                    table.columns.Add(column);
                    table.columnNodes.Add(columnNode);
                    int j = 0;
                    foreach (XmlNode record in columnNode.ChildNodes)
                    {
                        // Example: columns ID with values 3, 7 and Name with values a, b give two
                        // records. Record 3 holds [3, a] and record 7 holds [7, b], and highestID
                        // becomes 7.
                        if(i == 0)//1ste kolom
                        {
                            Record recordObj = new Record();
                            table.records.Add(recordObj);
                            int recID = Convert.ToInt32(record.InnerText);
                            recordObj.recordid = recID;
                            if (recID > table.highestID)
                            {
                                table.highestID = recID;
                            }
                        }                                                                        
                        // The XmlNode itself is stored, not its text, so a change to it is a
                        // change in fulldatabase, which SaveFile writes out.
                        table.records[j].columnValues.Add(record);
                        j++;
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Runs the exporter to turn the cdb into XML and, on success, appends a new Database to
        /// openDatabases. It returns false after showing a message if the export or the XML read
        /// fails.
        /// </summary>
        private bool ExtractDatabase(string cdbpath)
        {
            bool success = false;            
            try
            {
                GeneralHelper.waitactions.Add("Exporting cdb");
                string dbname = cdbpath.Substring(cdbpath.LastIndexOf(Path.DirectorySeparatorChar) + 1).Replace(".cdb","");
                string export_path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PCM DBEdit By Elnevio\\ExportedDBs\\" + dbname + ".xml";
                ProcessStartInfo psi_dbexport = new ProcessStartInfo();
                psi_dbexport.FileName = Application.StartupPath + "\\Exporter.exe";
                psi_dbexport.Arguments = string.Format(" -input \"{0}\" -output \"{1}\" -ToXML", cdbpath, export_path);
                psi_dbexport.WindowStyle = ProcessWindowStyle.Hidden;
                // The exporter's exit code is not checked here. Success is judged only by the
                // output file below.
                Process exped = Process.Start(psi_dbexport);
                while (!(exped.HasExited))
                {
                    //wait until finished
                }
                exped.Dispose();
                GeneralHelper.waitactions.Add("Reading XML");
                if (File.Exists(export_path))
                {
                    FileInfo finfo = new FileInfo(export_path);
                    // A file written more than five minutes ago cannot have come from this run, so
                    // it is treated as a failed export. For example, if the exporter writes
                    // nothing and an older leftover export with the same name remains, the load is
                    // refused rather than showing stale data.
                    if(finfo.LastWriteTime.AddMinutes(5) > DateTime.Now) 
                    {
                        Database gameData = new Database();
                        gameData.dbname = dbname;
                        gameData.fullpath_cdb = cdbpath;
                        gameData.fullpath_xml = export_path;
                        gameData.fulldatabase = ReadXML(export_path);
                        GeneralHelper.openDatabases.Add(gameData);
                        success = true;
                    }
                    else 
                    {
                        MessageBox.Show("Opening the savegame failed, try running PCMCE as administrator or put the program in a directory where the logged on user has full control");
                    }
                              
                }
                else
                {
                    MessageBox.Show("Opening the savegame failed, try running PCMCE as administrator or put the program in a directory where the logged on user has full control");
                }                                       
            }
            catch (Exception e)
            {
                MessageBox.Show("Exception occured during extract database: " + e.Message);
            }
            return success;
        }        

        /// <summary>
        /// Reads an exported XML file as UTF-8 into an XmlDocument. With no resolver set,
        /// references to outside DTDs or entities are not fetched.
        /// </summary>
        public XmlDocument ReadXML(string path)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            using (StreamReader sr = new StreamReader(path, Encoding.GetEncoding("UTF-8")))
            {
                xDoc.Load(sr);
            }
            return xDoc;
        }

        /// <summary>
        /// Closing the loading dialog ends the ShowDialog call in OpenDB. A tab is added only when
        /// the worker set LastLoadSucceeded.
        /// </summary>
        private void bgwork_load_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            frmload.Close(); 

            if(GeneralHelper.LastLoadSucceeded)
            {
                Database db = GeneralHelper.openDatabases[GeneralHelper.openDatabases.Count - 1];
                // The trailing spaces widen the tab so that the drawn "x" does not overlap the
                // name.
                tab_databases.TabPages.Add(db.dbname + "      ");
                // The Tag link is what the close, save and search handlers use to reach this
                // database.
                tab_databases.TabPages[tab_databases.TabPages.Count - 1].Tag = db;
                ctrlTabContent c_d = new ctrlTabContent(db);                
                c_d.Dock = DockStyle.Fill;                
                tab_databases.TabPages[tab_databases.TabPages.Count - 1].Controls.Add(c_d);
                tab_databases.SelectTab(tab_databases.TabPages[tab_databases.TabPages.Count - 1]);                                                                                            
            }
            else 
            {
                MessageBox.Show("Something went wrong loading the database");
            }

            
        }

        /// <summary>
        /// Saves the database shown in the selected tab. The dialog starts in the cdb's own folder
        /// with its file name, so pressing Save overwrites the original file.
        /// </summary>
        private void saveDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tab_databases.TabPages.Count > 0)
            {
                Database db = (Database)tab_databases.SelectedTab.Tag;
                saveFileDialog1.InitialDirectory = db.fullpath_cdb.Substring(0, db.fullpath_cdb.LastIndexOf(Path.DirectorySeparatorChar));
                saveFileDialog1.FileName = db.fullpath_cdb.Substring(db.fullpath_cdb.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The save path is added to the recent list even if the export later fails.
                    AddToRecents(saveFileDialog1.FileName);
                    dbToSave = db;
                    tabToSave = tab_databases.SelectedTab;
                    // Same order as in OpenDB: the worker starts first, and the modal dialog it
                    // closes on completion is opened right after.
                    bgwork_save.RunWorkerAsync();
                    frmsave = new frmSaving();
                    frmsave.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("No open database to save");
            }
        }

        /// <summary>
        /// Runs on the save worker. The edited XML must be written to fullpath_xml first, because
        /// the exporter reads that file with -FromXML to build the cdb at savepath. Any failure,
        /// including a nonzero exit code, ends in the "Error during saving" message.
        /// </summary>
        private void SaveFile(Database db, string savepath)
        {            
            try
            {
                db.fulldatabase.Save(db.fullpath_xml);
                GeneralHelper.waitactions.Add("Export XML to CDB");
                ProcessStartInfo psi_dbexport = new ProcessStartInfo();
                psi_dbexport.FileName = Application.StartupPath + "\\Exporter.exe";
                psi_dbexport.Arguments = string.Format(" -input \"{0}\" -output \"{1}\" -FromXML", db.fullpath_xml, savepath);
                psi_dbexport.WindowStyle = ProcessWindowStyle.Hidden;
                Process exped = Process.Start(psi_dbexport);
                while (!(exped.HasExited))
                {
                    //wait until finished
                }
                int exitCode = exped.ExitCode;
                exped.Dispose();
                // A failed export wrote nothing: the database keeps its path, name and changes.
                if (exitCode != 0)
                {
                    throw new IOException("The exporter exited with code " + exitCode);
                }
                // The path and name are updated only after the exporter has succeeded, so the tab
                // title set on completion reflects the file just written.
                db.fullpath_cdb = savepath;
                db.dbname = savepath.Substring(savepath.LastIndexOf(Path.DirectorySeparatorChar) + 1).Replace(".cdb", "");
                db.changesWereMade = false;
            }
            catch 
            {
                MessageBox.Show("Error during saving");
            }               
        }

        /// <summary>
        /// saveFileDialog1.FileName still holds the path chosen in
        /// saveDatabaseToolStripMenuItem_Click, since the modal saving dialog blocks the UI
        /// meanwhile.
        /// </summary>
        private void bgwork_save_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            SaveFile(dbToSave, saveFileDialog1.FileName);
        }

        /// <summary>
        /// The title is refreshed from the database name, which SaveFile changes only on success,
        /// so a failed save keeps the old title.
        /// </summary>
        private void bgwork_save_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            tab_databases.SelectedTab.Text = dbToSave.dbname + "      ";
            frmsave.Close();
        }

        /// <summary>
        /// Asks once for each database with unsaved changes. The first No cancels the close.
        /// Example: with three databases and two of them changed, the user is asked up to twice.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            bool allow = true;
            foreach (Database db in GeneralHelper.openDatabases)
            {
                if (db.changesWereMade)
                {
                    if (MessageBox.Show("Are you sure you want to quit when there are still unsaved database changes open?", "Quit without saving?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        allow = true;
                    }
                    else 
                    {
                        allow = false;
                        break;
                    }
                }
            }
            // Once closing is allowed, every file in ExportedDBs is deleted, whichever database it
            // came from.
            if(allow)
            {
                //delete exported files for next time
                string exportpath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PCM DBEdit By Elnevio\\ExportedDBs\\";
                DirectoryInfo di = new DirectoryInfo(exportpath);

                foreach (FileInfo file in di.GetFiles())
                {
                    file.Delete();
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            string[] cmds = System.Environment.GetCommandLineArgs();
            if (cmds.Length > 1)
            {
                // The first argument after the executable path is treated as a cdb to open, e.g.
                // when a file is opened with this program. A name given from its own folder is
                // made a full path, as the file dialogs give.
                string path = Path.GetFullPath(cmds[1]);
                openFileDialog1.FileName = path;
                OpenDB();
            }
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AutoUpdater.Start("https://updates.example/pcmstoryblobcontainer/PCMDBE_VersionChecker.xml");
        }

        /// <summary>
        /// The item is not check-on-click, so this handler both flips its check mark and saves the
        /// new TranslateIDs value. The two following option handlers do the same for their own
        /// settings.
        /// </summary>
        private void translateIDsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(!translateIDsToolStripMenuItem.Checked)
            {
                Properties.Settings.Default.TranslateIDs = true;
                this.translateIDsToolStripMenuItem.Checked = true;
                Properties.Settings.Default.Save();

            }
            else
            {
                Properties.Settings.Default.TranslateIDs = false;
                this.translateIDsToolStripMenuItem.Checked = false;
                Properties.Settings.Default.Save();
            }
        }

        private void usePopupForListFieldsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!usePopupForListFieldsToolStripMenuItem.Checked)
            {
                Properties.Settings.Default.usePopupForLists = true;
                this.usePopupForListFieldsToolStripMenuItem.Checked = true;
                Properties.Settings.Default.Save();

            }
            else
            {
                Properties.Settings.Default.usePopupForLists = false;
                this.usePopupForListFieldsToolStripMenuItem.Checked = false;
                Properties.Settings.Default.Save();
            }
        }

        private void frmMain_ResizeEnd(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Saves the state on every size change, storing 1 when maximized and 0 otherwise. The
        /// constructor reads this value on the next start.
        /// </summary>
        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            if(this.WindowState == FormWindowState.Maximized)
            {
                Properties.Settings.Default.windowstate = 1;
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.windowstate = 0;
                Properties.Settings.Default.Save();
            }
        }

        private void firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem.Checked)
            {
                Properties.Settings.Default.Load5000 = true;
                this.firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem.Checked = true;
                Properties.Settings.Default.Save();

            }
            else
            {
                Properties.Settings.Default.Load5000 = false;
                this.firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem.Checked = false;
                Properties.Settings.Default.Save();
            }
        }

        private void pCMCEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.pcmtools.com");
        }

        /// <summary>
        /// Does nothing without an open tab. The filter is applied only if the dialog reports
        /// changesConfirmed, and the selected tab's first control is the ctrlTabContent that
        /// bgwork_load_RunWorkerCompleted added.
        /// </summary>
        private void searchForColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tab_databases.TabPages.Count > 0)
            {
                frmSearchColumn frmSearch = new frmSearchColumn();
                frmSearch.ShowDialog();
                
                if(frmSearch.changesConfirmed)
                {
                    ctrlTabContent c_tab = (ctrlTabContent)tab_databases.SelectedTab.Controls[0];
                    c_tab.SearchColumn(frmSearch.columntosearch);

                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus, dialogs and workers and wires their events. OwnerDrawFixed on
        /// tab_databases is what makes tab_databases_DrawItem paint the tabs, and both file dialogs
        /// are filtered to *.cdb.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.recentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateIDsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usePopupForListFieldsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchForColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.donateNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pCMCEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_databases = new System.Windows.Forms.TabControl();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bgwork_load = new System.ComponentModel.BackgroundWorker();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.bgwork_save = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(1299, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openDatabaseToolStripMenuItem,
            this.saveDatabaseToolStripMenuItem,
            this.toolStripSeparator1,
            this.recentToolStripMenuItem,
            this.toolStripSeparator3,
            this.checkForUpdatesToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 19);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openDatabaseToolStripMenuItem
            // 
            this.openDatabaseToolStripMenuItem.Name = "openDatabaseToolStripMenuItem";
            this.openDatabaseToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.openDatabaseToolStripMenuItem.Text = "Open Database";
            this.openDatabaseToolStripMenuItem.Click += new System.EventHandler(this.openDatabaseToolStripMenuItem_Click);
            // 
            // saveDatabaseToolStripMenuItem
            // 
            this.saveDatabaseToolStripMenuItem.Name = "saveDatabaseToolStripMenuItem";
            this.saveDatabaseToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.saveDatabaseToolStripMenuItem.Text = "Save Database";
            this.saveDatabaseToolStripMenuItem.Click += new System.EventHandler(this.saveDatabaseToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(167, 6);
            // 
            // recentToolStripMenuItem
            // 
            this.recentToolStripMenuItem.Name = "recentToolStripMenuItem";
            this.recentToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.recentToolStripMenuItem.Text = "Recent";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(167, 6);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.translateIDsToolStripMenuItem,
            this.usePopupForListFieldsToolStripMenuItem,
            this.firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 19);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // translateIDsToolStripMenuItem
            // 
            this.translateIDsToolStripMenuItem.Name = "translateIDsToolStripMenuItem";
            this.translateIDsToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.translateIDsToolStripMenuItem.Text = "Translate IDs";
            this.translateIDsToolStripMenuItem.Click += new System.EventHandler(this.translateIDsToolStripMenuItem_Click);
            // 
            // usePopupForListFieldsToolStripMenuItem
            // 
            this.usePopupForListFieldsToolStripMenuItem.Name = "usePopupForListFieldsToolStripMenuItem";
            this.usePopupForListFieldsToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.usePopupForListFieldsToolStripMenuItem.Text = "Use popup for list fields";
            this.usePopupForListFieldsToolStripMenuItem.Click += new System.EventHandler(this.usePopupForListFieldsToolStripMenuItem_Click);
            // 
            // firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem
            // 
            this.firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem.Name = "firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem";
            this.firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem.Size = new System.Drawing.Size(273, 22);
            this.firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem.Text = "Load first 5000 records for large tables";
            this.firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem.Click += new System.EventHandler(this.firstOnlyLoad5000RecordsForLargeTablesToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchForColumnToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 19);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // searchForColumnToolStripMenuItem
            // 
            this.searchForColumnToolStripMenuItem.Name = "searchForColumnToolStripMenuItem";
            this.searchForColumnToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.searchForColumnToolStripMenuItem.Text = "Filter tables by ColumnName";
            this.searchForColumnToolStripMenuItem.Click += new System.EventHandler(this.searchForColumnToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.donateNowToolStripMenuItem,
            this.toolStripSeparator2,
            this.pCMCEToolStripMenuItem});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(40, 19);
            this.infoToolStripMenuItem.Text = "Info";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // donateNowToolStripMenuItem
            // 
            this.donateNowToolStripMenuItem.Name = "donateNowToolStripMenuItem";
            this.donateNowToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.donateNowToolStripMenuItem.Text = "Donate Now";
            this.donateNowToolStripMenuItem.Click += new System.EventHandler(this.donateNowToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(159, 6);
            // 
            // pCMCEToolStripMenuItem
            // 
            this.pCMCEToolStripMenuItem.Name = "pCMCEToolStripMenuItem";
            this.pCMCEToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.pCMCEToolStripMenuItem.Text = "Discover PCMCE";
            this.pCMCEToolStripMenuItem.Click += new System.EventHandler(this.pCMCEToolStripMenuItem_Click);
            // 
            // tab_databases
            // 
            this.tab_databases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_databases.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tab_databases.Location = new System.Drawing.Point(0, 25);
            this.tab_databases.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tab_databases.Name = "tab_databases";
            this.tab_databases.SelectedIndex = 0;
            this.tab_databases.Size = new System.Drawing.Size(1299, 709);
            this.tab_databases.TabIndex = 1;
            this.tab_databases.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tab_databases_DrawItem);
            this.tab_databases.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tab_databases_MouseDown);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Cyanide Database|*.cdb";
            this.openFileDialog1.Title = "Select cdb file";
            // 
            // bgwork_load
            // 
            this.bgwork_load.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwork_load_DoWork);
            this.bgwork_load.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwork_load_RunWorkerCompleted);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "cdb";
            this.saveFileDialog1.Filter = "Cyanide Database|*.cdb";
            this.saveFileDialog1.Title = "Save database";
            // 
            // bgwork_save
            // 
            this.bgwork_save.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwork_save_DoWork);
            this.bgwork_save.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwork_save_RunWorkerCompleted);
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1299, 734);
            this.Controls.Add(this.tab_databases);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmMain";
            this.Text = "PCM DBEdit By Elnevio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.ResizeEnd += new System.EventHandler(this.frmMain_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
