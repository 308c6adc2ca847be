namespace mytx.V1
{
    partial class NewTrace
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewTrace));
            this.gzxx = new System.Windows.Forms.TextBox();
            this.tjbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gzxx
            // 
            this.gzxx.BackColor = System.Drawing.Color.SeaShell;
            this.gzxx.Location = new System.Drawing.Point(12, 12);
            this.gzxx.Multiline = true;
            this.gzxx.Name = "gzxx";
            this.gzxx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gzxx.Size = new System.Drawing.Size(351, 121);
            this.gzxx.TabIndex = 0;
            // 
            // tjbtn
            // 
            this.tjbtn.Location = new System.Drawing.Point(150, 140);
            this.tjbtn.Name = "tjbtn";
            this.tjbtn.Size = new System.Drawing.Size(75, 23);
            this.tjbtn.TabIndex = 1;
            this.tjbtn.Text = "提交";
            this.tjbtn.UseVisualStyleBackColor = true;
            this.tjbtn.Click += new System.EventHandler(this.tjbtn_Click);
            // 
            // NewTrace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 175);
            this.Controls.Add(this.tjbtn);
            this.Controls.Add(this.gzxx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewTrace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NewTrace";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NewTrace_KeyPress);
            this.Load += new System.EventHandler(this.NewTrace_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox gzxx;
        private System.Windows.Forms.Button tjbtn;
    }
}
