using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PCM_DBEdit_By_Elnevio.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCM_DBEdit_By_Elnevio.Tests
{
    /// <summary>
    /// Base of the tests: each test body runs on the one UI thread, with the synchronization
    /// context that Application.Run installs and no database open; the settings are put back
    /// afterwards.
    /// </summary>
    public abstract class Gui : IDisposable
    {
        private readonly Dictionary<string, object> savedSettings = new Dictionary<string, object>();
        // One folder for all runs: the file dialog remembers the last folder, and fails on one
        // that was deleted.
        protected static readonly string dir = Path.Combine(Path.GetTempPath(), "pcmdbe-tests");

        protected Gui()
        {
            foreach (System.Configuration.SettingsProperty p in Settings.Default.Properties)
            {
                savedSettings[p.Name] = Settings.Default[p.Name];
            }
            // Off, so that frmMain's first-run Upgrade does not reload the settings a test sets.
            Settings.Default.UpdateSettings = false;
            Settings.Default.TranslateIDs = true;
            Settings.Default.usePopupForLists = false;
            Settings.Default.Load5000 = true;
            GeneralHelper.openDatabases.Clear();
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, object> setting in savedSettings)
            {
                Settings.Default[setting.Key] = setting.Value;
            }
            Settings.Default.Save();
        }

        // Mono posts every WinForms synchronization context's work to the thread that first made
        // one, so all tests share one UI thread.
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Gui()
        {
            Thread thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in work.GetConsumingEnumerable()) action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        protected static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { Dialogs(body); } catch (Exception e) { error = e; }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        // Only the innermost Dialogs call hands out the dialogs; Run makes the outermost.
        private static int depth;

        /// <summary>
        /// Calls open; each modal form that shows meanwhile, the wait dialogs aside, goes to the
        /// next handler, posted to the form's own thread. A form that no handler expects, or whose
        /// handler fails, is closed and fails the test. The forms are disposed afterwards.
        /// </summary>
        protected static void Dialogs(Action open, params Action<Form>[] handlers)
        {
            int next = 0;
            int level = ++depth;
            List<Form> seen = new List<Form>();
            Exception failure = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (level != depth || !form.Modal || !form.Visible || seen.Contains(form)) continue;
                    seen.Add(form);
                    if (form is frmLoading) continue;
                    Action<Form> handle = next < handlers.Length ? handlers[next++] : f => { throw new Exception("unexpected " + f.GetType().Name + ": " + Message(f)); };
                    form.BeginInvoke((Action)(() =>
                    {
                        try { handle(form); }
                        catch (Exception ex) { failure = failure ?? ex; form.Close(); }
                    }));
                }
            };
            timer.Start();
            try { open(); } finally { timer.Dispose(); depth--; }
            // Under Mono a dialog left to the finalizer lays out its dead owner there and crashes.
            foreach (Form form in seen.Where(f => f.GetType().Assembly == typeof(frmMain).Assembly)) form.Dispose();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.Equal(handlers.Length, next);
        }

        /// <summary>A handler that checks a message box's text and answers it.</summary>
        protected static Action<Form> Box(string text, DialogResult answer = DialogResult.OK)
        {
            return f => { Assert.Equal(text, Message(f)); f.DialogResult = answer; };
        }

        protected static string Message(Form f)
        {
            FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? f.Text : (string)field.GetValue(f);
        }

        /// <summary>A handler that picks a path in the file dialog and confirms it.</summary>
        protected static Action<Form> ChooseFile(FileDialog dialog, string path)
        {
            return f =>
            {
                Get<ComboBox>(dialog, "fileNameComboBox", typeof(FileDialog)).Text = path;
                Get<Button>(dialog, "openSaveButton", typeof(FileDialog)).PerformClick();
            };
        }

        protected static void Click(Form f, string button)
        {
            Get<Button>(f, button).PerformClick();
        }

        protected static T Get<T>(object target, string field, Type type = null)
        {
            return (T)(type ?? target.GetType()).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        protected static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>Writes a database file; the exporter stand-in reads a .cdb as XML.</summary>
        protected static string Cdb(string name, string xml = null)
        {
            string path = Path.Combine(dir, name + ".cdb");
            File.WriteAllText(path, xml ?? File.ReadAllText(Path.Combine(Application.StartupPath, "sample.cdb")));
            return path;
        }

        /// <summary>Opens a file through File > Open Database.</summary>
        protected static void Open(frmMain main, string path, params Action<Form>[] more)
        {
            Dialogs(() => Call(main, "openDatabaseToolStripMenuItem_Click", null, EventArgs.Empty),
                new[] { ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), path) }.Concat(more).ToArray());
        }

        /// <summary>Starts the program and opens a copy of the sample database.</summary>
        protected static frmMain OpenSample(string name = "sample", string xml = null)
        {
            frmMain main = new frmMain();
            Open(main, Cdb(name, xml));
            return main;
        }

        protected static TabControl Tabs(frmMain main)
        {
            return Get<TabControl>(main, "tab_databases");
        }

        /// <summary>Chooses a table in the selected tab's list, as a click would.</summary>
        protected static ctrlGridPart Table(frmMain main, string table)
        {
            ctrlTabContent content = (ctrlTabContent)Tabs(main).SelectedTab.Controls[0];
            Get<ListBox>(content, "list_tables").SelectedItem = table;
            return (ctrlGridPart)Get<Panel>(content, "panel_table").Controls[0];
        }

        protected static DataGridView Grid(ctrlGridPart part)
        {
            return Get<DataGridView>(part, "grid_records");
        }

        /// <summary>
        /// Edits a cell as the grid does: begin edit, the typed text parsed by the cell into its
        /// new value, end edit.
        /// </summary>
        protected static void Edit(ctrlGridPart part, int column, int row, string text)
        {
            DataGridViewCell cell = Grid(part)[column, row];
            Call(part, "grid_records_CellBeginEdit", null, new DataGridViewCellCancelEventArgs(column, row));
            cell.Value = cell.ParseFormattedValue(text, cell.InheritedStyle, null, null);
            Call(part, "grid_records_CellEndEdit", null, new DataGridViewCellEventArgs(column, row));
        }

        protected static void ClickCell(ctrlGridPart part, int column, int row)
        {
            Call(part, "grid_records_CellMouseClick", null, new DataGridViewCellMouseEventArgs(column, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        protected static void Filter(ctrlGridPart part, int column, int compare, string text)
        {
            Get<ComboBox>(part, "combo_columns").SelectedIndex = column;
            Get<ComboBox>(part, "combo_compare").SelectedIndex = compare;
            Get<TextBox>(part, "txt_filter").Text = text;
            Call(part, "but_filter_Click", null, EventArgs.Empty);
        }

        protected static List<object> ColumnValues(ctrlGridPart part, int column)
        {
            return Grid(part).Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells[column].Value).ToList();
        }

        /// <summary>The texts of one column's cells in the XML, in record order.</summary>
        protected static List<string> Xml(Database db, string table, string column)
        {
            return db.fulldatabase.SelectNodes("//Table[@TableName='" + table + "']/Column[@ColumnName='" + column + "']/*").Cast<System.Xml.XmlNode>().Select(n => n.InnerText).ToList();
        }
    }
}
