namespace PCM_DBEdit_By_Elnevio
{
    partial class ctrlGridPart
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private myDataGridView grid_records;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private System.Windows.Forms.ComboBox combo_columns;
        private System.Windows.Forms.ComboBox combo_compare;
        private System.Windows.Forms.TextBox txt_filter;
        private System.Windows.Forms.Button but_filter;
        private System.Windows.Forms.Button but_add;
        private System.Windows.Forms.Button but_delete;
        private System.Windows.Forms.Button but_clear;
        private System.Windows.Forms.Label lbl_nrOfRecords;
        private System.Windows.Forms.Button but_columns;
        private System.Windows.Forms.Button but_massEdit;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlGridPart));
            this.combo_columns = new System.Windows.Forms.ComboBox();
            this.combo_compare = new System.Windows.Forms.ComboBox();
            this.txt_filter = new System.Windows.Forms.TextBox();
            this.but_filter = new System.Windows.Forms.Button();
            this.but_add = new System.Windows.Forms.Button();
            this.but_delete = new System.Windows.Forms.Button();
            this.but_clear = new System.Windows.Forms.Button();
            this.lbl_nrOfRecords = new System.Windows.Forms.Label();
            this.but_columns = new System.Windows.Forms.Button();
            this.grid_records = new PCM_DBEdit_By_Elnevio.myDataGridView();
            this.but_massEdit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_records)).BeginInit();
            this.SuspendLayout();
            // 
            // combo_columns
            // 
            this.combo_columns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_columns.FormattingEnabled = true;
            this.combo_columns.Location = new System.Drawing.Point(7, 13);
            this.combo_columns.Name = "combo_columns";
            this.combo_columns.Size = new System.Drawing.Size(190, 25);
            this.combo_columns.TabIndex = 1;
            // 
            // combo_compare
            // 
            this.combo_compare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_compare.FormattingEnabled = true;
            this.combo_compare.Items.AddRange(new object[] {
            "LIKE",
            "EQUALS",
            ">",
            "<"});
            this.combo_compare.Location = new System.Drawing.Point(203, 13);
            this.combo_compare.Name = "combo_compare";
            this.combo_compare.Size = new System.Drawing.Size(91, 25);
            this.combo_compare.TabIndex = 2;
            // 
            // txt_filter
            // 
            this.txt_filter.Location = new System.Drawing.Point(300, 13);
            this.txt_filter.Name = "txt_filter";
            this.txt_filter.Size = new System.Drawing.Size(110, 25);
            this.txt_filter.TabIndex = 3;
            // 
            // but_filter
            // 
            this.but_filter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(12)))), ((int)(((byte)(89)))));
            this.but_filter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_filter.FlatAppearance.BorderSize = 0;
            this.but_filter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_filter.Image = ((System.Drawing.Image)(resources.GetObject("but_filter.Image")));
            this.but_filter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but_filter.Location = new System.Drawing.Point(416, 12);
            this.but_filter.Name = "but_filter";
            this.but_filter.Size = new System.Drawing.Size(74, 26);
            this.but_filter.TabIndex = 4;
            this.but_filter.Text = "Filter";
            this.but_filter.UseVisualStyleBackColor = false;
            this.but_filter.Click += new System.EventHandler(this.but_filter_Click);
            // 
            // but_add
            // 
            this.but_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but_add.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(12)))), ((int)(((byte)(89)))));
            this.but_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_add.FlatAppearance.BorderSize = 0;
            this.but_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_add.Image = ((System.Drawing.Image)(resources.GetObject("but_add.Image")));
            this.but_add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but_add.Location = new System.Drawing.Point(1082, 626);
            this.but_add.Name = "but_add";
            this.but_add.Size = new System.Drawing.Size(85, 26);
            this.but_add.TabIndex = 5;
            this.but_add.Text = "Add";
            this.but_add.UseVisualStyleBackColor = false;
            this.but_add.Click += new System.EventHandler(this.but_add_Click);
            // 
            // but_delete
            // 
            this.but_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but_delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(12)))), ((int)(((byte)(89)))));
            this.but_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_delete.FlatAppearance.BorderSize = 0;
            this.but_delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_delete.Image = ((System.Drawing.Image)(resources.GetObject("but_delete.Image")));
            this.but_delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but_delete.Location = new System.Drawing.Point(990, 626);
            this.but_delete.Name = "but_delete";
            this.but_delete.Size = new System.Drawing.Size(86, 26);
            this.but_delete.TabIndex = 6;
            this.but_delete.Text = "Delete";
            this.but_delete.UseVisualStyleBackColor = false;
            this.but_delete.Click += new System.EventHandler(this.but_delete_Click);
            // 
            // but_clear
            // 
            this.but_clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(12)))), ((int)(((byte)(89)))));
            this.but_clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_clear.FlatAppearance.BorderSize = 0;
            this.but_clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_clear.Image = ((System.Drawing.Image)(resources.GetObject("but_clear.Image")));
            this.but_clear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but_clear.Location = new System.Drawing.Point(496, 12);
            this.but_clear.Name = "but_clear";
            this.but_clear.Size = new System.Drawing.Size(75, 26);
            this.but_clear.TabIndex = 7;
            this.but_clear.Text = "Clear";
            this.but_clear.UseVisualStyleBackColor = false;
            this.but_clear.Click += new System.EventHandler(this.but_clear_Click);
            // 
            // lbl_nrOfRecords
            // 
            this.lbl_nrOfRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_nrOfRecords.AutoSize = true;
            this.lbl_nrOfRecords.Location = new System.Drawing.Point(7, 637);
            this.lbl_nrOfRecords.Name = "lbl_nrOfRecords";
            this.lbl_nrOfRecords.Size = new System.Drawing.Size(43, 17);
            this.lbl_nrOfRecords.TabIndex = 8;
            this.lbl_nrOfRecords.Text = "label1";
            // 
            // but_columns
            // 
            this.but_columns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.but_columns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(12)))), ((int)(((byte)(89)))));
            this.but_columns.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_columns.FlatAppearance.BorderSize = 0;
            this.but_columns.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_columns.Image = ((System.Drawing.Image)(resources.GetObject("but_columns.Image")));
            this.but_columns.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but_columns.Location = new System.Drawing.Point(1070, 12);
            this.but_columns.Name = "but_columns";
            this.but_columns.Size = new System.Drawing.Size(97, 26);
            this.but_columns.TabIndex = 9;
            this.but_columns.Text = "Columns";
            this.but_columns.UseVisualStyleBackColor = false;
            this.but_columns.Click += new System.EventHandler(this.but_columns_Click);
            // 
            // grid_records
            // 
            this.grid_records.AllowUserToAddRows = false;
            this.grid_records.AllowUserToDeleteRows = false;
            this.grid_records.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_records.BackgroundColor = System.Drawing.Color.White;
            this.grid_records.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_records.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_records.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid_records.Location = new System.Drawing.Point(0, 51);
            this.grid_records.Margin = new System.Windows.Forms.Padding(0);
            this.grid_records.Name = "grid_records";
            this.grid_records.Size = new System.Drawing.Size(1170, 570);
            this.grid_records.TabIndex = 0;
            this.grid_records.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grid_records_CellBeginEdit);
            this.grid_records.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_records_CellEndEdit);
            this.grid_records.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_records_CellMouseClick);
            // 
            // but_massEdit
            // 
            this.but_massEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.but_massEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(12)))), ((int)(((byte)(89)))));
            this.but_massEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_massEdit.FlatAppearance.BorderSize = 0;
            this.but_massEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_massEdit.Image = ((System.Drawing.Image)(resources.GetObject("but_massEdit.Image")));
            this.but_massEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but_massEdit.Location = new System.Drawing.Point(960, 12);
            this.but_massEdit.Name = "but_massEdit";
            this.but_massEdit.Size = new System.Drawing.Size(104, 26);
            this.but_massEdit.TabIndex = 10;
            this.but_massEdit.Text = "Mass Edit";
            this.but_massEdit.UseVisualStyleBackColor = false;
            this.but_massEdit.Click += new System.EventHandler(this.but_massEdit_Click);
            // 
            // ctrlGridPart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.but_massEdit);
            this.Controls.Add(this.but_columns);
            this.Controls.Add(this.lbl_nrOfRecords);
            this.Controls.Add(this.but_clear);
            this.Controls.Add(this.but_delete);
            this.Controls.Add(this.but_add);
            this.Controls.Add(this.but_filter);
            this.Controls.Add(this.txt_filter);
            this.Controls.Add(this.combo_compare);
            this.Controls.Add(this.combo_columns);
            this.Controls.Add(this.grid_records);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrlGridPart";
            this.Size = new System.Drawing.Size(1170, 657);
            ((System.ComponentModel.ISupportInitialize)(this.grid_records)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
