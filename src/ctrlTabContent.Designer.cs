namespace PCM_DBEdit_By_Elnevio
{
    partial class ctrlTabContent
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
            this.list_tables = new System.Windows.Forms.ListBox();
            this.panel_table = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // list_tables
            // 
            this.list_tables.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.list_tables.Dock = System.Windows.Forms.DockStyle.Left;
            this.list_tables.FormattingEnabled = true;
            this.list_tables.IntegralHeight = false;
            this.list_tables.Name = "list_tables";
            this.list_tables.Size = new System.Drawing.Size(220, 657);
            this.list_tables.TabIndex = 0;
            this.list_tables.SelectedIndexChanged += new System.EventHandler(this.list_tables_SelectedIndexChanged);
            // 
            // panel_table
            // 
            this.panel_table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_table.Name = "panel_table";
            this.panel_table.TabIndex = 1;
            // 
            // ctrlTabContent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel_table);
            this.Controls.Add(this.list_tables);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrlTabContent";
            this.Size = new System.Drawing.Size(1290, 657);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox list_tables;
        private System.Windows.Forms.Panel panel_table;
    }
}
