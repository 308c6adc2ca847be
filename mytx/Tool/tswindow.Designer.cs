namespace Tool
{
    partial class tswindow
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
            this.tsxx = new System.Windows.Forms.Label();
            this.viewlink = new System.Windows.Forms.LinkLabel();
            this.stoplink = new System.Windows.Forms.LinkLabel();
            this.closelink = new System.Windows.Forms.LinkLabel();
            this.scrolltimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tsxx
            // 
            this.tsxx.Location = new System.Drawing.Point(12, 12);
            this.tsxx.Name = "tsxx";
            this.tsxx.Size = new System.Drawing.Size(226, 70);
            this.tsxx.TabIndex = 0;
            this.tsxx.Text = "tsxx";
            // 
            // viewlink
            // 
            this.viewlink.AutoSize = true;
            this.viewlink.Location = new System.Drawing.Point(12, 90);
            this.viewlink.Name = "viewlink";
            this.viewlink.Size = new System.Drawing.Size(29, 12);
            this.viewlink.TabIndex = 1;
            this.viewlink.TabStop = true;
            this.viewlink.Text = "查看";
            this.viewlink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.viewlink_LinkClicked);
            // 
            // stoplink
            // 
            this.stoplink.AutoSize = true;
            this.stoplink.Location = new System.Drawing.Point(80, 90);
            this.stoplink.Name = "stoplink";
            this.stoplink.Size = new System.Drawing.Size(77, 12);
            this.stoplink.TabIndex = 2;
            this.stoplink.TabStop = true;
            this.stoplink.Text = "今日不再提醒";
            this.stoplink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.stoplink_LinkClicked);
            // 
            // closelink
            // 
            this.closelink.AutoSize = true;
            this.closelink.Location = new System.Drawing.Point(209, 90);
            this.closelink.Name = "closelink";
            this.closelink.Size = new System.Drawing.Size(29, 12);
            this.closelink.TabIndex = 3;
            this.closelink.TabStop = true;
            this.closelink.Text = "关闭";
            this.closelink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.closelink_LinkClicked);
            // 
            // scrolltimer
            // 
            this.scrolltimer.Interval = 20;
            this.scrolltimer.Tick += new System.EventHandler(this.scrolltimer_Tick);
            // 
            // tswindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(250, 112);
            this.Controls.Add(this.closelink);
            this.Controls.Add(this.stoplink);
            this.Controls.Add(this.viewlink);
            this.Controls.Add(this.tsxx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "tswindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "tswindow";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label tsxx;
        private System.Windows.Forms.LinkLabel viewlink;
        private System.Windows.Forms.LinkLabel stoplink;
        private System.Windows.Forms.LinkLabel closelink;
        private System.Windows.Forms.Timer scrolltimer;
    }
}
