// Stand-in for DevExpress (the UI library can't be had): the editors the program uses, each built on the
// Windows Forms control that does its job. Only the members the program calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class EditorButtonCollection : Collection<EditorButton>
    {
        private readonly Action changed;

        public EditorButtonCollection(Action changed)
        {
            this.changed = changed;
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                Items.Add(button);
            }
            changed?.Invoke();
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed?.Invoke();
        }
    }

    /// <summary>A column of a LookUpEdit's popup: one field of its data source.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName)
        {
            FieldName = fieldName;
            Caption = fieldName;
        }

        public string FieldName { get; }
        public string Caption { get; set; }
        /// <summary>
        /// Stored only: the drop-down draws just the DisplayMember text and shows no columns,
        /// whereas the DevExpress LookUpEdit shows its Columns in the popup and hides those whose
        /// Visible is false.
        /// </summary>
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get
            {
                foreach (LookUpColumnInfo column in this)
                {
                    if (column.FieldName == fieldName)
                    {
                        return column;
                    }
                }
                return null;
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    public static class XtraMessageBox
    {
        /// <summary>A small modal box of its own: the text in a label, an OK button (the program asks for no other).</summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // The icon argument is never used, so the box shows no icon, unlike DevExpress, whose
            // XtraMessageBox shows the requested icon beside the text.
            using (Form form = new Form())
            {
                form.Text = caption;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ClientSize = new Size(320, 110);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                Label label = new Label { Name = "lblMessage", Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
                Button ok = new Button { Name = "btnOK", Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(label);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                return form.ShowDialog();
            }
        }
    }

    // ---- Properties objects (the designer casts them to ISupportInitialize) ----

    public class EditorProperties : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ButtonEditProperties : EditorProperties
    {
        private readonly Action changed;
        private TextEditStyles textEditStyle;

        public ButtonEditProperties(Action changed)
        {
            this.changed = changed;
            Buttons = new EditorButtonCollection(changed);
        }

        public EditorButtonCollection Buttons { get; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                changed?.Invoke();
            }
        }
    }

    /// <summary>A FormatInfo that tells its DateEdit when the format string changes.</summary>
    public class DateEditFormatInfo : FormatInfo
    {
        private readonly Action<string> changed;

        public DateEditFormatInfo(Action<string> changed)
        {
            this.changed = changed;
        }

        public new string FormatString
        {
            get { return base.FormatString; }
            set
            {
                base.FormatString = value;
                changed(value);
            }
        }
    }

    public class DateEditProperties : ButtonEditProperties
    {
        private readonly DateEdit owner;
        private string editMask = "";
        private string nullValuePrompt = "";
        private bool nullValuePromptShowForEmptyValue;

        public DateEditProperties(DateEdit owner)
            : base(null)
        {
            this.owner = owner;
            DisplayFormat = new DateEditFormatInfo(owner.SetFormat);
        }

        public ButtonEditProperties CalendarTimeProperties { get; } = new ButtonEditProperties(null);
        public DateEditFormatInfo DisplayFormat { get; }
        /// <summary>
        /// ShowClear and ShowToday are only stored; the picker shows no Clear or Today button
        /// whatever they hold, unlike the DevExpress DateEdit, whose calendar shows those buttons
        /// when they are true.
        /// </summary>
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;

        public string EditMask
        {
            get { return editMask; }
            set
            {
                editMask = value;
                owner.SetFormat(value);
            }
        }

        public string NullValuePrompt
        {
            get { return nullValuePrompt; }
            set
            {
                nullValuePrompt = value;
                owner.UpdateDisplay();
            }
        }

        public bool NullValuePromptShowForEmptyValue
        {
            get { return nullValuePromptShowForEmptyValue; }
            set
            {
                nullValuePromptShowForEmptyValue = value;
                owner.UpdateDisplay();
            }
        }
    }

    public class LookUpEditProperties : ButtonEditProperties
    {
        private readonly LookUpEdit owner;
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";
        private string nullText = "";

        public LookUpEditProperties(LookUpEdit owner)
            : base(null)
        {
            this.owner = owner;
        }

        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        /// <summary>
        /// Stored only: BestFit below just widens the drop-down to its longest item text, whereas
        /// in DevExpress this mode chooses how the popup's columns are fitted.
        /// </summary>
        public BestFitMode BestFitMode { get; set; }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                owner.Rebind();
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set
            {
                displayMember = value ?? "";
                owner.Rebind();
            }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set
            {
                valueMember = value ?? "";
                owner.Rebind();
            }
        }

        public string NullText
        {
            get { return nullText; }
            set
            {
                nullText = value ?? "";
                owner.Invalidate();
            }
        }

        /// <summary>Makes one column per field of the data source.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            if (dataSource == null)
            {
                return;
            }
            foreach (PropertyDescriptor field in ListBindingHelper.GetListItemProperties(dataSource))
            {
                Columns.Add(new LookUpColumnInfo(field.Name));
            }
        }

        public void BestFit()
        {
            owner.BestFit();
        }
    }

    public class CheckEditProperties : EditorProperties
    {
        private readonly CheckEdit owner;

        public CheckEditProperties(CheckEdit owner)
        {
            this.owner = owner;
        }

        public string Caption
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    public class PictureEditProperties : EditorProperties
    {
        private readonly PictureEdit owner;
        private PictureSizeMode sizeMode;

        public PictureEditProperties(PictureEdit owner)
        {
            this.owner = owner;
        }

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set
            {
                sizeMode = value;
                // Only Zoom is carried over; Stretch, Squeeze and the other modes all become
                // PictureBoxSizeMode.Normal here, which draws the image unscaled at the top left,
                // unlike DevExpress, which stretches or squeezes it to fit.
                owner.SizeMode = value == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
            }
        }
    }

    // ---- Plain controls ----

    /// <summary>A Label that draws its text with the Appearance's alignment, wrapping, font and back colour.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle { get; set; }

        /// <summary>Default: sized to the text; Vertical: fixed width, text wrapped; None: fixed size.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default;
                Invalidate();
            }
        }

        public override Font Font
        {
            get { return Appearance.Font ?? base.Font; }
            set { base.Font = value; }
        }

        public override Color BackColor
        {
            get { return Appearance.BackColor.IsEmpty ? base.BackColor : Appearance.BackColor; }
            set { base.BackColor = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextOptions options = Appearance.TextOptions;
            bool wrap = options.WordWrap == WordWrap.Wrap
                || (options.WordWrap == WordWrap.Default && autoSizeMode == LabelAutoSizeMode.Vertical);
            using (StringFormat format = new StringFormat())
            using (Brush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                format.Alignment = ToStringAlignment((int)options.HAlignment, StringAlignment.Near);
                format.LineAlignment = ToStringAlignment((int)options.VAlignment, StringAlignment.Center);
                if (!wrap)
                {
                    format.FormatFlags |= StringFormatFlags.NoWrap;
                }
                format.Trimming = AutoSize ? StringTrimming.None : StringTrimming.EllipsisCharacter;
                Rectangle area = new Rectangle(Padding.Left, Padding.Top,
                    ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
                e.Graphics.DrawString(Text, Font, brush, area, format);
            }
            if (BorderStyle == BorderStyles.Flat)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }

        // HorzAlignment and VertAlignment share the order Default, Near/Top, Center, Far/Bottom.
        private static StringAlignment ToStringAlignment(int alignment, StringAlignment defaultAlignment)
        {
            switch (alignment)
            {
                case 1: return StringAlignment.Near;
                case 2: return StringAlignment.Center;
                case 3: return StringAlignment.Far;
                default: return defaultAlignment;
            }
        }
    }

    public class SimpleButton : Button
    {
        private ImageAlignToText imageToTextAlignment;

        public ImageAlignToText ImageToTextAlignment
        {
            get { return imageToTextAlignment; }
            set
            {
                imageToTextAlignment = value;
                bool left = value == ImageAlignToText.LeftCenter;
                ImageAlign = left ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
                TextImageRelation = left ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
            }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A panel with its caption (Text) drawn as a bar across the top; children sit below the bar.</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        private const int CaptionHeight = 22;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// Stored only: the caption bar drawn in OnPaint has no image, so this padding has no
        /// effect, while in DevExpress it spaces the caption image.
        /// </summary>
        public Padding CaptionImagePadding { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle area = base.DisplayRectangle;
                area.Y += CaptionHeight;
                area.Height = Math.Max(0, area.Height - CaptionHeight);
                return area;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            using (Brush back = new SolidBrush(Color.FromArgb(221, 230, 242)))
            {
                e.Graphics.FillRectangle(back, bar);
            }
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
            using (Brush fore = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(Text, bold, fore, new RectangleF(6, 0, bar.Width - 12, bar.Height), format);
            }
            using (Pen pen = new Pen(Color.FromArgb(160, 175, 195)))
            {
                e.Graphics.DrawLine(pen, 0, CaptionHeight - 1, ClientSize.Width, CaptionHeight - 1);
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }
    }

    public class SplitterControl : Splitter
    {
    }

    /// <summary>A SplitContainer; Horizontal means the panels sit side by side. Panel1 keeps its size on resize.</summary>
    public class SplitContainerControl : SplitContainer
    {
        public SplitContainerControl()
        {
            FixedPanel = FixedPanel.Panel1;
        }

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set
            {
                int extent = Horizontal ? Width : Height;
                SplitterDistance = Math.Max(Panel1MinSize, Math.Min(value, extent - SplitterWidth - Panel2MinSize));
            }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new CheckEditProperties(this);
        }

        public CheckEditProperties Properties { get; }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties = new PictureEditProperties(this);
        }

        public PictureEditProperties Properties { get; }
    }

    // ---- Editors with a value ----

    /// <summary>
    /// A text box with its buttons docked at the right. EditValue is the text; IsModified is set when the user
    /// changes the text and cleared when editing begins (focus enters) and after validation.
    /// </summary>
    public class ButtonEdit : TextBox
    {
        private readonly List<Button> buttons = new List<Button>();
        private object editValue = "";
        private bool settingText;

        public ButtonEdit()
        {
            Properties = new ButtonEditProperties(ApplyProperties);
        }

        public event ButtonPressedEventHandler ButtonClick;

        public ButtonEditProperties Properties { get; }

        public object OldEditValue { get; private set; }

        public bool IsModified { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                SetText(Convert.ToString(value));
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { SetText(value); }
        }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(this, e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // EditValue keeps the object it was given while the text still matches it.
            if (Convert.ToString(editValue) != base.Text)
            {
                editValue = base.Text;
            }
            if (!settingText)
            {
                IsModified = true;
            }
            base.OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            OldEditValue = editValue;
            IsModified = false;
            base.OnEnter(e);
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            IsModified = false;
        }

        private void SetText(string text)
        {
            settingText = true;
            try
            {
                base.Text = text;
            }
            finally
            {
                settingText = false;
            }
        }

        private void ApplyProperties()
        {
            bool locked = Properties.TextEditStyle != TextEditStyles.Standard;
            if (ReadOnly != locked)
            {
                ReadOnly = locked;
                BackColor = SystemColors.Window;
            }
            foreach (Button old in buttons)
            {
                Controls.Remove(old);
                old.Dispose();
            }
            buttons.Clear();
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                EditorButton pressed = editorButton;
                Button button = new EditButton();
                // Only two glyphs exist here: Combo gets ▼ and every other Kind, such as Plus or
                // Close, shows "...", while DevExpress draws a glyph that matches each kind.
                button.Text = pressed.Kind == ButtonPredefines.Combo ? "▼" : "...";
                button.Click += (sender, e) => OnButtonClick(new ButtonPressedEventArgs(pressed));
                Controls.Add(button);
                buttons.Add(button);
            }
        }

        /// <summary>A button that never takes the focus, so pressing it does not validate the text box.</summary>
        private class EditButton : Button
        {
            public EditButton()
            {
                SetStyle(ControlStyles.Selectable, false);
                TabStop = false;
                Dock = DockStyle.Right;
                Width = 20;
                Cursor = Cursors.Default;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                bool pressed = Capture && ClientRectangle.Contains(PointToClient(MousePosition));
                ControlPaint.DrawButton(e.Graphics, ClientRectangle, pressed ? ButtonState.Pushed : ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }

    /// <summary>A date picker. EditValue may be null (then blank, or NullValuePrompt); the date shows in the
    /// format set last through DisplayFormat.FormatString or EditMask.</summary>
    public class DateEdit : DateTimePicker
    {
        private object editValue;
        private string format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        private bool syncing;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            Properties = new DateEditProperties(this);
            editValue = null;
            UpdateDisplay();
        }

        public DateEditProperties Properties { get; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (value is DateTime date && (date < MinDate || date > MaxDate))
                {
                    value = null;
                }
                editValue = value;
                if (value is DateTime shown)
                {
                    syncing = true;
                    try
                    {
                        Value = shown;
                    }
                    finally
                    {
                        syncing = false;
                    }
                }
                UpdateDisplay();
            }
        }

        public DateTime DateTime
        {
            get { return editValue is DateTime date ? date : DateTime.MinValue; }
            set { EditValue = value; }
        }

        internal void SetFormat(string newFormat)
        {
            if (!string.IsNullOrEmpty(newFormat))
            {
                format = newFormat;
                UpdateDisplay();
            }
        }

        internal void UpdateDisplay()
        {
            if (Properties == null)
            {
                return;
            }
            if (editValue != null)
            {
                CustomFormat = format;
            }
            else if (Properties.NullValuePromptShowForEmptyValue && !string.IsNullOrEmpty(Properties.NullValuePrompt))
            {
                CustomFormat = "'" + Properties.NullValuePrompt.Replace("'", "") + "'";
            }
            else
            {
                CustomFormat = " ";
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (!syncing)
            {
                editValue = Value;
                UpdateDisplay();
            }
            base.OnValueChanged(e);
        }

        protected override void OnCloseUp(EventArgs e)
        {
            // Picking the date the picker already held raises no ValueChanged; an empty editor still takes it.
            if (editValue == null)
            {
                editValue = Value;
                UpdateDisplay();
            }
            base.OnCloseUp(e);
        }
    }

    /// <summary>
    /// A drop-down list over Properties.DataSource showing DisplayMember. EditValue is the chosen row's ValueMember
    /// value; it may be null (or a value no row has), and then no row is selected.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        private object editValue;
        private bool syncing;

        public LookUpEdit()
        {
            Properties = new LookUpEditProperties(this);
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public event EventHandler EditValueChanged;

        public LookUpEditProperties Properties { get; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                SelectRow(IndexOfValue(value));
                SetEditValue(value);
            }
        }

        public int ItemIndex
        {
            get { return SelectedIndex; }
            set
            {
                int index = value >= 0 && value < Items.Count ? value : -1;
                SelectRow(index);
                SetEditValue(index < 0 ? null : ValueAt(index));
            }
        }

        /// <summary>Setting the text chooses the row showing it; an empty text clears the value.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (syncing || Properties == null)
                {
                    base.Text = value;
                }
                else if (string.IsNullOrEmpty(value))
                {
                    EditValue = null;
                }
                else
                {
                    ItemIndex = FindStringExact(value);
                }
            }
        }

        internal void Rebind()
        {
            syncing = true;
            try
            {
                DataSource = null;
                DisplayMember = Properties.DisplayMember;
                DataSource = Properties.DataSource;
            }
            finally
            {
                syncing = false;
            }
            SelectRow(IndexOfValue(editValue));
        }

        internal void BestFit()
        {
            int width = Width;
            foreach (object item in Items)
            {
                width = Math.Max(width, TextRenderer.MeasureText(GetItemText(item), Font).Width + SystemInformation.VerticalScrollBarWidth + 8);
            }
            DropDownWidth = width;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing)
            {
                SetEditValue(SelectedIndex < 0 ? null : ValueAt(SelectedIndex));
            }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            // A bound list fills its items only once the control has a binding context.
            syncing = true;
            try
            {
                base.OnBindingContextChanged(e);
            }
            finally
            {
                syncing = false;
            }
            SelectRow(IndexOfValue(editValue));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Delete) && Properties.AllowNullInput != DefaultBoolean.False)
            {
                EditValue = null;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            string text = e.Index >= 0 && e.Index < Items.Count ? GetItemText(Items[e.Index]) : Properties.NullText;
            bool selected = (e.State & DrawItemState.Selected) != 0;
            TextRenderer.DrawText(e.Graphics, text, e.Font ?? Font, e.Bounds,
                selected ? SystemColors.HighlightText : ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        private void SelectRow(int index)
        {
            syncing = true;
            try
            {
                SelectedIndex = index;
                if (index == -1 && SelectedIndex != -1)
                {
                    // A bound list first falls back to its current row; the second -1 clears it.
                    SelectedIndex = -1;
                }
            }
            finally
            {
                syncing = false;
            }
        }

        private void SetEditValue(object value)
        {
            if (Equals(editValue, value))
            {
                return;
            }
            editValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private int IndexOfValue(object value)
        {
            if (value == null)
            {
                return -1;
            }
            for (int i = 0; i < Items.Count; i++)
            {
                if (Equals(ValueAt(i), value))
                {
                    return i;
                }
            }
            return -1;
        }

        private object ValueAt(int index)
        {
            object value = FilterItemOnProperty(Items[index], Properties.ValueMember);
            return value is DBNull ? null : value;
        }
    }
}
