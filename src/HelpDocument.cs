/*
 * Shows a read-only help text in a small window, with an advertisement banner docked at the bottom
 * and a menu command that closes the window. The constructor runs InitializeComponent first,
 * because the text box must exist before its Text is set. It then fills the box with three
 * numbered paragraphs joined by CRLF and adds the banner last. Back closes only this form, so the
 * main window stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TraditionalSimplified
{
    public class HelpDocument : Form
    {

        #region 挂广告
        /// <summary>
        /// Each call creates a new banner, replaces the field reference and adds the banner to the
        /// form's controls. Because the banner is docked at the bottom, docking layout decides
        /// where it sits rather than Location.
        /// </summary>
        public void WoobooMobile()
        {
            commonADView1 = new WoobooMobileAD.CommonADView();
            //LOGO文字字体颜色,传进来的值的字体颜色，LOGO文字的颜色范围//
            commonADView1.aa(System.Drawing.Color.White);
            //广告区域背景色，传进来的值的颜色，广告区域的背景色//
            commonADView1.BackColor = System.Drawing.Color.Black;
            //停靠属性，广告在窗口的位置//
            commonADView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            //广告区域位置，传进来的值的位置//
            commonADView1.Location = new System.Drawing.Point(0, 240);
            //记录Woo平台分配的广告条位应用ID串//
            commonADView1.s("");
            //切换间隔时间，多久自动切换广告//
            commonADView1.w(20000);
            //是否显示LOGO,传进来的TRUE或者FALSE//
            commonADView1.ah(false);
            this.Controls.Add(commonADView1);
        }
        #endregion

        #region 声明
        private System.ComponentModel.IContainer components = null;
        private MainMenu mainMenu1;
        private MenuItem menuItem1;
        private MenuItem Back;
        private WoobooMobileAD.CommonADView commonADView1;
        private TextBox tbHelpDocument;
        #endregion

        #region 构造函数
        public HelpDocument()
        {
            InitializeComponent();

            String document = string.Empty;

            // Later paragraphs begin with "\r\n", which puts a blank line between items. A
            // multiline TextBox needs CRLF to break lines.
            document += "1、选择简繁体转换类型和输入要转换的内容后点击字体转换可能需要几秒钟时间，请耐心等待。\r\n";
            document += "\r\n2、本软件所使用的简繁体接口服务所有权归 http://www.webxml.com.cn/zh_cn/index.aspx 该网站所有。\r\n";
            document += "\r\n3、本软件的编写所有权归该作者所有。";

            tbHelpDocument.Text = document;
            // The banner is added after the designer controls, so it docks along the bottom of the
            // 268-high client area, below the 227-high text box.
            WoobooMobile();
        }

        #endregion

        #region 释放
        /// 清理所有正在使用的资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.Back = new System.Windows.Forms.MenuItem();
            this.tbHelpDocument = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.Back);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "";
            // 
            // Back
            // 
            this.Back.Text = "返回";
            this.Back.Click += new System.EventHandler(this.Back_Click);
            // 
            // tbHelpDocument
            // 
            this.tbHelpDocument.BackColor = System.Drawing.Color.White;
            this.tbHelpDocument.ForeColor = System.Drawing.Color.Black;
            this.tbHelpDocument.Location = new System.Drawing.Point(0, 0);
            this.tbHelpDocument.Multiline = true;
            this.tbHelpDocument.Name = "tbHelpDocument";
            this.tbHelpDocument.ReadOnly = true;
            this.tbHelpDocument.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbHelpDocument.Size = new System.Drawing.Size(240, 227);
            this.tbHelpDocument.TabIndex = 0;
            // 
            // HelpDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.tbHelpDocument);
            this.Menu = this.mainMenu1;
            this.Name = "HelpDocument";
            this.Text = "HelpDocument";
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
        #region 事件
        /// <summary>
        /// Closes this help window only.
        /// </summary>
        private void Back_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

    }
}
