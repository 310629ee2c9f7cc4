/*
 * Checks that both fields are filled, then posts the id and password as form values to the URL in
 * the SignInServer app setting. Only a UTF-8 reply of exactly "OK" hides this form and shows a new
 * Main; any other reply shows the failure message.
 */
using MetroFramework.Forms;
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace NBOA
{
    public partial class Login : MetroForm
    {
        public Login()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Length < 1 || textBox2.Text.Length < 1)
            {
                MessageBox.Show("아이디와 비밀번호를 입력하세요.", "알림", MessageBoxButtons.OK);
                return;
            }

            if (SignIn(textBox1.Text, textBox2.Text))
            {
                Hide();
                new Main().Show();
            }
            else
            {
                MessageBox.Show("로그인에 실패했습니다.", "알림", MessageBoxButtons.OK);
            }
        }

        private bool SignIn(string id, string password)
        {
            try
            {
                using (var client = new WebClient())
                {
                    var values = new NameValueCollection { { "id", id }, { "password", password } };
                    var answer = client.UploadValues(ConfigurationManager.AppSettings["SignInServer"], values);
                    return Encoding.UTF8.GetString(answer) == "OK";
                }
            }
            catch (WebException)
            {
                // A WebException, such as an unreachable server or an error status, counts as a
                // failed sign-in; other exceptions are not caught here.
                return false;
            }
        }
    }
}
