namespace mytx.V1
{
    partial class TraceInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TraceInfo));
            this.ytxnrTextBox = new System.Windows.Forms.TextBox();
            this.gzlst = new System.Windows.Forms.ListView();
            this.xh = new System.Windows.Forms.ColumnHeader();
            this.nrgy = new System.Windows.Forms.ColumnHeader();
            this.gxsj = new System.Windows.Forms.ColumnHeader();
            this.addbtn = new System.Windows.Forms.Button();
            this.delbtn = new System.Windows.Forms.Button();
            this.submbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ytxnrTextBox
            // 
            this.ytxnrTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.ytxnrTextBox.Enabled = false;
            this.ytxnrTextBox.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ytxnrTextBox.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.ytxnrTextBox.Location = new System.Drawing.Point(12, 12);
            this.ytxnrTextBox.Multiline = true;
            this.ytxnrTextBox.Name = "ytxnrTextBox";
            this.ytxnrTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ytxnrTextBox.Size = new System.Drawing.Size(464, 90);
            this.ytxnrTextBox.TabIndex = 36;
            // 
            // gzlst
            // 
            this.gzlst.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.xh,
            this.nrgy,
            this.gxsj});
            this.gzlst.FullRowSelect = true;
            this.gzlst.GridLines = true;
            this.gzlst.Location = new System.Drawing.Point(12, 108);
            this.gzlst.Name = "gzlst";
            this.gzlst.Size = new System.Drawing.Size(464, 175);
            this.gzlst.TabIndex = 37;
            this.gzlst.UseCompatibleStateImageBehavior = false;
            this.gzlst.View = System.Windows.Forms.View.Details;
            this.gzlst.DoubleClick += new System.EventHandler(this.gzlst_DoubleClick);
            // 
            // xh
            // 
            this.xh.Text = "序号";
            // 
            // nrgy
            // 
            this.nrgy.Text = "内容概要";
            this.nrgy.Width = 267;
            // 
            // gxsj
            // 
            this.gxsj.Text = "最近更新时间";
            this.gxsj.Width = 123;
            // 
            // addbtn
            // 
            this.addbtn.Location = new System.Drawing.Point(139, 290);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(75, 23);
            this.addbtn.TabIndex = 38;
            this.addbtn.Text = "新增";
            this.addbtn.UseVisualStyleBackColor = true;
            this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
            // 
            // delbtn
            // 
            this.delbtn.Location = new System.Drawing.Point(220, 289);
            this.delbtn.Name = "delbtn";
            this.delbtn.Size = new System.Drawing.Size(75, 23);
            this.delbtn.TabIndex = 39;
            this.delbtn.Text = "删除";
            this.delbtn.UseVisualStyleBackColor = true;
            this.delbtn.Click += new System.EventHandler(this.delbtn_Click);
            // 
            // submbtn
            // 
            this.submbtn.Location = new System.Drawing.Point(301, 289);
            this.submbtn.Name = "submbtn";
            this.submbtn.Size = new System.Drawing.Size(75, 23);
            this.submbtn.TabIndex = 40;
            this.submbtn.Text = "提交";
            this.submbtn.UseVisualStyleBackColor = true;
            this.submbtn.Click += new System.EventHandler(this.submbtn_Click);
            // 
            // TraceInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 325);
            this.Controls.Add(this.submbtn);
            this.Controls.Add(this.delbtn);
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.gzlst);
            this.Controls.Add(this.ytxnrTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TraceInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CYN桌面提醒管理V1.0——后续跟踪";
            this.Load += new System.EventHandler(this.TraceInfo_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TraceInfo_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox ytxnrTextBox;
        private System.Windows.Forms.ListView gzlst;
        private System.Windows.Forms.ColumnHeader xh;
        private System.Windows.Forms.ColumnHeader nrgy;
        private System.Windows.Forms.ColumnHeader gxsj;
        private System.Windows.Forms.Button addbtn;
        private System.Windows.Forms.Button delbtn;
        private System.Windows.Forms.Button submbtn;
    }
}
