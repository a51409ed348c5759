using System;
using System.Linq;
using System.Windows.Forms;

namespace PCM_DBEdit_By_Elnevio
{
    /// <summary>
    /// The content of one database tab: the list of its tables, and the grid of the chosen table.
    /// </summary>
    public partial class ctrlTabContent : UserControl
    {
        private Database db;

        public ctrlTabContent(Database db)
        {
            InitializeComponent();
            this.db = db;
            SearchColumn("");
        }

        /// <summary>
        /// Lists only the tables that have a column whose name contains the text, ignoring case.
        /// An empty text lists every table.
        /// </summary>
        public void SearchColumn(string name)
        {
            list_tables.Items.Clear();
            foreach (Table table in db.tables)
            {
                if (name == "" || table.columns.Any(c => c.columnName.ToLower().Contains(name.ToLower())))
                {
                    list_tables.Items.Add(table.tableName);
                }
            }
        }

        private void list_tables_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (list_tables.SelectedItem == null)
            {
                return;
            }
            Table table = db.tables.First(t => t.tableName == (string)list_tables.SelectedItem);
            // Disposing the previous table's grid also removes it from the panel.
            if (panel_table.Controls.Count > 0)
            {
                panel_table.Controls[0].Dispose();
            }
            ctrlGridPart grid = new ctrlGridPart(table);
            grid.Dock = DockStyle.Fill;
            panel_table.Controls.Add(grid);
        }
    }
}
