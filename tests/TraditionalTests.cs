/*
 * Drives the Traditional form and its HelpDocument through their menus as a user would, then reads
 * the results back from named controls. Box looks a control up by name, and Click walks the main
 * menu by item indexes, so paths such as 0,2 depend on the menu order the form builds. The
 * conversion tests need the SOAP service at the configured address to be running. The failure
 * tests instead point the form's private client at a closed port.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Xunit;

namespace TraditionalSimplified.Tests
{
    /// <summary>
    /// 通过菜单驱动真实的窗体；转换需要 stubs/ 里的替代服务在运行
    /// </summary>
    public class TraditionalTests
    {
        #region 方法
        /// <summary>
        /// Only direct children are searched; a name that is not found gives null, and the caller's
        /// cast or Text access then throws.
        /// </summary>
        static Control Box(Form form, String name)
        {
            return form.Controls[name];
        }

        /// <summary>
        /// Each index descends one menu level from the form's MainMenu; PerformClick runs the
        /// item's Click handlers synchronously on the calling thread.
        /// </summary>
        static void Click(Form form, params int[] path)
        {
            Menu menu = form.Menu;
            foreach (int index in path)
            {
                menu = menu.MenuItems[index];
            }
            ((MenuItem)menu).PerformClick();
        }
        #endregion

        #region 测试
        [Fact]
        public void MainOpensTraditionalWindowAndBackEndsIt()
        {
            // Application.Run blocks until its form closes, so Main runs on its own thread; the
            // loop polls 100 times at 100 ms, about 10 seconds, for the form to appear.
            Thread main = new Thread(() => typeof(Traditional).Assembly.EntryPoint.Invoke(null, null));
            main.Start();
            Form form = null;
            for (int i = 0; i < 100 && form == null; i++)
            {
                Thread.Sleep(100);
                form = Application.OpenForms.OfType<Traditional>().FirstOrDefault();
            }

            Assert.NotNull(form);
            Assert.Equal(new[] { "操作", "退出" }, form.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text));
            Assert.Equal(new object[] { "简体字-->繁体字", "繁体字-->简体字" }, ((ComboBox)Box(form, "cbTradTypeContext")).Items.Cast<object>());
            Assert.Contains(form.Controls.Cast<Control>(), c => c is WoobooMobileAD.CommonADView);

            // The form belongs to the main thread, so the click on top-level item 1 is marshalled
            // there, and Join then checks that Main returns within 10 seconds.
            form.Invoke(new Action(() => Click(form, 1)));
            Assert.True(main.Join(10000));
        }

        [Theory]
        [InlineData(0, "简体字 头发", "簡體字 頭髮")]
        [InlineData(1, "繁體字 頭髮", "繁体字 头发")]
        public void TraditionConvertsThroughTheService(int type, String text, String expected)
        {
            // The form is never shown; menu clicks call its handlers directly, and the conversion
            // waits on the service call.
            using (Traditional form = new Traditional())
            {
                ((ComboBox)Box(form, "cbTradTypeContext")).SelectedIndex = type;
                Box(form, "tbTradStrContext").Text = text;
                Click(form, 0, 2);
                Assert.Equal(expected, Box(form, "tbTradLaterStrContext").Text);
            }
        }

        [Theory]
        [InlineData(-1, "头发", "请选择转换类型！")]
        [InlineData(0, "  ", "请输入要转换的内容！")]
        [InlineData(0, "头发", "转换服务连接失败，请检查网络！")]
        public void TraditionChecksShowTheirMessage(int type, String text, String message)
        {
            // MessageBox blocks in a modal loop on this thread, and this timer's ticks still run
            // inside it, so the tick reads and closes the box and lets Click return. The rows
            // cover no type selected (index -1), blank input, and a valid request to a port with
            // no service.
            using (Traditional form = new Traditional())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                // 服务地址指向一个没有服务的端口
                ((SoapHttpClientProtocol)typeof(Traditional).GetField("TSWS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Url = "http://localhost:1/";
                ((ComboBox)Box(form, "cbTradTypeContext")).SelectedIndex = type;
                Box(form, "tbTradStrContext").Text = text;
                // The box is filled beforehand, so the later empty check shows that each failure
                // path clears it.
                Box(form, "tbTradLaterStrContext").Text = "旧";
                // If no box ever opens, shown stays null and the message check fails.
                String shown = null;
                timer.Interval = 100;
                timer.Tick += (sender, e) =>
                {
                    // The form is matched by type name because its type is not public.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        // Mono 的 MessageBox 是一个窗体，文字存在私有字段里
                        shown = (String)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                    }
                };
                timer.Start();
                Click(form, 0, 2);
                // By the time Click returns, the tick has already captured the text and closed the
                // box.
                Assert.Equal(message, shown);
                Assert.Equal(String.Empty, Box(form, "tbTradLaterStrContext").Text);
            }
        }

        [Fact]
        public void ClearEmptiesBothBoxes()
        {
            using (Traditional form = new Traditional())
            {
                Box(form, "tbTradStrContext").Text = "头发";
                Box(form, "tbTradLaterStrContext").Text = "頭髮";
                // Path 0,1 is the clear item; both the input box and the result box must end
                // empty.
                Click(form, 0, 1);
                Assert.Equal(String.Empty, Box(form, "tbTradStrContext").Text);
                Assert.Equal(String.Empty, Box(form, "tbTradLaterStrContext").Text);
            }
        }

        [Fact]
        public void HelpDocOpensHelpAndBackClosesIt()
        {
            using (Traditional form = new Traditional())
            {
                // Path 0,0 opens the help form as a shown window, so OpenForms lists it; Single
                // also fails if more than one is open.
                Click(form, 0, 0);
                HelpDocument help = Application.OpenForms.OfType<HelpDocument>().Single();
                Assert.Contains("webxml.com.cn", Box(help, "tbHelpDocument").Text);
                // Closing a shown, non-modal form disposes it, so IsDisposed confirms that item 1
                // closed the help form.
                Click(help, 1);
                Assert.True(help.IsDisposed);
            }
        }
        #endregion
    }
}
