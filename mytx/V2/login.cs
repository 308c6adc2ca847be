using System;
using System.Windows.Forms;

using DataModel;

namespace mytx.V2
{
    public partial class login : Form
    {
        /// <summary>
        /// 0: the program's sign-in, kept alive hidden once passed; 1: the dialog that asks for
        /// the first user on the first save.
        /// </summary>
        private int mode;
        private UserInfo usr = null;

        public login(int mode)
        {
            InitializeComponent();
            this.mode = mode;
            CommonMethod.setBG(this);
        }

        /// <summary>
        /// The user typed in mode 1, or null when the dialog was closed without OK.
        /// </summary>
        public UserInfo getUser()
        {
            return usr;
        }

        private void login_Load(object sender, EventArgs e)
        {
            this.Text = ConfigMan.version + (mode == 0 ? "——登录" : "——新建用户");
        }

        /// <summary>
        /// With no user stored there is nothing to check, so the sign-in passes at once.
        /// </summary>
        private void login_Shown(object sender, EventArgs e)
        {
            if (mode == 0 && TxManager.alltxdata.usr == null)
            {
                openConsole();
            }
        }

        /// <summary>
        /// The console lives hidden, for the tray icon and the timer: its own Hide in Load does not
        /// hold once Show goes on, so it is hidden after Show.
        /// </summary>
        private void openConsole()
        {
            console c = new console();
            c.Show();
            c.Hide();
            this.Hide();
        }

        private void okbtn_Click(object sender, EventArgs e)
        {
            if (usrname.Text == "")
            {
                MessageBox.Show("请输入用户名");
                return;
            }
            if (mode == 1)
            {
                usr = new UserInfo();
                usr.usrname = usrname.Text;
                usr.pwd = pwd.Text;
                this.DialogResult = DialogResult.OK;
                return;
            }
            if (usrname.Text != TxManager.alltxdata.usr.usrname || pwd.Text != TxManager.alltxdata.usr.pwd)
            {
                MessageBox.Show("用户名或密码错误");
                return;
            }
            openConsole();
        }
    }
}
