namespace PCM_DBEdit_By_Elnevio
{
    partial class frmMassEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.combo_columns = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_value = new System.Windows.Forms.TextBox();
            this.radio_shown = new System.Windows.Forms.RadioButton();
            this.radio_all = new System.Windows.Forms.RadioButton();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Column";
            // 
            // combo_columns
            // 
            this.combo_columns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_columns.FormattingEnabled = true;
            this.combo_columns.Location = new System.Drawing.Point(100, 12);
            this.combo_columns.Name = "combo_columns";
            this.combo_columns.Size = new System.Drawing.Size(247, 25);
            this.combo_columns.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Value";
            // 
            // txt_value
            // 
            this.txt_value.Location = new System.Drawing.Point(100, 47);
            this.txt_value.Name = "txt_value";
            this.txt_value.Size = new System.Drawing.Size(247, 25);
            this.txt_value.TabIndex = 3;
            // 
            // radio_shown
            // 
            this.radio_shown.AutoSize = true;
            this.radio_shown.Checked = true;
            this.radio_shown.Location = new System.Drawing.Point(100, 82);
            this.radio_shown.Name = "radio_shown";
            this.radio_shown.TabIndex = 4;
            this.radio_shown.TabStop = true;
            this.radio_shown.Text = "Rows shown now";
            this.radio_shown.UseVisualStyleBackColor = true;
            // 
            // radio_all
            // 
            this.radio_all.AutoSize = true;
            this.radio_all.Location = new System.Drawing.Point(100, 110);
            this.radio_all.Name = "radio_all";
            this.radio_all.TabIndex = 5;
            this.radio_all.Text = "All records";
            this.radio_all.UseVisualStyleBackColor = true;
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.BackColor = System.Drawing.Color.FromArgb(232, 12, 89);
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Location = new System.Drawing.Point(257, 150);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 26);
            this.btn_save.TabIndex = 6;
            this.btn_save.Text = "Save";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.BackColor = System.Drawing.Color.FromArgb(232, 12, 89);
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.FlatAppearance.BorderSize = 0;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Location = new System.Drawing.Point(161, 150);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(90, 26);
            this.btn_cancel.TabIndex = 7;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // frmMassEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(356, 185);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_columns);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_value);
            this.Controls.Add(this.radio_shown);
            this.Controls.Add(this.radio_all);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMassEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mass edit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combo_columns;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_value;
        private System.Windows.Forms.RadioButton radio_shown;
        private System.Windows.Forms.RadioButton radio_all;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancel;
    }
}
