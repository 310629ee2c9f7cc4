/*
 * Runs the NBOA forms end to end under NUnit. Once for the namespace, StandIns starts two python3
 * stub scripts on ports 18080 and 18081, waits until both accept connections, and kills them after
 * all tests. Each NBOATests test runs on an STA thread in a new empty temporary directory with a
 * fresh Main shown. The helpers reach private controls by reflection, click menu items, capture
 * and close modal message boxes with a timer, and pump the message loop while background work
 * finishes.
 */
using ClosedXML.Excel;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace NBOA.Tests
{
    [SetUpFixture]
    public class StandIns
    {
        private readonly List<Process> servers = new List<Process>();

        [OneTimeSetUp]
        public void Start()
        {
            // Under the test host, Mono's System.Web swaps in at its first encoding a configuration system that doesn't read this
            // domain's NBOA.Tests.dll.config (the program's own process keeps reading NBOA.exe.config): let it, then put ours back.
            var configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // The order matters: this value must be read before the encoding call below replaces
            // it, and written back after it.
            var testConfig = configSystem.GetValue(null);
            HttpUtility.UrlEncode("태그");
            configSystem.SetValue(null, testConfig);

            foreach (var server in new[] { "naver_server.py 18080", "signin_server.py 18081" })
            {
                // Each entry is one argument string for python3, script then port. UseShellExecute
                // is off, so Process.Start returns the Process that Stop later kills.
                servers.Add(Process.Start(new ProcessStartInfo("python3", Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../../stubs/" + server)) { UseShellExecute = false }));
            }
            foreach (var port in new[] { 18080, 18081 })
            {
                // The filter catches failures only while tries is below 50, so a port still closed
                // on the 51st attempt lets the SocketException fail setup after about five seconds
                // of 100 ms waits.
                for (var tries = 0; ; tries++)
                {
                    try
                    {
                        new TcpClient("localhost", port).Close();
                        break;
                    }
                    catch (SocketException) when (tries < 50)
                    {
                        Thread.Sleep(100);
                    }
                }
            }
        }

        [OneTimeTearDown]
        public void Stop()
        {
            servers.ForEach(server => server.Kill());
        }
    }

    [TestFixture, Apartment(ApartmentState.STA)]
    public class NBOATests
    {
        private Main main;

        [SetUp]
        public void OpenMain()
        {
            // A fresh current directory keeps the relative target_tag and 추출내용 folders from one
            // test out of the next.
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName);
            main = new Main();
            main.Show();
        }

        [TearDown]
        public void HideMain()
        {
            // The form is only hidden, so it stays in Application.OpenForms; this is why the
            // sign-in test counts only visible Main forms.
            main.Hide();
        }

        private static T Field<T>(object form, string name)
        {
            // Looks up a private instance field by name. A wrong name makes GetField return null
            // and GetValue throw, and a wrong T fails the cast.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// A message box blocks action until it closes, but the Windows Forms timer still ticks on
        /// this thread inside the box's modal loop. Every 100 ms the timer records each modal form
        /// as its caption, a colon and its msgbox_text field, then closes it. The last box seen
        /// wins, and null means no box appeared.
        /// </summary>
        private static string Message(Action action)
        {
            string message = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                    {
                        message = box.Text + ": " + Field<string>(box, "msgbox_text");
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return message;
        }

        private void Click(string menuItem)
        {
            Field<ToolStripMenuItem>(main, menuItem).PerformClick();
        }

        private ListView Results
        {
            get { return Field<ListView>(main, "listView3"); }
        }

        private void AddRows(int count)
        {
            for (var i = 0; i < count; i++)
            {
                // Each row has five columns, the first empty. For i = 1 the phone is 010-1234-5671
                // and the post is 글1..., which the save test reads back from sheet row 3.
                Results.Items.Add(new ListViewItem(new[] { "", "http://blog.naver.com/a/" + i, "https://open.kakao.com/o/" + i, "010-1234-567" + i, "글" + i + "..." }));
            }
        }

        private void LoadTags(params string[] tags)
        {
            Directory.CreateDirectory("target_tag");
            // Joining with newlines turns an empty tag into a blank line, which the load test
            // expects to be skipped.
            File.WriteAllText("target_tag/target_tag.txt", string.Join(Environment.NewLine, tags));
            Click("타깃태그불러오기ToolStripMenuItem");
        }

        private bool WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // DoEvents runs queued messages so the form's handlers can update controls while this
            // thread waits. After three minutes it gives up and returns whatever done() then
            // reports.
            while (!done() && watch.Elapsed < TimeSpan.FromMinutes(3))
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return done();
        }

        [Test]
        public void SignInRefusesEmptyFieldsAndUnlistedAccountsAndOpensMainForAListedOne()
        {
            var login = new Login();
            login.Show();
            var id = Field<TextBox>(login, "textBox1");
            var password = Field<TextBox>(login, "textBox2");
            var button = Field<Button>(login, "button1");
            Func<int> mains = () => Application.OpenForms.OfType<Main>().Count(form => form.Visible);
            var before = mains();

            id.Text = "tester";
            // With the password still empty, the empty-field check answers before any request is
            // sent.
            Assert.AreEqual("알림: 아이디와 비밀번호를 입력하세요.", Message(button.PerformClick));
            password.Text = "wrong";
            Assert.AreEqual("알림: 로그인에 실패했습니다.", Message(button.PerformClick));
            Assert.AreEqual(before, mains());
            Assert.IsTrue(login.Visible);

            // The test expects the stub sign-in server to accept tester with 1234, after which
            // Login hides and one more visible Main appears.
            password.Text = "1234";
            button.PerformClick();
            Assert.AreEqual(before + 1, mains());
            Assert.IsFalse(login.Visible);
            Application.OpenForms.OfType<Main>().Last().Hide();
        }

        [Test]
        public void LoadTagsFillsTheListOrSaysWhereTheFileGoes()
        {
            var tags = Field<ListView>(main, "listView1");
            var message = Message(() => Click("타깃태그불러오기ToolStripMenuItem"));
            Assert.AreEqual("알림: target_tag 폴더안에 target_tag.txt파일을 넣어놓고 사용하세요 ", message);

            LoadTags("맛집", "여행", "", "카페");
            CollectionAssert.AreEqual(new[] { "맛집", "여행", "카페" }, tags.Items.Cast<ListViewItem>().Select(item => item.Text));
            Assert.AreEqual("타깃 태그: 3개", Field<Label>(main, "label4").Text);
            Assert.AreEqual("3개의 타깃 태그 목록을 불러왔습니다.", Field<Label>(main, "label1").Text);

            // With the file gone, loading again only shows the message and leaves the three loaded
            // tags in place.
            File.Delete("target_tag/target_tag.txt");
            Message(() => Click("타깃태그불러오기ToolStripMenuItem"));
            Assert.AreEqual(3, tags.Items.Count);
        }

        [Test]
        public void StartReadsEveryTagsPostsIntoOneRowPerNewOpenChat()
        {
            var button = Field<Button>(main, "button1");
            button.PerformClick();
            Assert.AreEqual("작업시작", button.Text);
            Assert.AreEqual("작업 대기중..", Field<Label>(main, "label1").Text);

            LoadTags("맛집", "여행");
            button.PerformClick();
            Assert.AreEqual("작업중지", button.Text);
            Assert.IsTrue(WaitFor(() => Field<Label>(main, "label1").Text == "모든 작업이 완료되었습니다." && button.Text == "작업시작"));

            // Each row becomes its first four columns joined by spaces. The empty first column
            // gives the leading space, and an empty phone leaves a trailing one.
            var rows = Results.Items.Cast<ListViewItem>().Select(item => string.Join(" ", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(4).Select(sub => sub.Text)));
            CollectionAssert.AreEqual(new[]
            {
                " http://blog.naver.com.localhost:18080/cook01/0 https://open.kakao.com/o/gFood001 010-1234-5678",
                " http://blog.naver.com.localhost:18080/cook03/5 https://open.kakao.com/o/gFood003 ",
                " http://blog.naver.com.localhost:18080/trip01/3 https://open.kakao.com/o/gTrip001 ",
                " http://blog.naver.com.localhost:18080/trip02/4 https://open.kakao.com/o/gTrip002 010-9876-5432",
            }, rows);
            Assert.AreEqual("강남 맛집 모임을 엽니다.https://open.kakao.com/o/gFood001많이 오세요....", Results.Items[0].SubItems[4].Text);
        }

        [Test]
        public void StopAbortsTheWork()
        {
            // Recording the existing process ids means only chromedriver processes started by this
            // test count as leftovers.
            var before = Process.GetProcesses().Select(process => process.Id).ToList();
            var button = Field<Button>(main, "button1");
            LoadTags("맛집");
            button.PerformClick();
            Assert.IsTrue(WaitFor(() => Field<Label>(main, "label1").Text.StartsWith("키워드에서 URL을 추출중입니다")));

            button.PerformClick();
            Assert.AreEqual("작업을 중지했습니다..", Field<Label>(main, "label1").Text);
            Assert.AreEqual("작업시작", button.Text);
            Assert.IsTrue(Field<Thread>(main, "thread").Join(TimeSpan.FromSeconds(30)));
            Assert.IsEmpty(Process.GetProcessesByName("chromedriver").Where(process => !before.Contains(process.Id)));
        }

        [Test]
        public void SaveWritesTheHeadersAndEveryRow()
        {
            AddRows(2);
            var message = Message(() => Click("목록저장하기ToolStripMenuItem"));
            Assert.AreEqual("알림: 2개의 목록을 저장 하였습니다.\n경로 추출내용\\ExtraData.xlsx", message);

            using (var workbook = new XLWorkbook("추출내용/ExtraData.xlsx"))
            {
                var sheet = workbook.Worksheet("ListViewData");
                // Row 1 holds the headers and rows 2 and 3 the two added items in order; an empty
                // row 4 shows nothing else was written.
                CollectionAssert.AreEqual(new[] { "", "블로그주소", "오픈채팅방", "휴대폰", "블로그원문" }, Enumerable.Range(1, 5).Select(column => sheet.Cell(1, column).GetString()));
                CollectionAssert.AreEqual(new[] { "", "http://blog.naver.com/a/1", "https://open.kakao.com/o/1", "010-1234-5671", "글1..." }, Enumerable.Range(1, 5).Select(column => sheet.Cell(3, column).GetString()));
                Assert.AreEqual("http://blog.naver.com/a/0", sheet.Cell(2, 2).GetString());
                Assert.IsTrue(sheet.Row(4).IsEmpty());
            }
        }

        [Test]
        public void DeleteSelectedRemovesThatRow()
        {
            AddRows(3);
            Results.Items[1].Selected = true;
            Click("선택목록삭제ToolStripMenuItem");
            CollectionAssert.AreEqual(new[] { "http://blog.naver.com/a/0", "http://blog.naver.com/a/2" }, Results.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text));
        }

        [Test]
        public void DeleteAllClearsTheList()
        {
            AddRows(3);
            Click("전체목록삭제ToolStripMenuItem");
            Assert.AreEqual(0, Results.Items.Count);
        }
    }
}
