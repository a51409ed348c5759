using System.Windows.Forms;

namespace PCM_DBEdit_By_Elnevio
{
    public class myDataGridView : DataGridView
    {
        public myDataGridView()
        {
            DoubleBuffered = true;
        }
    }
}
