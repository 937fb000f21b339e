/*
 * Provides a dialog with one QueryControlBase above a bottom panel of OK and Cancel buttons.
 * SelectedRows is filled from the query control either when OK is clicked or when the control
 * raises RowChosen, and in the latter case the dialog also closes with OK. QueryControl must be
 * set before IsMultiSelect is used or OK is clicked, because both go through it.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Torvoza.Eip.Controls
{
    /// <summary>
    /// 选择窗体：承载查询控件，确定后返回选中的行
    /// </summary>
    public class FormSelect : Form
    {
        private QueryControlBase queryControl;
        private readonly Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 34 };

        public FormSelect()
        {
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 420);
            MinimizeBox = false;
            Button btnOK = new Button { Name = "btnOK", Text = "确定", DialogResult = DialogResult.OK, Location = new Point(460, 5) };
            Button btnCancel = new Button { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(545, 5) };
            // The button's DialogResult closes the form only after this handler has run, so
            // SelectedRows is already filled when ShowDialog returns.
            btnOK.Click += (s, e) => SelectedRows = queryControl.SelectedRows();
            pnlButtons.Controls.Add(btnOK);
            pnlButtons.Controls.Add(btnCancel);
            Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        public QueryControlBase QueryControl
        {
            get { return queryControl; }
            set
            {
                queryControl = value;
                queryControl.Dock = DockStyle.Fill;
                queryControl.RowChosen += (s, e) =>
                {
                    SelectedRows = queryControl.SelectedRows();
                    // On a modal form, setting DialogResult closes it, so a double-click both
                    // selects and confirms.
                    DialogResult = DialogResult.OK;
                };
                Controls.Add(queryControl);
                // Bringing the Fill control to the front makes it docked last, so it takes only
                // the space above pnlButtons instead of lying under it.
                queryControl.BringToFront();
            }
        }

        /// <summary>可选多行</summary>
        public bool IsMultiSelect
        {
            get { return queryControl.IsMultiSelect; }
            set { queryControl.IsMultiSelect = value; }
        }

        /// <summary>确定时选中的行</summary>
        public DataTable SelectedRows { get; private set; }
    }
}
