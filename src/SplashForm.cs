/*
 * Keeps one splash form in a static field, which CloseSplash closes and clears.
 */
using System.Windows.Forms;

namespace SerialTool
{
    /// <summary>
    /// 启动画面，主窗口加载完成后关闭
    /// </summary>
    public partial class SplashForm : Form
    {
        public static SplashForm m_instance;

        public SplashForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 关闭启动画面
        /// </summary>
        public static void CloseSplash()
        {
            if (m_instance != null)
            {
                m_instance.Close();
                // Clearing the field makes later CloseSplash calls do nothing.
                m_instance = null;
            }
        }
    }
}
