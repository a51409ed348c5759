/*
 * Asks for a column name to filter tables by. Search stores the typed text, even when empty, and
 * sets changesConfirmed; Cancel leaves changesConfirmed false and columntosearch null.
 */
using System;
using System.Windows.Forms;

namespace PCM_DBEdit_By_Elnevio
{
    public partial class frmSearchColumn : Form
    {
        public string columntosearch;
        public bool changesConfirmed = false;

        public frmSearchColumn()
        {
            InitializeComponent();
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            columntosearch = txt_column.Text;
            changesConfirmed = true;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
