/*
 * Tests the form's features that need no open port. xUnit builds a new FormTests for each test, so
 * every test starts its own App on a port path it does not open, and Dispose shuts it down. The
 * tests drive controls by name through App and check the visible result: colours, panel
 * visibility, saved settings and dialog contents. Two tests check the CVT hex helpers directly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialTool.Tests
{
    /// <summary>
    /// 不经过串口的功能
    /// </summary>
    public class FormTests : IDisposable
    {
        private const string NoPort = "/tmp/serialtool-no-port";
        /// <summary>
        /// A field initializer, so each test's App is already started before the test body runs.
        /// </summary>
        private readonly App app = App.Start(NoPort);

        public void Dispose()
        {
            app.Dispose();
        }

        private MyRichtextBox Box
        {
            get { return app.Get<MyRichtextBox>("richTextBox1"); }
        }

        /// <summary>
        /// Moves the box's selection as a side effect. ToArgb is compared because Color equality
        /// also compares names, so Color.Yellow would not equal the same value read back unnamed.
        /// </summary>
        private static int BackAt(RichTextBox box, int start, int length)
        {
            box.Select(start, length);
            return box.SelectionBackColor.ToArgb();
        }

        [Fact]
        public void SaveWindowWritesPlainTextOrSaysTheWindowIsEmpty()
        {
            app.Click("button_save");
            // With the box empty, saving shows exactly one message and writes no file.
            Assert.Equal("窗口里好像没有任何东东哦！", Assert.Single(app.Messages));
            string path = Path.Combine(Path.GetTempPath(), "serialtool-save-" + Guid.NewGuid() + ".txt");
            Box.Text = "line1\nline2";
            app.ChooseFile(path);
            app.Click("button_save");
            // TrimEnd allows a trailing newline in the saved file.
            Assert.Equal("line1\nline2", File.ReadAllText(path).TrimEnd('\n'));
            File.Delete(path);
        }

        [Fact]
        public void ChosenFontBecomesTheWindowsAndIsSaved()
        {
            Font font = new Font(FontFamily.GenericSerif, 14f);
            app.Answer(f =>
            {
                // The font dialog is recognised by its hidden host form's type name and its owner
                // field; any other form gives false.
                FontDialog dialog = f.GetType().Name == "DialogForm" ? App.Field<CommonDialog>(f, "owner") as FontDialog : null;
                if (dialog == null) return false;
                dialog.Font = font;
                f.DialogResult = DialogResult.OK;
                return true;
            });
            app.Click("button_font");
            Assert.Equal(font, Box.Font);
            app.Dispose();
            // Reload discards in-memory values, so these asserts pass only if disposing the app
            // saved the chosen font.
            Properties.Settings.Default.Reload();
            Assert.Equal(font.Name, Properties.Settings.Default.Font.Name);
            Assert.Equal(14f, Properties.Settings.Default.Font.Size);
        }

        [Fact]
        public void FindSelectsEachMatchInRedAndPaintsAllInYellow()
        {
            Box.Text = "abc xyz abc";
            TextBox find = app.Get<TextBox>("textBox_find");
            find.Text = "xyz";
            Assert.Equal(Color.LimeGreen, find.BackColor);
            // Typing "xyz" turns the search box green and paints the match at 4–6 yellow.
            Assert.Equal(Color.Yellow.ToArgb(), BackAt(Box, 4, 3));
            find.Text = "";
            Assert.Equal(SystemColors.Window, find.BackColor);
            Assert.NotEqual(Color.Yellow.ToArgb(), BackAt(Box, 4, 3));
            // After "ab" the match at 8 is expected not yet yellow; button_draw later paints every
            // match.
            find.Text = "ab";
            Assert.NotEqual(Color.Yellow.ToArgb(), BackAt(Box, 8, 2));
            app.Click("button_find");
            // The first find selects the match at 0 in red, and the next click moves on to the one
            // at 8.
            Assert.Equal(0, Box.SelectionStart);
            Assert.Equal(Color.Red.ToArgb(), Box.SelectionBackColor.ToArgb());
            app.Click("button_find");
            Assert.Equal(8, Box.SelectionStart);
            app.Click("button_draw");
            Assert.Equal(Color.Yellow.ToArgb(), BackAt(Box, 0, 2));
            Assert.Equal(Color.Yellow.ToArgb(), BackAt(Box, 8, 2));
            find.Text = "qq";
            // With no match, the search box turns a light red instead of green.
            Assert.Equal(Color.FromArgb(0xfa, 0x3c, 0x3c), find.BackColor);
        }

        [Fact]
        public void FullScreenHidesTheBottomPanelAndLeavingBringsItBack()
        {
            Panel bottom = app.Get<Panel>("panel_bottom");
            app.Click("button_maxshow");
            Assert.False(bottom.Visible);
            // The bottom slip bar's _show follows the panel it controls.
            Assert.False(app.Get<SlipUC>("slipUC1")._show);
            app.Get<ToolStripMenuItem>("退出全屏ToolStripMenuItem").PerformClick();
            Assert.True(bottom.Visible);
            Assert.True(app.Get<ToolStripMenuItem>("全屏ToolStripMenuItem").Enabled);
        }

        [Fact]
        public void SlipBarsHideAndShowTheirPanelsAndFlipTheArrow()
        {
            foreach (string name in new[] { "slipUC1", "slipUC2" })
            {
                Panel panel = app.Get<Panel>(name == "slipUC1" ? "panel_bottom" : "panel_right");
                PictureBox arrow = App.Field<PictureBox>(app.Get<SlipUC>(name), "pictureBox1");
                bool shown = panel.Visible;
                Image image = arrow.Image;
                // Raises Click through the protected OnClick, as a real click on the arrow would.
                // The second toggle calls the handler directly, and both must flip the panel and
                // restore the arrow image.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(arrow, new object[] { EventArgs.Empty });
                Assert.Equal(!shown, panel.Visible);
                Assert.NotSame(image, arrow.Image);
                app.Get<SlipUC>(name).pictureBox1_Click(null, EventArgs.Empty);
                Assert.Equal(shown, panel.Visible);
                Assert.Same(image, arrow.Image);
            }
        }

        [Fact]
        public void AboutShowsNameAndVersionAndOkClosesIt()
        {
            string product = null, version = null;
            app.Answer(f =>
            {
                if (!(f is AboutBox1)) return false;
                product = App.Field<Label>(f, "labelProductName").Text;
                version = App.Field<Label>(f, "labelVersion").Text;
                App.Field<Button>(f, "okButton").PerformClick();
                return true;
            });
            app.Click("button_about");
            // Both values come from assembly attributes, so they follow the project's product name
            // and version.
            Assert.Equal("串口工具C#版", product);
            Assert.Equal("版本 V1.9", version);
            // The OK button's DialogResult is what closes the modal box.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is AboutBox1);
        }

        [Fact]
        public void SlotStringsReadBackAtMost39SlotsAndPadTheHexFlags()
        {
            // Builds 41 lines joined by carriage returns; the entry at index 1 is expected back as
            // an empty string, and only the first 39 slots come back.
            Properties.Settings.Default.uc_data = string.Join("\r", Enumerable.Range(0, 41).Select(i => i == 1 ? "ª" : i.ToString()));
            Properties.Settings.Default.uc_hex = "1";
            string[] data = (string[])app.Call("Getuc_data");
            bool[] hex = (bool[])app.Call("Getuc_hex");
            Assert.Equal(39, data.Length);
            Assert.Equal(new[] { "0", "", "2" }, data.Take(3));
            Assert.Equal("38", data[38]);
            Assert.Equal(39, hex.Length);
            Assert.True(hex[0]);
            // A single "1" sets only the first flag; the remaining 38 are padded with false.
            Assert.DoesNotContain(true, hex.Skip(1));
        }

        [Fact]
        public void HexTextBecomesBytes()
        {
            Assert.Equal(new byte[] { 0x1b, 0x5b, 0x41 }, CVT.StrToHexByte("1b 5b 41"));
            Assert.Equal(new byte[] { 0x1b, 0x4f, 0x50 }, CVT.StrToHexByte("1b4F50"));
            // Spaces, commas and mixed case are all accepted, a single digit such as "1" becomes
            // 0x01, and empty text gives an empty array.
            Assert.Equal(new byte[] { 0x01, 0x02, 0xab }, CVT.StrToHexByte("1 2,ab"));
            Assert.Empty(CVT.StrToHexByte(""));
        }

        [Fact]
        public void BytesBecomeHexTextAndJoin()
        {
            // Each byte becomes two upper-case digits and a space, trailing space included;
            // ByteAdd joins the arrays in order.
            Assert.Equal("1B 5B 41 ", CVT.ByteToHexStr(new byte[] { 0x1b, 0x5b, 0x41 }));
            Assert.Equal(new byte[] { 1, 2, 3 }, CVT.ByteAdd(new byte[] { 1 }, new byte[] { 2, 3 }));
        }
    }
}
