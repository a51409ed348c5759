using System;
using System.Linq;
using System.Windows.Forms;

namespace PCM_DBEdit_By_Elnevio
{
    /// <summary>
    /// Modal wait dialog shown while frmMain's worker loads a database. It shows the newest line
    /// of GeneralHelper.waitactions; frmMain closes it when the worker completes.
    /// </summary>
    public partial class frmLoading : Form
    {
        public frmLoading()
        {
            InitializeComponent();
        }

        private void timer_actions_Tick(object sender, EventArgs e)
        {
            string action = GeneralHelper.waitactions.LastOrDefault();
            if (action != null && lbl_action.Text != action)
            {
                lbl_action.Text = action;
            }
        }
    }
}
