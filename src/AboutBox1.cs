/*
 * Builds an about dialog whose title and labels are filled at run time from the running assembly's
 * product attribute and version number.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SerialTool
{
    /// <summary>
    /// 关于：产品名称和版本
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            this.Text = "关于 " + product;
            this.labelProductName.Text = product;
            this.labelVersion.Text = "版本 V" + assembly.GetName().Version.ToString(2);
        }
    }
}
