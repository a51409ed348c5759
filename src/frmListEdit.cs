using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace PCM_DBEdit_By_Elnevio
{
    public partial class frmListEdit : Form
    {
        public XmlNode node;
        public string textresult;
        public bool changesConfirmed = false;
        private List<KeyValueField> fks;

        /// <summary>
        /// currenttext is the cell's text, the items joined by ";". With a lookup list the items
        /// are shown and picked as lookup values, and turned back into IDs on Save.
        /// </summary>
        public frmListEdit(List<KeyValueField> fks, XmlNode node, string currenttext)
        {
            InitializeComponent();
            this.fks = fks;
            this.node = node;
            list_items.Items.AddRange(currenttext.Split(';').Where(item => item != "").ToArray());
            if (fks != null)
            {
                combo_value.Items.AddRange(fks.Select(k => k.value).ToArray());
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (combo_value.Text != "")
            {
                list_items.Items.Add(combo_value.Text);
            }
        }

        private void btn_remove_Click(object sender, EventArgs e)
        {
            if (list_items.SelectedIndex >= 0)
            {
                list_items.Items.RemoveAt(list_items.SelectedIndex);
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> items = list_items.Items.Cast<string>().ToList();
                if (fks != null)
                {
                    // Every item is converted before the node is touched, so a bad one changes
                    // nothing.
                    items = items.Select(item => GeneralHelper.GetIDValueByComboValue(fks, item).ToString()).ToList();
                }
                GeneralHelper.UpdateXmlNodeWithListString(node, string.Join(";", items));
                textresult = fks != null ? GeneralHelper.GetTranslatedListFromXmlNode(node, fks) : GeneralHelper.GetListFromXmlNode(node);
                changesConfirmed = true;
                this.Close();
            }
            catch
            {
                MessageBox.Show("Illegal value for column, value could not be updated");
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
