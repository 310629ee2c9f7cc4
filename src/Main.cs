/*
 * Loads search tags from a text file into listView1. On a background thread, it then drives a
 * headless Chrome session that searches each tag, collects blog post links, opens each post and
 * records an open-chat paragraph in listView3 along with a phone number and a text preview. Run is
 * the worker: it takes a snapshot of the tags through Invoke, calls PostList and then GetText for
 * each link, and sends every grid update back to the UI thread. The caption of button1 doubles as
 * the running or stopped state. The context menus export, open or delete result rows.
 */
using ClosedXML.Excel;
using MetroFramework.Forms;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace NBOA
{
    public partial class Main : MetroForm
    {
        /// <summary>
        /// Holds the single worker started by button1_Click; it is replaced on each start and
        /// aborted on stop.
        /// </summary>
        private Thread thread = null;

        public Main()
        {
            InitializeComponent();
        }


        private void 타깃태그불러오기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The path is relative to the current working directory, not the executable's folder.
            var filePath = Directory.GetCurrentDirectory() + "\\target_tag\\target_tag.txt";

            if (File.Exists(filePath))
            {
                // Clearing happens only when the file exists, so a missing file leaves the
                // previous tags in place.
                listView1.Items.Clear();

                // Splits on Environment.NewLine (CRLF on Windows), so a file with bare LF endings
                // becomes one tag; empty pieces such as a trailing line are dropped below.
                var tags = Regex.Split(File.ReadAllText(filePath, Encoding.UTF8), Environment.NewLine);
                foreach (string tag in tags)
                {
                    if (tag.Length > 0)
                    {
                        listView1.Items.Add(tag);
                    }
                }

                label4.Text = string.Format("타깃 태그: {0}개", listView1.Items.Count);
                label1.Text = listView1.Items.Count + "개의 타깃 태그 목록을 불러왔습니다.";
            }
            else
            {
                MessageBox.Show("target_tag 폴더안에 target_tag.txt파일을 넣어놓고 사용하세요 ",
                                                      "알림",
                                                      MessageBoxButtons.OK);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing starts or stops while the tag list is empty.
            if (listView1.Items.Count < 1) return;

            // The caption is the only record of whether a run is active; Run sets it back when it
            // finishes normally.
            if (button1.Text.Equals("작업시작"))
            {
                label1.Text = "작업을 시작했습니다..";
                button1.Text = "작업중지";
                thread = new Thread(new ThreadStart(Run));
                thread.Start();
                
            }
            else
            {
                label1.Text = "작업을 중지했습니다..";
                button1.Text = "작업시작";
                // Abort raises ThreadAbortException inside Run, whose finally block still quits
                // the Chrome driver.
                thread.Abort();
            }
        }
        /// <summary>
        /// Creates one hidden-console, headless, incognito Chrome session per run; Run quits it in
        /// its finally block.
        /// </summary>
        private IWebDriver SetChrome()
        {
            var driverService = ChromeDriverService.CreateDefaultService();
            driverService.HideCommandPromptWindow = true;

            var options = new ChromeOptions();
            options.AddArguments("disable-infobars");
            options.AddArguments("--disable-popup-blocking");
            options.AddArguments("--incognito");
            options.AddArguments("--headless");
            options.AddArguments("--no-sandbox");
  

            return new ChromeDriver(driverService, options);
        }

        private void Run()
        {
            // Turns off cross-thread checks for all controls; the list reads and writes below
            // still go through Invoke.
            Control.CheckForIllegalCrossThreadCalls = false;
            IWebDriver driver = SetChrome();
            try
            {
                // Copies the tag items to an array on the UI thread, so the loop never enumerates
                // listView1 from this thread.
                foreach (ListViewItem lv in (ListViewItem[])Invoke(new Func<ListViewItem[]>(() => listView1.Items.Cast<ListViewItem>().ToArray())))
                {
                    Invoke(new Action(() => label1.Text = "키워드에서 URL을 추출중입니다.. (3분이상 소요)"));
                    var postList = PostList(driver, lv.Text);

                    foreach (var url in postList)
                    {
                        GetText(driver, url);
                    }
                }

                Invoke(new Action(() => label1.Text = "모든 작업이 완료되었습니다."));
            }
            finally
            {
                driver.Quit();
            }
            // Reached only when the loop ends without an exception, which lets the next click
            // start a new run.
            Invoke(new Action(() => button1.Text = "작업시작"));

        }

        /// <summary>
        /// Gathers blog post links for one keyword from the page built from the SearchUrl setting
        /// plus fixed query parameters, counting at most 999 accepted links.
        /// </summary>
        private List<string> PostList(IWebDriver driver, string keyword)
        {
            List<string> list = new List<string>();

            string query = HttpUtility.UrlEncode(keyword);

            driver.Navigate().GoToUrl(ConfigurationManager.AppSettings["SearchUrl"] +
                "ssc=tab.blog.all&query="+query+"&sm=tab_opt&nso=so%3Add%2Cp%3Aall");

            // Gives the results page a second to render before elements are looked up.
            Thread.Sleep(1000);
            
            try
            {
                // nth is the 1-based li index in the result list; it is kept apart from i, which
                // counts attempts and accepted links.
                var nth = 1;
                // A missing li throws into the empty catch without advancing nth, but i still
                // increases. For example, with 20 accepted links the loop then spends 979 failing
                // lookups before it ends.
                for (int i = 0; i < 999; i++)
                {
                    try
                    {
                        var item = driver.FindElement(By.CssSelector(string.Format("#main_pack > section > div.api_subject_bx > ul > li:nth-child({0})", nth)));
                        nth++;
                        var js = (IJavaScriptExecutor)driver;

                        // Scrolls 500 pixels on every even i, so results lower on the page come
                        // into view.
                        if (i % 2 == 0){
                            js.ExecuteScript("window.scrollBy(0, 500);");
                            
                        }

                        var subject = item.FindElement(By.CssSelector("div > div.detail_box > div.title_area > a"));


                        var href = subject.GetAttribute("href");

                        // Links outside blog.naver.com are skipped: i-- cancels this iteration's
                        // count, while nth has already moved on.
                        if (href.Contains("blog.naver.com"))
                        {
                            list.Add(href);
                        }else{
                            i--;
                        }
      
                    }catch 
                    {

                    }

                }

            }catch 
            { 
            
            }
            return list;

        }

        /// <summary>
        /// Opens one post, collects its paragraph text, reads a phone number from the profile
        /// caption, then adds at most one row to listView3.
        /// </summary>
        private void GetText(IWebDriver driver, string URL)
        {
            driver.Navigate().GoToUrl(URL);

            // The body and profile are looked up inside the first iframe, if one exists;
            // DefaultContent below restores the top document for the next navigation.
            var frame = driver.FindElements(By.CssSelector("iframe")).FirstOrDefault();
            if (frame != null)
            {
                driver.SwitchTo().Frame(frame);
            }

            var containers = driver.FindElements(By.CssSelector(".se-main-container"));

            List<string> texts = new List<string>();

            foreach (var item in containers)
            {
                foreach (var divtext in item.FindElements(By.CssSelector(".se-component.se-text.se-l-default")))
                {
                    foreach (var p in divtext.FindElements(By.CssSelector("p")))
                    {
                        texts.Add(p.Text);
                    }
                }
            }

            var caption = driver.FindElements(By.CssSelector("#blog-profile > div > div.bg-body > div > p.caption.align > span")).FirstOrDefault();

            // Holds an empty string when there is no caption or no number matches.
            var phoneNumber = caption == null ? string.Empty : ExtractPhoneNumber(caption.Text);

            driver.SwitchTo().DefaultContent();

            // Invoke blocks this worker until the lambda has finished on the UI thread.
            Invoke(new Action(() =>
            {
                foreach (var t in texts)
                {
                    // Only paragraphs containing open.kakao.com become rows, and the whole
                    // paragraph, not just the link, is stored in column 2.
                    if (t.Contains("open.kakao.com"))
                    {
                        bool exists = false;

                        // The duplicate check compares column 2 text exactly, so the same link
                        // inside differently worded paragraphs is added again.
                        foreach (ListViewItem item in listView3.Items)
                        {
                            if (item != null && item.SubItems.Count > 2 && item.SubItems[2].Text == t)
                            {
                                exists = true;
                                break;
                            }
                        }

                        if (!exists)
                        {
                            // Columns follow the designer order: blank, post URL, paragraph,
                            // phone, then the first five paragraphs joined with no separator and
                            // followed by "...".
                            string[] row = { "", URL, t, phoneNumber, String.Join("", texts.Take(5))+"..."};
                            listView3.Items.Add(new ListViewItem(row));
                            listView3.EnsureVisible(listView3.Items.Count - 1);
                            // Returning ends the lambda after the first new row, so each post
                            // yields one row at most.
                            return;
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// Finds the first "010" plus two four-digit groups with optional space or hyphen
        /// separators and normalizes it; for example, "010 1234 5678" or "01012345678" becomes
        /// "010-1234-5678".
        /// </summary>
        static string ExtractPhoneNumber(string input)
        {
            string pattern = @"010[\s-]?(\d{4})[\s-]?(\d{4})";

   
            Match match = Regex.Match(input, pattern);

            string phoneNumber = string.Empty;

            if (match.Success)
            {
                phoneNumber = "010-" + match.Groups[1].Value + "-" + match.Groups[2].Value;
            }

            return phoneNumber;
        }

        private void 목록저장하기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var workbook = new XLWorkbook())
            {
                var worksheet = workbook.Worksheets.Add("ListViewData");

                // Column captions go in row 1, so item rows start at row 2.
                for (int i = 0; i < listView3.Columns.Count; i++)
                {
                    worksheet.Cell(1, i + 1).Value = listView3.Columns[i].Text;
                }
  
                for (int i = 0; i < listView3.Items.Count; i++)
                {
                    for (int j = 0; j < listView3.Columns.Count; j++)
                    {
                        // Rows built in GetText have five entries, which matches the five columns.
                        worksheet.Cell(i + 2, j + 1).Value = listView3.Items[i].SubItems[j].Text;
                    }
                }

                // The path is relative to the current directory, so the 추출내용 folder must exist
                // there for SaveAs to succeed.
                var path = "추출내용\\ExtraData.xlsx";
                workbook.SaveAs(path);

                MessageBox.Show(String.Format("{0}개의 목록을 저장 하였습니다.\n경로 {1}",
                                                      listView3.Items.Count,
                                                      path),
                                                      "알림",
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Information);
            }
        }

        private void 전체목록삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listView3.Items.Clear();
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends the whole process at once, including the worker thread.
            Environment.Exit(0);
        }

        /// <summary>
        /// Opens the post URL from column 1 of the first selected row with the shell's default
        /// handler; any failure is swallowed.
        /// </summary>
        private void 블로그주소바로가기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView3.SelectedIndices.Count > 0)
                {

                    int index = listView3.SelectedItems[0].Index;

                    string url = listView3.Items[index].SubItems[1].Text;

                    Process.Start(url);
                }
            }
            catch{ }
        }

        private void 오픈채팅방바로가기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView3.SelectedIndices.Count > 0)
                {

                    int index = listView3.SelectedItems[0].Index;

                    // Column 2 holds the full paragraph text from GetText, and it is passed
                    // unchanged to Process.Start.
                    string url = listView3.Items[index].SubItems[2].Text;

                    Process.Start(url);
                }
            }
            catch { }
        }

        private void 선택목록삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView3.SelectedIndices.Count > 0)
                {

                    int index = listView3.SelectedItems[0].Index;
                    // Only the first selected row is removed, even when several rows are selected.
                    listView3.Items.RemoveAt(index);
                }
            }
            catch { }
        }
    }
}
