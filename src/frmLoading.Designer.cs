namespace PCM_DBEdit_By_Elnevio
{
    partial class frmLoading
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
            this.components = new System.ComponentModel.Container();
            this.lbl_action = new System.Windows.Forms.Label();
            this.timer_actions = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl_action
            // 
            this.lbl_action.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_action.Name = "lbl_action";
            this.lbl_action.TabIndex = 0;
            this.lbl_action.Text = "Please wait...";
            this.lbl_action.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer_actions
            // 
            this.timer_actions.Enabled = true;
            this.timer_actions.Interval = 100;
            this.timer_actions.Tick += new System.EventHandler(this.timer_actions_Tick);
            // 
            // frmLoading
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_action);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmLoading";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Loading database";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_action;
        private System.Windows.Forms.Timer timer_actions;
    }
}
