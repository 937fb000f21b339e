/*
 * Builds and shows a modal 520×300 window with the message in a label along the top, the detail in
 * a read-only scrolling text box that fills the middle, and an OK button along the bottom. The
 * call blocks until the window closes, and the using block disposes the form and its controls
 * afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Torvoza.Controls
{
    public static class ExceptionHelper
    {
        /// <summary>
        /// 显示错误信息，详细内容显示在下方的文本框中
        /// </summary>
        public static void ShowMessage(string message, string caption, string detail)
        {
            using (Form form = new Form())
            {
                form.Text = caption;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ClientSize = new Size(520, 300);
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                TextBox txtDetail = new TextBox
                {
                    Name = "txtDetail",
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Both,
                    Dock = DockStyle.Fill,
                    Text = detail
                };
                Label lblMessage = new Label
                {
                    Name = "lblMessage",
                    Text = message,
                    Dock = DockStyle.Top,
                    Height = 40,
                    TextAlign = ContentAlignment.MiddleLeft
                };
                Button btnOK = new Button { Name = "btnOK", Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                // Docking lays out controls in reverse order of adding. The button and the label
                // therefore claim the bottom and top edges first, and the text box, added first,
                // fills only the space left between them.
                form.Controls.Add(txtDetail);
                form.Controls.Add(lblMessage);
                form.Controls.Add(btnOK);
                // Pressing Enter clicks OK, whose DialogResult closes the window.
                form.AcceptButton = btnOK;
                form.ShowDialog();
            }
        }
    }
}
