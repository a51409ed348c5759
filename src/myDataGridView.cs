using System.ComponentModel;
using System.Windows.Forms;

namespace PCM_DBEdit_By_Elnevio
{
    public class myDataGridView : DataGridView
    {
        public myDataGridView()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// Text columns hand the typed text on unchanged, for CellEndEdit to convert: Mono would
        /// otherwise parse it to the type of the cell's old value and silently refuse text in a
        /// number cell.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column.CellType == typeof(DataGridViewTextBoxCell))
            {
                e.Column.CellTemplate = new TextCell();
            }
            base.OnColumnAdded(e);
        }

        private class TextCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return formattedValue;
            }
        }
    }
}
