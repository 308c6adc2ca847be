/*
 * Collects one piece of trace text and passes it to the TraceInfo form that opened it. After
 * dspTrace has been called, it only shows existing text.
 */
using System;
using System.Windows.Forms;

namespace mytx.V1
{
    public partial class NewTrace : Form
    {
        public NewTrace(TraceInfo owner)
        {
            this.owner = owner;
            InitializeComponent();
            CommonMethod.setBG(this);
        }
        private TraceInfo owner;
        public void dspTrace(string inf)
        {
            gzxx.Text = inf;
            // Disabling both the box and the button makes the dialog display-only, so nothing can
            // be submitted.
            gzxx.Enabled = false;
            tjbtn.Enabled = false;
        }
        private void NewTrace_Load(object sender, EventArgs e)
        {
            this.Text = ConfigMan.version + "——新增跟踪信息";
        }

        private void tjbtn_Click(object sender, EventArgs e)
        {
            // The owner gets the text before Close ends this dialog.
            owner.setNewTraceInfo(gzxx.Text); 
            this.Close();
        }

        private void NewTrace_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.PressEscapKey(this, e);
        }
    }
}
