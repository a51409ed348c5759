namespace PCM_DBEdit_By_Elnevio
{
    partial class frmChampionsBit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChampionsBit));
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.check_nat_tt_former = new System.Windows.Forms.CheckBox();
            this.check_nat_rr_former = new System.Windows.Forms.CheckBox();
            this.check_eu_rr_former = new System.Windows.Forms.CheckBox();
            this.check_eu_tt_former = new System.Windows.Forms.CheckBox();
            this.check_world_rr_former = new System.Windows.Forms.CheckBox();
            this.check_world_tt_former = new System.Windows.Forms.CheckBox();
            this.check_world_rr = new System.Windows.Forms.CheckBox();
            this.check_world_tt = new System.Windows.Forms.CheckBox();
            this.check_eu_rr = new System.Windows.Forms.CheckBox();
            this.check_eu_tt = new System.Windows.Forms.CheckBox();
            this.check_nat_rr = new System.Windows.Forms.CheckBox();
            this.check_nat_tt = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.BackColor = System.Drawing.Color.FromArgb(232, 12, 89);
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.Location = new System.Drawing.Point(164, 399);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 26);
            this.btn_save.TabIndex = 9;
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
            this.btn_cancel.Image = ((System.Drawing.Image)(resources.GetObject("btn_cancel.Image")));
            this.btn_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancel.Location = new System.Drawing.Point(68, 399);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(90, 26);
            this.btn_cancel.TabIndex = 10;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // check_nat_tt_former
            // 
            this.check_nat_tt_former.AutoSize = true;
            this.check_nat_tt_former.Location = new System.Drawing.Point(12, 12);
            this.check_nat_tt_former.Name = "check_nat_tt_former";
            this.check_nat_tt_former.Size = new System.Drawing.Size(241, 21);
            this.check_nat_tt_former.TabIndex = 11;
            this.check_nat_tt_former.Text = "Former National TimeTrial Champion";
            this.check_nat_tt_former.UseVisualStyleBackColor = true;
            // 
            // check_nat_rr_former
            // 
            this.check_nat_rr_former.AutoSize = true;
            this.check_nat_rr_former.Location = new System.Drawing.Point(12, 44);
            this.check_nat_rr_former.Name = "check_nat_rr_former";
            this.check_nat_rr_former.Size = new System.Drawing.Size(220, 21);
            this.check_nat_rr_former.TabIndex = 12;
            this.check_nat_rr_former.Text = "Former National Road Champion";
            this.check_nat_rr_former.UseVisualStyleBackColor = true;
            // 
            // check_eu_rr_former
            // 
            this.check_eu_rr_former.AutoSize = true;
            this.check_eu_rr_former.Location = new System.Drawing.Point(12, 108);
            this.check_eu_rr_former.Name = "check_eu_rr_former";
            this.check_eu_rr_former.Size = new System.Drawing.Size(227, 21);
            this.check_eu_rr_former.TabIndex = 14;
            this.check_eu_rr_former.Text = "Former European Road Champion";
            this.check_eu_rr_former.UseVisualStyleBackColor = true;
            // 
            // check_eu_tt_former
            // 
            this.check_eu_tt_former.AutoSize = true;
            this.check_eu_tt_former.Location = new System.Drawing.Point(12, 76);
            this.check_eu_tt_former.Name = "check_eu_tt_former";
            this.check_eu_tt_former.Size = new System.Drawing.Size(248, 21);
            this.check_eu_tt_former.TabIndex = 13;
            this.check_eu_tt_former.Text = "Former European TimeTrial Champion";
            this.check_eu_tt_former.UseVisualStyleBackColor = true;
            // 
            // check_world_rr_former
            // 
            this.check_world_rr_former.AutoSize = true;
            this.check_world_rr_former.Location = new System.Drawing.Point(12, 172);
            this.check_world_rr_former.Name = "check_world_rr_former";
            this.check_world_rr_former.Size = new System.Drawing.Size(206, 21);
            this.check_world_rr_former.TabIndex = 16;
            this.check_world_rr_former.Text = "Former World Road Champion";
            this.check_world_rr_former.UseVisualStyleBackColor = true;
            // 
            // check_world_tt_former
            // 
            this.check_world_tt_former.AutoSize = true;
            this.check_world_tt_former.Location = new System.Drawing.Point(12, 140);
            this.check_world_tt_former.Name = "check_world_tt_former";
            this.check_world_tt_former.Size = new System.Drawing.Size(227, 21);
            this.check_world_tt_former.TabIndex = 15;
            this.check_world_tt_former.Text = "Former World TimeTrial Champion";
            this.check_world_tt_former.UseVisualStyleBackColor = true;
            // 
            // check_world_rr
            // 
            this.check_world_rr.AutoSize = true;
            this.check_world_rr.Location = new System.Drawing.Point(12, 364);
            this.check_world_rr.Name = "check_world_rr";
            this.check_world_rr.Size = new System.Drawing.Size(160, 21);
            this.check_world_rr.TabIndex = 22;
            this.check_world_rr.Text = "World Road Champion";
            this.check_world_rr.UseVisualStyleBackColor = true;
            // 
            // check_world_tt
            // 
            this.check_world_tt.AutoSize = true;
            this.check_world_tt.Location = new System.Drawing.Point(12, 332);
            this.check_world_tt.Name = "check_world_tt";
            this.check_world_tt.Size = new System.Drawing.Size(181, 21);
            this.check_world_tt.TabIndex = 21;
            this.check_world_tt.Text = "World TimeTrial Champion";
            this.check_world_tt.UseVisualStyleBackColor = true;
            // 
            // check_eu_rr
            // 
            this.check_eu_rr.AutoSize = true;
            this.check_eu_rr.Location = new System.Drawing.Point(12, 300);
            this.check_eu_rr.Name = "check_eu_rr";
            this.check_eu_rr.Size = new System.Drawing.Size(181, 21);
            this.check_eu_rr.TabIndex = 20;
            this.check_eu_rr.Text = "European Road Champion";
            this.check_eu_rr.UseVisualStyleBackColor = true;
            // 
            // check_eu_tt
            // 
            this.check_eu_tt.AutoSize = true;
            this.check_eu_tt.Location = new System.Drawing.Point(12, 268);
            this.check_eu_tt.Name = "check_eu_tt";
            this.check_eu_tt.Size = new System.Drawing.Size(202, 21);
            this.check_eu_tt.TabIndex = 19;
            this.check_eu_tt.Text = "European TimeTrial Champion";
            this.check_eu_tt.UseVisualStyleBackColor = true;
            // 
            // check_nat_rr
            // 
            this.check_nat_rr.AutoSize = true;
            this.check_nat_rr.Location = new System.Drawing.Point(12, 236);
            this.check_nat_rr.Name = "check_nat_rr";
            this.check_nat_rr.Size = new System.Drawing.Size(174, 21);
            this.check_nat_rr.TabIndex = 18;
            this.check_nat_rr.Text = "National Road Champion";
            this.check_nat_rr.UseVisualStyleBackColor = true;
            // 
            // check_nat_tt
            // 
            this.check_nat_tt.AutoSize = true;
            this.check_nat_tt.Location = new System.Drawing.Point(12, 204);
            this.check_nat_tt.Name = "check_nat_tt";
            this.check_nat_tt.Size = new System.Drawing.Size(195, 21);
            this.check_nat_tt.TabIndex = 17;
            this.check_nat_tt.Text = "National TimeTrial Champion";
            this.check_nat_tt.UseVisualStyleBackColor = true;
            // 
            // frmChampionsBit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(263, 432);
            this.Controls.Add(this.check_world_rr);
            this.Controls.Add(this.check_world_tt);
            this.Controls.Add(this.check_eu_rr);
            this.Controls.Add(this.check_eu_tt);
            this.Controls.Add(this.check_nat_rr);
            this.Controls.Add(this.check_nat_tt);
            this.Controls.Add(this.check_world_rr_former);
            this.Controls.Add(this.check_world_tt_former);
            this.Controls.Add(this.check_eu_rr_former);
            this.Controls.Add(this.check_eu_tt_former);
            this.Controls.Add(this.check_nat_rr_former);
            this.Controls.Add(this.check_nat_tt_former);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmChampionsBit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit champion bit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.CheckBox check_nat_tt_former;
        private System.Windows.Forms.CheckBox check_nat_rr_former;
        private System.Windows.Forms.CheckBox check_eu_rr_former;
        private System.Windows.Forms.CheckBox check_eu_tt_former;
        private System.Windows.Forms.CheckBox check_world_rr_former;
        private System.Windows.Forms.CheckBox check_world_tt_former;
        private System.Windows.Forms.CheckBox check_world_rr;
        private System.Windows.Forms.CheckBox check_world_tt;
        private System.Windows.Forms.CheckBox check_eu_rr;
        private System.Windows.Forms.CheckBox check_eu_tt;
        private System.Windows.Forms.CheckBox check_nat_rr;
        private System.Windows.Forms.CheckBox check_nat_tt;
    }
}
