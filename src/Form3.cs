/*
 * Print preview dialog whose public controls the caller fills before showing it.
 */
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class Form3 : Form//印刷プレビュー
    {
        public Form3()
        {
            InitializeComponent();
        }
    }
}
