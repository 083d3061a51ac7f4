// Stand-in for the Wooboo mobile ad SDK (an ad service, not rebuilt here):
// a plain banner control with only the members the forms call. It shows no ads.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WoobooMobileAD
{
    public class CommonADView : Control
    {
        #region 构造函数
        /// <summary>
        /// 广告条的高度与窗体底部留出的位置相同
        /// </summary>
        public CommonADView()
        {
            Height = 28;
        }
        #endregion

        #region 方法
        /// <summary>
        /// LOGO文字的颜色
        /// </summary>
        public void aa(Color color)
        {
            ForeColor = color;
        }

        /// <summary>
        /// 广告条位应用ID串
        /// </summary>
        public void s(String id)
        {
        }

        /// <summary>
        /// 广告切换间隔时间
        /// </summary>
        public void w(int interval)
        {
        }

        /// <summary>
        /// 是否显示LOGO
        /// </summary>
        public void ah(bool showLogo)
        {
        }
        #endregion
    }
}
