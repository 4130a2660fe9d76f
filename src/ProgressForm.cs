/*
 * Shows a fixed-size window with a label, a progress bar and no control box; progressBar1 is
 * internal so other classes in the assembly can set it, and Dispose releases the components
 * container.
 */
using System.Windows.Forms;

namespace CheckEDF
{
    public partial class ProgressForm : Form
    {
        public ProgressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
