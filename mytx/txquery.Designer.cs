namespace mytx
{
    partial class txquery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView txlist;
        private System.Windows.Forms.ColumnHeader nrgy;
        private System.Windows.Forms.ColumnHeader txzt;
        private System.Windows.Forms.ColumnHeader txsd;
        private System.Windows.Forms.ColumnHeader lastmodifydate;
       
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(txquery));
            this.txlist = new System.Windows.Forms.ListView();
            this.txsd = new System.Windows.Forms.ColumnHeader();
            this.nrgy = new System.Windows.Forms.ColumnHeader();
            this.txzt = new System.Windows.Forms.ColumnHeader();
            this.lastmodifydate = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.addbtn = new System.Windows.Forms.Button();
            this.qryzt = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.qrybtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.jzsj = new System.Windows.Forms.DateTimePicker();
            this.kssj = new System.Windows.Forms.DateTimePicker();
            this.ggtxt = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txlist
            // 
            this.txlist.BackgroundImageTiled = true;
            this.txlist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.txsd,
            this.nrgy,
            this.txzt,
            this.lastmodifydate});
            this.txlist.FullRowSelect = true;
            this.txlist.GridLines = true;
            this.txlist.Location = new System.Drawing.Point(14, 59);
            this.txlist.Name = "txlist";
            this.txlist.Size = new System.Drawing.Size(740, 316);
            this.txlist.TabIndex = 1;
            this.txlist.UseCompatibleStateImageBehavior = false;
            this.txlist.View = System.Windows.Forms.View.Details;
            this.txlist.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.txlist_ColumnClick);
            this.txlist.SelectedIndexChanged += new System.EventHandler(this.txlist_SelectedIndexChanged);
            this.txlist.DoubleClick += new System.EventHandler(this.txlist_DoubleClick);
            // 
            // txsd
            // 
            this.txsd.Text = "提醒时点";
            this.txsd.Width = 146;
            // 
            // nrgy
            // 
            this.nrgy.Text = "提醒内容概要";
            this.nrgy.Width = 401;
            // 
            // txzt
            // 
            this.txzt.Text = "状态";
            // 
            // lastmodifydate
            // 
            this.lastmodifydate.Text = "最近更新时间";
            this.lastmodifydate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lastmodifydate.Width = 121;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.addbtn);
            this.panel1.Controls.Add(this.qryzt);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.qrybtn);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jzsj);
            this.panel1.Controls.Add(this.kssj);
            this.panel1.Location = new System.Drawing.Point(13, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(741, 40);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // addbtn
            // 
            this.addbtn.Location = new System.Drawing.Point(651, 5);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(75, 23);
            this.addbtn.TabIndex = 8;
            this.addbtn.Text = "新增提醒";
            this.addbtn.UseVisualStyleBackColor = true;
            this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
            // 
            // qryzt
            // 
            this.qryzt.FormattingEnabled = true;
            this.qryzt.Items.AddRange(new object[] {
            "全部",
            "有效",
            "过期",
            "作废"});
            this.qryzt.Location = new System.Drawing.Point(400, 7);
            this.qryzt.Name = "qryzt";
            this.qryzt.Size = new System.Drawing.Size(51, 20);
            this.qryzt.TabIndex = 7;
            this.qryzt.Text = "有效";
            this.qryzt.Leave += new System.EventHandler(this.qryzt_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(364, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "状态";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(218, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "至";
            // 
            // qrybtn
            // 
            this.qrybtn.Location = new System.Drawing.Point(478, 5);
            this.qrybtn.Name = "qrybtn";
            this.qrybtn.Size = new System.Drawing.Size(75, 23);
            this.qrybtn.TabIndex = 2;
            this.qrybtn.Text = "查询";
            this.qrybtn.UseVisualStyleBackColor = true;
            this.qrybtn.Click += new System.EventHandler(this.qrybtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "提醒起止时间";
            // 
            // jzsj
            // 
            this.jzsj.Location = new System.Drawing.Point(241, 6);
            this.jzsj.Name = "jzsj";
            this.jzsj.Size = new System.Drawing.Size(117, 21);
            this.jzsj.TabIndex = 1;
            // 
            // kssj
            // 
            this.kssj.Location = new System.Drawing.Point(100, 6);
            this.kssj.Name = "kssj";
            this.kssj.Size = new System.Drawing.Size(112, 21);
            this.kssj.TabIndex = 0;
            // 
            // ggtxt
            // 
            this.ggtxt.BackColor = System.Drawing.Color.SeaShell;
            this.ggtxt.Enabled = false;
            this.ggtxt.Location = new System.Drawing.Point(13, 381);
            this.ggtxt.Multiline = true;
            this.ggtxt.Name = "ggtxt";
            this.ggtxt.Size = new System.Drawing.Size(741, 152);
            this.ggtxt.TabIndex = 3;
            this.ggtxt.Text = "联系方式:QQ10000000\r\n\r\n更新主页：http://reminder.example/home\r\n";
            // 
            // txquery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(770, 545);
            this.Controls.Add(this.ggtxt);
            this.Controls.Add(this.txlist);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "txquery";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "XYZ桌面提醒管理V1.0——查询                                                                    (作者邮箱：author@mail.example，欢迎来信咨询)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.txquery_FormClosed);
            this.Load += new System.EventHandler(this.txquery_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txquery_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker jzsj;
        private System.Windows.Forms.DateTimePicker kssj;
        private System.Windows.Forms.TextBox ggtxt;
        private System.Windows.Forms.Button addbtn;
        private System.Windows.Forms.ComboBox qryzt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button qrybtn;
    }
}
