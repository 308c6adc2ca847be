namespace mytx.V1
{
    partial class Notes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Notes));
            this.label1 = new System.Windows.Forms.Label();
            this.brtxlst = new System.Windows.Forms.ListView();
            this.xh = new System.Windows.Forms.ColumnHeader();
            this.gy = new System.Windows.Forms.ColumnHeader();
            this.closelink = new System.Windows.Forms.LinkLabel();
            this.dsptimer = new System.Windows.Forms.Timer(this.components);
            this.waitimer = new System.Windows.Forms.Timer(this.components);
            this.addlink = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(101, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "本日待办提醒";
            // 
            // brtxlst
            // 
            this.brtxlst.BackColor = System.Drawing.Color.White;
            this.brtxlst.BackgroundImageTiled = true;
            this.brtxlst.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.xh,
            this.gy});
            this.brtxlst.Cursor = System.Windows.Forms.Cursors.Default;
            this.brtxlst.FullRowSelect = true;
            this.brtxlst.GridLines = true;
            this.brtxlst.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.brtxlst.Location = new System.Drawing.Point(3, 34);
            this.brtxlst.Name = "brtxlst";
            this.brtxlst.Size = new System.Drawing.Size(282, 153);
            this.brtxlst.TabIndex = 1;
            this.brtxlst.UseCompatibleStateImageBehavior = false;
            this.brtxlst.View = System.Windows.Forms.View.Details;
            this.brtxlst.DoubleClick += new System.EventHandler(this.brtxlst_DoubleClick);
            this.brtxlst.MouseEnter += new System.EventHandler(this.brtxlst_MouseEnter);
            this.brtxlst.MouseLeave += new System.EventHandler(this.brtxlst_MouseLeave);
            // 
            // xh
            // 
            this.xh.Text = "序号";
            this.xh.Width = 44;
            // 
            // gy
            // 
            this.gy.Text = "概要";
            this.gy.Width = 199;
            // 
            // closelink
            // 
            this.closelink.AutoSize = true;
            this.closelink.Location = new System.Drawing.Point(257, 4);
            this.closelink.Name = "closelink";
            this.closelink.Size = new System.Drawing.Size(29, 12);
            this.closelink.TabIndex = 2;
            this.closelink.TabStop = true;
            this.closelink.Text = "关闭";
            this.closelink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.closelink_LinkClicked);
            // 
            // dsptimer
            // 
            this.dsptimer.Interval = 1000;
            this.dsptimer.Tick += new System.EventHandler(this.dsptimer_Tick);
            // 
            // waitimer
            // 
            this.waitimer.Interval = 5000;
            this.waitimer.Tick += new System.EventHandler(this.waitimer_Tick);
            // 
            // addlink
            // 
            this.addlink.AutoSize = true;
            this.addlink.Location = new System.Drawing.Point(2, 3);
            this.addlink.Name = "addlink";
            this.addlink.Size = new System.Drawing.Size(29, 12);
            this.addlink.TabIndex = 3;
            this.addlink.TabStop = true;
            this.addlink.Text = "新增";
            this.addlink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addlink_LinkClicked);
            // 
            // Notes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(287, 193);
            this.ControlBox = false;
            this.Controls.Add(this.addlink);
            this.Controls.Add(this.closelink);
            this.Controls.Add(this.brtxlst);
            this.Controls.Add(this.label1);
            this.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Notes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Notes";
            this.Load += new System.EventHandler(this.Notes_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Notes_MouseDown);
            this.MouseEnter += new System.EventHandler(this.Notes_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Notes_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Notes_MouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView brtxlst;
        private System.Windows.Forms.ColumnHeader xh;
        private System.Windows.Forms.ColumnHeader gy;
        private System.Windows.Forms.LinkLabel closelink;
        private System.Windows.Forms.Timer dsptimer;
        private System.Windows.Forms.Timer waitimer;
        private System.Windows.Forms.LinkLabel addlink;
    }
}
