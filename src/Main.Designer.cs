using MetroFramework.Forms;

namespace NBOA
{
    partial class Main
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            button1 = new System.Windows.Forms.Button();
            listView3 = new System.Windows.Forms.ListView();
            nn = new System.Windows.Forms.ColumnHeader();
            BlogURL = new System.Windows.Forms.ColumnHeader();
            KaKaoLink = new System.Windows.Forms.ColumnHeader();
            Phone = new System.Windows.Forms.ColumnHeader();
            Texts = new System.Windows.Forms.ColumnHeader();
            contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            블로그주소바로가기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            오픈채팅방바로가기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            목록저장하기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            선택목록삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            전체목록삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            listView1 = new System.Windows.Forms.ListView();
            target_tag = new System.Windows.Forms.ColumnHeader();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            타깃태그불러오기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            contextMenuStrip.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // button1
            // 
            button1.BackColor = System.Drawing.Color.Blue;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            button1.ForeColor = System.Drawing.Color.White;
            button1.Location = new System.Drawing.Point(319, 75);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(638, 50);
            button1.TabIndex = 4;
            button1.Text = "작업시작";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // listView3
            // 
            listView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { nn, BlogURL, KaKaoLink, Phone, Texts });
            listView3.ContextMenuStrip = contextMenuStrip;
            listView3.FullRowSelect = true;
            listView3.GridLines = true;
            listView3.HideSelection = false;
            listView3.Location = new System.Drawing.Point(319, 131);
            listView3.Name = "listView3";
            listView3.Size = new System.Drawing.Size(638, 247);
            listView3.TabIndex = 13;
            listView3.UseCompatibleStateImageBehavior = false;
            listView3.View = System.Windows.Forms.View.Details;
            // 
            // nn
            // 
            nn.Text = "";
            nn.Width = 30;
            // 
            // BlogURL
            // 
            BlogURL.Text = "블로그주소";
            BlogURL.Width = 150;
            // 
            // KaKaoLink
            // 
            KaKaoLink.Text = "오픈채팅방";
            KaKaoLink.Width = 150;
            // 
            // Phone
            // 
            Phone.Text = "휴대폰";
            Phone.Width = 100;
            // 
            // Texts
            // 
            Texts.Text = "블로그원문";
            Texts.Width = 175;
            // 
            // contextMenuStrip
            // 
            contextMenuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 블로그주소바로가기ToolStripMenuItem, 오픈채팅방바로가기ToolStripMenuItem, 목록저장하기ToolStripMenuItem, 선택목록삭제ToolStripMenuItem, 전체목록삭제ToolStripMenuItem });
            contextMenuStrip.Name = "contextMenuStrip";
            contextMenuStrip.Size = new System.Drawing.Size(253, 164);
            // 
            // 블로그주소바로가기ToolStripMenuItem
            // 
            블로그주소바로가기ToolStripMenuItem.Name = "블로그주소바로가기ToolStripMenuItem";
            블로그주소바로가기ToolStripMenuItem.Size = new System.Drawing.Size(252, 32);
            블로그주소바로가기ToolStripMenuItem.Text = "블로그주소 바로가기";
            블로그주소바로가기ToolStripMenuItem.Click += 블로그주소바로가기ToolStripMenuItem_Click;
            // 
            // 오픈채팅방바로가기ToolStripMenuItem
            // 
            오픈채팅방바로가기ToolStripMenuItem.Name = "오픈채팅방바로가기ToolStripMenuItem";
            오픈채팅방바로가기ToolStripMenuItem.Size = new System.Drawing.Size(252, 32);
            오픈채팅방바로가기ToolStripMenuItem.Text = "오픈채팅방 바로가기";
            오픈채팅방바로가기ToolStripMenuItem.Click += 오픈채팅방바로가기ToolStripMenuItem_Click;
            // 
            // 목록저장하기ToolStripMenuItem
            // 
            목록저장하기ToolStripMenuItem.Name = "목록저장하기ToolStripMenuItem";
            목록저장하기ToolStripMenuItem.Size = new System.Drawing.Size(252, 32);
            목록저장하기ToolStripMenuItem.Text = "목록 저장하기";
            목록저장하기ToolStripMenuItem.Click += 목록저장하기ToolStripMenuItem_Click;
            // 
            // 선택목록삭제ToolStripMenuItem
            // 
            선택목록삭제ToolStripMenuItem.Name = "선택목록삭제ToolStripMenuItem";
            선택목록삭제ToolStripMenuItem.Size = new System.Drawing.Size(252, 32);
            선택목록삭제ToolStripMenuItem.Text = "선택 목록 삭제";
            선택목록삭제ToolStripMenuItem.Click += 선택목록삭제ToolStripMenuItem_Click;
            // 
            // 전체목록삭제ToolStripMenuItem
            // 
            전체목록삭제ToolStripMenuItem.Name = "전체목록삭제ToolStripMenuItem";
            전체목록삭제ToolStripMenuItem.Size = new System.Drawing.Size(252, 32);
            전체목록삭제ToolStripMenuItem.Text = "전체 목록 삭제";
            전체목록삭제ToolStripMenuItem.Click += 전체목록삭제ToolStripMenuItem_Click;
            // 
            // listView1
            // 
            listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { target_tag });
            listView1.ContextMenuStrip = contextMenuStrip1;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Location = new System.Drawing.Point(11, 75);
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(302, 303);
            listView1.TabIndex = 14;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = System.Windows.Forms.View.Details;
            // 
            // target_tag
            // 
            target_tag.Text = " 타깃 태그";
            target_tag.Width = 275;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 타깃태그불러오기ToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(241, 36);
            // 
            // 타깃태그불러오기ToolStripMenuItem
            // 
            타깃태그불러오기ToolStripMenuItem.Name = "타깃태그불러오기ToolStripMenuItem";
            타깃태그불러오기ToolStripMenuItem.Size = new System.Drawing.Size(240, 32);
            타깃태그불러오기ToolStripMenuItem.Text = "타깃 태그 불러오기";
            타깃태그불러오기ToolStripMenuItem.Click += 타깃태그불러오기ToolStripMenuItem_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(13, 54);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(132, 28);
            label4.TabIndex = 6;
            label4.Text = "타깃 URL: 0개";
            // 
            // label1
            // 
            label1.ForeColor = System.Drawing.Color.Blue;
            label1.Location = new System.Drawing.Point(319, 54);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(638, 17);
            label1.TabIndex = 15;
            label1.Text = "작업 대기중..";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Main
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(971, 392);
            Controls.Add(label1);
            Controls.Add(label4);
            Controls.Add(listView1);
            Controls.Add(listView3);
            Controls.Add(button1);
            Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Main";
            Resizable = false;
            Style = MetroFramework.MetroColorStyle.Silver;
            Text = "오픈채팅방 주소 추출_NBOA_MF";
            FormClosing += Main_FormClosing;
            contextMenuStrip.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ListView listView3;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader target_tag;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 타깃태그불러오기ToolStripMenuItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 목록저장하기ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 전체목록삭제ToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader nn;
        private System.Windows.Forms.ColumnHeader BlogURL;
        private System.Windows.Forms.ColumnHeader KaKaoLink;
        private System.Windows.Forms.ColumnHeader Phone;
        private System.Windows.Forms.ColumnHeader Texts;
        private System.Windows.Forms.ToolStripMenuItem 블로그주소바로가기ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 오픈채팅방바로가기ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 선택목록삭제ToolStripMenuItem;
    }
}
