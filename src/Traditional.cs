/*
 * Converts Chinese text between simplified and traditional script through a web service proxy. The
 * user picks a direction in the combo box, types text and chooses the convert menu command.
 * Tradition_Click checks both inputs, then traditionSimplified maps the selected index to the
 * matching service call, and the result goes into the read-only output box. A WebException from
 * that call is reported in a message box instead of ending the program. The help command opens a
 * separate, non-modal HelpDocument window, and the exit command ends the whole application.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using TraditionalSimplified.TraditionalSimplifiedWS;

namespace TraditionalSimplified
{
    public class Traditional : Form
    {

        #region 挂广告
        /// <summary>
        /// Same banner setup as in HelpDocument. It runs after InitializeComponent, so the banner
        /// is added after every other control.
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
        /// <summary>
        /// One proxy is created with the form and reused for every conversion.
        /// </summary>
        TraditionalSimplifiedWebService TSWS = new TraditionalSimplifiedWebService();
        private System.ComponentModel.IContainer components = null;
        private TextBox tbTradLaterStrContext;
        private Label lblTradLaterStr;
        private TextBox tbTradStrContext;
        private ComboBox cbTradTypeContext;
        private Label lblTradType;
        private Label lblTradStr;
        private Label lblQueryHead;
        private Label lblHead;
        private MainMenu mainMenu1;
        private MenuItem Operate;
        private MenuItem HelpDoc;
        private MenuItem Tradition;
        private MenuItem Back;
        private WoobooMobileAD.CommonADView commonADView1;
        private MenuItem Clear;
        #endregion

        #region 构造函数
        public Traditional()
        {
            InitializeComponent();

            // No direction is selected at start, so the user must choose one, and Tradition_Click
            // rejects index -1.
            cbTradTypeContext.SelectedIndex = -1;
            WoobooMobile();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 字体转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tradition_Click(object sender, EventArgs e)
        {
            // Clearing first means a rejected or failed conversion leaves the output empty instead
            // of showing an earlier result.
            tbTradLaterStrContext.Text = String.Empty;

            int tradTypeIndex = cbTradTypeContext.SelectedIndex;
            // Trimming makes input of only whitespace count as empty, and the trimmed text is what
            // gets sent.
            String tradContext = tbTradStrContext.Text.Trim();

            if (tradTypeIndex == -1)
            {
                MessageBox.Show("请选择转换类型！");
                return;
            }

            if (tradContext.Equals(String.Empty))
            {
                MessageBox.Show("请输入要转换的内容！");
                return;
            }

            // Only WebException is caught; any other exception from the service call propagates
            // out of the handler.
            try
            {
                tbTradLaterStrContext.Text = this.traditionSimplified(tradTypeIndex, tradContext);
            }
            catch (WebException)
            {
                MessageBox.Show("转换服务连接失败，请检查网络！");
            }
        }
        /// <summary>
        /// 清除转换内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Clear_Click(object sender, EventArgs e)
        {
            tbTradStrContext.Text = String.Empty;
            tbTradLaterStrContext.Text = String.Empty;
        }
        /// <summary>
        /// 打开帮助文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HelpDoc_Click(object sender, EventArgs e)
        {
            // Show is non-modal, so each click opens another help window while this form stays
            // usable.
            HelpDocument helpDocument = new HelpDocument();
            helpDocument.Show();
        }
        /// <summary>
        /// 返回主界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Back_Click(object sender, EventArgs e)
        {
            // Ends the message loop for every open form, not just this one.
            Application.Exit();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 简繁体中文转换方法
        /// </summary>
        public String traditionSimplified(int tradTypeIndex, String tradContext)
        {
            String tradLaterStrContext = String.Empty;

            // The cases follow the combo box item order: index 0 means simplified to traditional
            // and index 1 the reverse. For example, index 1 calls toSimplifiedChinese. Any other
            // index returns an empty string without calling the service.
            switch (tradTypeIndex)
            {
                case 0: tradLaterStrContext = TSWS.toTraditionalChinese(tradContext); break;
                case 1: tradLaterStrContext = TSWS.toSimplifiedChinese(tradContext); break;
            }

            return tradLaterStrContext;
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
            this.Operate = new System.Windows.Forms.MenuItem();
            this.HelpDoc = new System.Windows.Forms.MenuItem();
            this.Clear = new System.Windows.Forms.MenuItem();
            this.Tradition = new System.Windows.Forms.MenuItem();
            this.Back = new System.Windows.Forms.MenuItem();
            this.tbTradLaterStrContext = new System.Windows.Forms.TextBox();
            this.lblTradLaterStr = new System.Windows.Forms.Label();
            this.tbTradStrContext = new System.Windows.Forms.TextBox();
            this.cbTradTypeContext = new System.Windows.Forms.ComboBox();
            this.lblTradType = new System.Windows.Forms.Label();
            this.lblTradStr = new System.Windows.Forms.Label();
            this.lblQueryHead = new System.Windows.Forms.Label();
            this.lblHead = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.Operate);
            this.mainMenu1.MenuItems.Add(this.Back);
            // 
            // Operate
            // 
            this.Operate.MenuItems.Add(this.HelpDoc);
            this.Operate.MenuItems.Add(this.Clear);
            this.Operate.MenuItems.Add(this.Tradition);
            this.Operate.Text = "操作";
            // 
            // HelpDoc
            // 
            this.HelpDoc.Text = "帮助文档";
            this.HelpDoc.Click += new System.EventHandler(this.HelpDoc_Click);
            // 
            // Clear
            // 
            this.Clear.Text = "清楚内容";
            this.Clear.Click += new System.EventHandler(this.Clear_Click);
            // 
            // Tradition
            // 
            this.Tradition.Text = "字体转换";
            this.Tradition.Click += new System.EventHandler(this.Tradition_Click);
            // 
            // Back
            // 
            this.Back.Text = "退出";
            this.Back.Click += new System.EventHandler(this.Back_Click);
            // 
            // tbTradLaterStrContext
            // 
            this.tbTradLaterStrContext.Location = new System.Drawing.Point(72, 142);
            this.tbTradLaterStrContext.Multiline = true;
            this.tbTradLaterStrContext.Name = "tbTradLaterStrContext";
            this.tbTradLaterStrContext.ReadOnly = true;
            this.tbTradLaterStrContext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbTradLaterStrContext.Size = new System.Drawing.Size(155, 77);
            this.tbTradLaterStrContext.TabIndex = 14;
            // 
            // lblTradLaterStr
            // 
            this.lblTradLaterStr.Location = new System.Drawing.Point(5, 140);
            this.lblTradLaterStr.Name = "lblTradLaterStr";
            this.lblTradLaterStr.Size = new System.Drawing.Size(74, 20);
            this.lblTradLaterStr.Text = "转后内容：";
            // 
            // tbTradStrContext
            // 
            this.tbTradStrContext.Location = new System.Drawing.Point(72, 83);
            this.tbTradStrContext.Multiline = true;
            this.tbTradStrContext.Name = "tbTradStrContext";
            this.tbTradStrContext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbTradStrContext.Size = new System.Drawing.Size(155, 53);
            this.tbTradStrContext.TabIndex = 13;
            // 
            // cbTradTypeContext
            // 
            this.cbTradTypeContext.Items.Add("简体字-->繁体字");
            this.cbTradTypeContext.Items.Add("繁体字-->简体字");
            this.cbTradTypeContext.Location = new System.Drawing.Point(72, 56);
            this.cbTradTypeContext.Name = "cbTradTypeContext";
            this.cbTradTypeContext.Size = new System.Drawing.Size(155, 22);
            this.cbTradTypeContext.TabIndex = 12;
            // 
            // lblTradType
            // 
            this.lblTradType.Location = new System.Drawing.Point(5, 56);
            this.lblTradType.Name = "lblTradType";
            this.lblTradType.Size = new System.Drawing.Size(74, 20);
            this.lblTradType.Text = "转换类型：";
            // 
            // lblTradStr
            // 
            this.lblTradStr.Location = new System.Drawing.Point(5, 83);
            this.lblTradStr.Name = "lblTradStr";
            this.lblTradStr.Size = new System.Drawing.Size(74, 20);
            this.lblTradStr.Text = "转换内容：";
            // 
            // lblQueryHead
            // 
            this.lblQueryHead.Location = new System.Drawing.Point(7, 28);
            this.lblQueryHead.Name = "lblQueryHead";
            this.lblQueryHead.Size = new System.Drawing.Size(220, 20);
            this.lblQueryHead.Text = "请输入转换中文字的类型和内容";
            this.lblQueryHead.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblHead
            // 
            this.lblHead.Location = new System.Drawing.Point(10, 6);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(217, 15);
            this.lblHead.Text = "中文 简体字和繁体字 之间转换";
            this.lblHead.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Traditional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.tbTradLaterStrContext);
            this.Controls.Add(this.lblTradLaterStr);
            this.Controls.Add(this.tbTradStrContext);
            this.Controls.Add(this.cbTradTypeContext);
            this.Controls.Add(this.lblTradType);
            this.Controls.Add(this.lblTradStr);
            this.Controls.Add(this.lblQueryHead);
            this.Controls.Add(this.lblHead);
            this.Menu = this.mainMenu1;
            this.Name = "Traditional";
            this.Text = "Traditional";
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
}
