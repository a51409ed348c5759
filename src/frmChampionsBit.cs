/*
 * Shows a stored integer of packed champion flags as twelve checkboxes, and writes the checked
 * boxes back into the given XML node as a signed integer. The constructor picks one of two layouts
 * from db.PCM21OrNewer and decodes originalValues into the boxes. Save re-encodes the boxes with
 * the same layout. Newer databases use 12 bits, held as a signed 12-bit number, and older ones use
 * 8 bits, held as a signed 8-bit number. Save sets changesConfirmed so the caller can tell a save
 * from a cancel.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace PCM_DBEdit_By_Elnevio
{
    public partial class frmChampionsBit : Form
    {
        public XmlNode node;
        public Database db;
        /// <summary>
        /// Packed flag value passed in by the caller. It may be negative, because the top flag is
        /// stored as a sign.
        /// </summary>
        public int originalValues;
        /// <summary>
        /// Encoded result. It stays 0 unless Save is clicked.
        /// </summary>
        public int bitresult = 0;
        public bool changesConfirmed = false;

        public frmChampionsBit(Database db, XmlNode node, int curvalues)
        {
            InitializeComponent();
            this.node = node;
            this.db = db;
            originalValues = curvalues;
            if (db.PCM21OrNewer)
            {
                ShowFlagsPCM21AndNewer();
            }
            else
            {
                // Disable European champion flags for PCM20 and older
                check_eu_rr.Enabled = false;
                check_eu_rr_former.Enabled = false;
                check_eu_tt_former.Enabled = false;
                check_eu_tt.Enabled = false;

                // Show the flags
                ShowFlagsPCM20AndOlder();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (db.PCM21OrNewer)
            {
                SavePCM21OrNewerFlags();
            }
            else
            {
                SavePCM20OrOlderFlags();
            }
            // Stored as a decimal string, so a negative result is written with a leading minus
            // sign.
            node.InnerText = bitresult.ToString();
            // Cancel leaves this false and the node untouched.
            changesConfirmed = true;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Decodes by greedy subtraction from the highest weight down. Once the value is in
        /// 0..4095, each test sees only one remaining bit.
        /// </summary>
        private void ShowFlagsPCM21AndNewer()
        {
            int value = originalValues;
            // Turns a signed 12-bit value back into 0..4095. For example, -2047 becomes 2049,
            // which sets World Road and Former National TimeTrial.
            if (value < 0) value = value + 4096;
            if (value >= 2048) { value = value - 2048; check_world_rr.Checked = true; }
            if (value >= 1024) { value = value - 1024; check_world_tt.Checked = true; }
            if (value >= 512) { value = value - 512; check_eu_rr.Checked = true; }
            if (value >= 256) { value = value - 256; check_eu_tt.Checked = true; }
            if (value >= 128) { value = value - 128; check_nat_rr.Checked = true; }
            if (value >= 64) { value = value - 64; check_nat_tt.Checked = true; }
            if (value >= 32) { check_world_rr_former.Checked = true; value = value - 32; }
            if (value >= 16) { check_world_tt_former.Checked = true; value = value - 16; }
            if (value >= 8) { check_eu_rr_former.Checked = true; value = value - 8; }
            if (value >= 4) { check_eu_tt_former.Checked = true; value = value - 4; }
            if (value >= 2) { check_nat_rr_former.Checked = true; value = value - 2; }
            if (value >= 1) { check_nat_tt_former.Checked = true; }
        }

        /// <summary>
        /// Bit weights must match ShowFlagsPCM21AndNewer exactly, or a save and reload would move
        /// flags between boxes.
        /// </summary>
        private void SavePCM21OrNewerFlags()
        {
            bitresult = 0;
            if (check_world_rr.Checked) { bitresult = bitresult + 2048; }
            if (check_world_tt.Checked) { bitresult = bitresult + 1024; }
            if (check_eu_rr.Checked) { bitresult = bitresult + 512; }
            if (check_eu_tt.Checked) { bitresult = bitresult + 256; }
            if (check_nat_rr.Checked) { bitresult = bitresult + 128; }
            if (check_nat_tt.Checked) { bitresult = bitresult + 64; }
            if (check_world_rr_former.Checked) { bitresult = bitresult + 32; }
            if (check_world_tt_former.Checked) { bitresult = bitresult + 16; }
            if (check_eu_rr_former.Checked) { bitresult = bitresult + 8; }
            if (check_eu_tt_former.Checked) { bitresult = bitresult + 4; }
            if (check_nat_rr_former.Checked) { bitresult = bitresult + 2; }
            if (check_nat_tt_former.Checked) { bitresult = bitresult + 1; }
            // Folds the total into the signed form. For example, all twelve boxes give 4095, which
            // is stored as -1. A total of exactly 2048 is kept as is.
            if (bitresult > 2048) bitresult = bitresult - 4096;
        }

        /// <summary>
        /// Only eight flags are encoded here, and the European boxes are ignored.
        /// </summary>
        private void SavePCM20OrOlderFlags()
        {
            bitresult = 0;
            if (check_world_rr.Checked) { bitresult = bitresult + 128; }
            if (check_world_tt.Checked) { bitresult = bitresult + 64; }
            if (check_nat_rr.Checked) { bitresult = bitresult + 32; }
            if (check_nat_tt.Checked) { bitresult = bitresult + 16; }
            if (check_world_rr_former.Checked) { bitresult = bitresult + 8; }
            if (check_world_tt_former.Checked) { bitresult = bitresult + 4; }
            if (check_nat_rr_former.Checked) { bitresult = bitresult + 2; }
            if (check_nat_tt_former.Checked) { bitresult = bitresult + 1; }
            // For example, World Road plus World TimeTrial gives 192, which is stored as -64.
            if (bitresult > 128) bitresult = bitresult - 256;
        }
        
        private void ShowFlagsPCM20AndOlder()
        {
            int value = originalValues;
            // Reverses the save step. For example, -64 becomes 192, which sets World Road (128)
            // and World TimeTrial (64).
            if (value < 0) value = value + 256;
            if (value >= 128) { value = value - 128; check_world_rr.Checked = true; }
            if (value >= 64) { value = value - 64; check_world_tt.Checked = true; }
            if (value >= 32) { value = value - 32; check_nat_rr.Checked = true; }
            if (value >= 16) { value = value - 16; check_nat_tt.Checked = true; }
            if (value >= 8) { check_world_rr_former.Checked = true; value = value - 8; }
            if (value >= 4) { check_world_tt_former.Checked = true; value = value - 4; }
            if (value >= 2) { check_nat_rr_former.Checked = true; value = value - 2; }
            if (value >= 1) { check_nat_tt_former.Checked = true; }
        }
    }
}
