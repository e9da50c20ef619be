/*
 * A RichTextBox that appends text at the end with a given font, foreground colour and background
 * colour. Its Find also selects the match. RtfColor names are resolved through Color.FromName.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SerialTool
{
    /// <summary>
    /// 可以追加彩色文本的RichTextBox
    /// </summary>
    public partial class MyRichtextBox : RichTextBox
    {
        /// <summary>
        /// 追加文本的背景色
        /// </summary>
        public RtfColor HiglightColor { get; set; }

        /// <summary>
        /// 默认文本颜色
        /// </summary>
        public RtfColor TextColor { get; set; }

        public MyRichtextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 在末尾追加指定字体和颜色的文本
        /// </summary>
        public void AppendTextAsRtf(string text, Font font, RtfColor color)
        {
            int start = this.TextLength;
            this.AppendText(text);
            // Only the newly appended range is selected, so the formatting leaves earlier text
            // unchanged.
            this.Select(start, this.TextLength - start);
            this.SelectionFont = font;
            this.SelectionColor = Color.FromName(color.ToString());
            // The background always comes from the HiglightColor property, not from a call
            // argument.
            this.SelectionBackColor = Color.FromName(HiglightColor.ToString());
            // Collapsing the selection to the end leaves the caret after the new text.
            this.Select(this.TextLength, 0);
        }

        /// <summary>
        /// 查找并选中找到的文本（Mono 的 RichTextBox.Find 找到后不选中）
        /// </summary>
        public new int Find(string str, int start, RichTextBoxFinds options)
        {
            // Because Find is declared with new, it selects the match only when called through a
            // MyRichtextBox reference.
            int index = base.Find(str, start, options);
            // When nothing is found (-1), the current selection stays as it was.
            if (index != -1)
            {
                this.Select(index, str.Length);
            }
            return index;
        }
    }
}
