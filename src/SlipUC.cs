/*
 * A strip control whose picture box flips a shown flag on click and swaps between two arrow
 * images. While the mouse is over it, the hover variant of the current arrow is shown. The click
 * is re-raised as the control's own Click event, so the host reacts after _show has changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SerialTool
{
    /// <summary>
    /// 接收窗口边上的细条，点击显示或隐藏旁边的面板，箭头随之翻转
    /// </summary>
    public partial class SlipUC : UserControl
    {
        /// <summary>
        /// 面板是否显示
        /// </summary>
        public bool _show;
        private readonly Image image1;
        private readonly Image image2;
        private readonly Image image1_hot;
        private readonly Image image2_hot;
        /// <summary>
        /// This selects the arrow pair: true uses image1/image1_hot, false uses image2/image2_hot.
        /// </summary>
        private bool first = true;

        /// <summary>
        /// image1、image2：开始时和翻转后的箭头；image1_hot、image2_hot：鼠标移上时的箭头
        /// </summary>
        public SlipUC(Image image1, Image image2, Image image1_hot, Image image2_hot, bool show)
        {
            InitializeComponent();
            this.image1 = image1;
            this.image2 = image2;
            this.image1_hot = image1_hot;
            this.image2_hot = image2_hot;
            this._show = show;
            // The control always starts on image1 whatever show is, and first and _show then flip
            // together.
            this.pictureBox1.Image = image1;
        }

        public void pictureBox1_Click(object sender, EventArgs e)
        {
            _show = !_show;
            first = !first;
            this.pictureBox1.Image = first ? image1 : image2;
            // It is raised after the flag and image change, so handlers read the new _show.
            this.OnClick(e);
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // The hover arrow follows the same pair choice as the normal arrow.
            this.pictureBox1.Image = first ? image1_hot : image2_hot;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox1.Image = first ? image1 : image2;
        }
    }
}
