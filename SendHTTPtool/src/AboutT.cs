using System;
using System.Reflection;
using System.Windows.Forms;

namespace SendHTTPtool
{
    public partial class AboutT : Form
    {
        public AboutT()
        {
            InitializeComponent();
            Assembly assembly = typeof(AboutT).Assembly;
            LBproductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            LBversion.Text = "Version " + assembly.GetName().Version;
        }
    }
}
