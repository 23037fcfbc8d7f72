using System.Reflection;
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class AboutBox1 : Form//バージョン情報
    {
        public AboutBox1()
        {
            InitializeComponent();
            // 製品名、バージョン、著作権はアセンブリ属性から取る
            Assembly assembly = Assembly.GetExecutingAssembly();
            productLabel.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            versionLabel.Text = "バージョン " + assembly.GetName().Version;
            copyrightLabel.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            // Built from the product label, so it must come after that label is filled.
            Text = productLabel.Text + " のバージョン情報";
        }
    }
}
