// Stands in for DevExpress XtraEditors: form base, buttons, labels, editors wrapping WinForms boxes, their Properties, repository items and validation.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftCenter, TopCenter }
    public enum FindMode { Default, Always }
    public enum PopupFilterMode { Default, Contains }
    public enum TileItemContentAlignment { Default, MiddleCenter }
    public enum TileItemImageScaleMode { Default, NoScale, Squeeze }

    public class XtraForm : Form
    {
        public ImageOptions IconOptions { get; } = new ImageOptions();

        /// <summary>Only held: the forms keep their designed sizes (Mono's fonts would scale them up).</summary>
        public new AutoScaleMode AutoScaleMode { get; set; }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// Appearance and ImageOptions are only held in this stub, so the button shows no image and
        /// keeps the plain WinForms look. DevExpress draws the image and appearance set here.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    /// <summary>Sizes itself to its text, as the DevExpress label does by default.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageAlignToText ImageAlignToText { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SidePanel : Panel
    {
    }

    /// <summary>Editor base: a Control hosting one WinForms box and keeping the edit value.</summary>
    public abstract class BaseEdit : Control
    {
        object editValue;
        internal bool syncing;

        protected BaseEdit(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyPress += (s, e) => OnKeyPress(e);
        }

        internal Control Inner { get; }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// Only held in this stub. The validation provider writes it, but nothing shows it, whereas
        /// DevExpress shows the error as an icon with a tooltip beside the editor.
        /// </summary>
        public string ErrorText { get; set; }
        public string ToolTip { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public object StyleController { get; set; }

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                ShowValue();
                OnEditValueChanged();
            }
        }

        public override string Text { get => Inner.Text; set => Inner.Text = value; }

        protected void OnEditValueChanged()
        {
            if (!syncing) EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void ShowValue() { }
        internal virtual void OnPropertiesChanged() { }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Inner.Focus();
        }

        /// <summary>Mono does not lay out the box of an editor on a page that was hidden when it was made.</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) PerformLayout();
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new TextBox(), new RepositoryItemTextEdit())
        {
        }

        internal TextEdit(TextBox box, RepositoryItemTextEdit properties) : base(box)
        {
            Properties = properties;
            properties.OwnerEdit = this;
            box.TextChanged += (s, e) => OnEditValueChanged();
        }

        internal TextBox Box => (TextBox)Inner;
        public RepositoryItemTextEdit Properties { get; }
        /// <summary>
        /// In this stub the value lives only as the box's text, so an assigned 5 reads back as "5"
        /// and null reads back as "". DevExpress keeps the assigned object until the user edits it.
        /// </summary>
        public override object EditValue { get => Box.Text; set => Box.Text = Convert.ToString(value); }
        internal override void OnPropertiesChanged() => Box.ReadOnly = Properties.ReadOnly;
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true, ScrollBars = ScrollBars.Both }, new RepositoryItemMemoEdit())
        {
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public object MenuManager { get; set; }
        public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.WordWrap = Properties.WordWrap;
        }
    }

    public class ComboBoxEdit : BaseEdit
    {
        public ComboBoxEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDown })
        {
            Properties = new RepositoryItemComboBox(Box);
            Box.SelectedIndexChanged += (s, e) =>
            {
                SelectedIndexChanged?.Invoke(this, e);
                OnEditValueChanged();
            };
        }

        ComboBox Box => (ComboBox)Inner;
        public RepositoryItemComboBox Properties { get; }
        public event EventHandler SelectedIndexChanged;
        public string SelectedText => Box.SelectedText;

        public override object EditValue
        {
            get => Box.Text;
            set
            {
                int i = value == null ? -1 : Box.FindStringExact(value.ToString());
                Box.SelectedIndex = i;
                if (i < 0) Box.Text = Convert.ToString(value);
            }
        }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new CheckBox())
        {
            Properties = new RepositoryItemCheckEdit { OwnerEdit = this };
            Box.CheckedChanged += (s, e) =>
            {
                CheckedChanged?.Invoke(this, e);
                OnEditValueChanged();
            };
        }

        CheckBox Box => (CheckBox)Inner;
        public RepositoryItemCheckEdit Properties { get; }
        public event EventHandler CheckedChanged;
        public bool Checked { get => Box.Checked; set => Box.Checked = value; }
        public override object EditValue { get => Checked; set => Checked = value is bool b && b; }
        internal override void OnPropertiesChanged() => Box.Text = Properties.Caption;
    }

    public class DateEdit : BaseEdit
    {
        public DateEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy" })
        {
            Properties = new RepositoryItemDateEdit { OwnerEdit = this };
            Picker.ValueChanged += (s, e) =>
            {
                if (!syncing) EditValue = Picker.Value.Date;
            };
        }

        DateTimePicker Picker => (DateTimePicker)Inner;
        public RepositoryItemDateEdit Properties { get; }

        /// <summary>The edit value as a date; DateTime.MinValue while it is empty.</summary>
        public DateTime DateTime => EditValue is DateTime d ? d : DateTime.MinValue;

        protected override void ShowValue()
        {
            // A null value, or a date outside the picker's range, leaves the picker showing its
            // last date. DevExpress shows an empty editor for null.
            if (EditValue is DateTime d && d >= Picker.MinDate && d <= Picker.MaxDate)
            {
                syncing = true;
                Picker.Value = d;
                syncing = false;
            }
        }
    }

    /// <summary>Data-bound drop-down: EditValue is the ValueMember of the chosen row, boxed as bound.
    /// Typed text or a row chosen by keyboard is taken on Enter or when the editor is left.</summary>
    public class LookUpEdit : BaseEdit
    {
        List<object> rows = new List<object>();
        bool edited;

        public LookUpEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDown })
        {
            Properties = new RepositoryItemLookUpEdit { OwnerEdit = this };
            Box.TextChanged += (s, e) => edited |= !syncing;
            Box.SelectedIndexChanged += (s, e) => edited |= !syncing;
            Box.DropDown += (s, e) =>
            {
                var args = new CancelEventArgs();
                QueryPopUp?.Invoke(this, args);
                if (args.Cancel) BeginInvoke(new Action(() => Box.DroppedDown = false));
            };
            Box.SelectionChangeCommitted += (s, e) =>
            {
                if (Box.SelectedIndex >= 0) EditValue = Properties.ValueOf(rows[Box.SelectedIndex]);
            };
        }

        ComboBox Box => (ComboBox)Inner;
        public RepositoryItemLookUpEdit Properties { get; }
        public event CancelEventHandler QueryPopUp;

        internal override void OnPropertiesChanged()
        {
            rows = ListHelper.Rows(Properties.DataSource);
            syncing = true;
            Box.Items.Clear();
            foreach (var row in rows) Box.Items.Add(Properties.TextOf(row));
            Box.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            syncing = false;
            ShowValue();
        }

        protected override void OnLeave(EventArgs e)
        {
            Commit();
            base.OnLeave(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                Box.DroppedDown = false;
                Commit();
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>Takes the chosen row, else the row whose display or value text is the typed text; other text is dropped.</summary>
        void Commit()
        {
            if (!edited) return;
            int i = Box.SelectedIndex;
            if (i < 0 || i >= rows.Count || Properties.TextOf(rows[i]) != Box.Text)
                i = rows.FindIndex(r => string.Equals(Properties.TextOf(r), Box.Text, StringComparison.CurrentCultureIgnoreCase) || string.Equals(Convert.ToString(Properties.ValueOf(r)), Box.Text, StringComparison.CurrentCultureIgnoreCase));
            if (i >= 0) EditValue = Properties.ValueOf(rows[i]);
            ShowValue();
        }

        protected override void ShowValue()
        {
            edited = false;
            int i = rows.FindIndex(r => ListHelper.Same(Properties.ValueOf(r), EditValue));
            syncing = true;
            Box.SelectedIndex = i;
            if (i < 0) Box.Text = EditValue == null ? Properties.NullText : "";
            syncing = false;
        }
    }

    /// <summary>Drop-down of check items built from DataSource; the checked values are kept by value.</summary>
    public class CheckedComboBoxEdit : BaseEdit
    {
        readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
        readonly ToolStripControlHost host;
        readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
        readonly List<object> checkedValues = new List<object>();
        List<object> rows = new List<object>();

        public CheckedComboBoxEdit() : base(new TextBox { ReadOnly = true })
        {
            Properties = new RepositoryItemCheckedComboBoxEdit { OwnerEdit = this };
            var button = new Button { Text = "▼", Dock = DockStyle.Right, Width = 20, TabStop = false };
            Controls.Add(button);
            button.Click += (s, e) => ShowPopup();
            Inner.Click += (s, e) => ShowPopup();
            host = new ToolStripControlHost(list) { ControlAlign = ContentAlignment.TopLeft, AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown.Items.Add(host);
            // Checking an item changes only the checked values and the shown text. EditValue is
            // not set and EditValueChanged is not raised, unlike DevExpress, whose EditValue
            // follows the checked items.
            list.ItemCheck += (s, e) =>
            {
                if (syncing) return;
                var value = Properties.ValueOf(rows[e.Index]);
                checkedValues.RemoveAll(v => ListHelper.Same(v, value));
                if (e.NewValue == CheckState.Checked) checkedValues.Add(value);
                BeginInvoke(new Action(ShowValue));
            };
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get; }
        public event EventHandler BeforePopup;

        internal List<object> CheckedValues => rows.Select(Properties.ValueOf).Where(IsChecked).ToList();

        bool IsChecked(object value) => checkedValues.Any(v => ListHelper.Same(v, value));

        public void SetEditValue(object value)
        {
            checkedValues.Clear();
            if (value != null) checkedValues.Add(value);
            ShowValue();
        }

        public void ShowPopup()
        {
            BeforePopup?.Invoke(this, EventArgs.Empty);
            syncing = true;
            list.Items.Clear();
            foreach (var row in rows) list.Items.Add(Properties.TextOf(row), IsChecked(Properties.ValueOf(row)));
            syncing = false;
            host.Size = new Size(Math.Max(Width, 120), list.ItemHeight * Math.Max(1, Math.Min(rows.Count, Properties.DropDownRows)) + 6);
            dropDown.Show(this, new Point(0, Height));
        }

        internal override void OnPropertiesChanged()
        {
            rows = ListHelper.Rows(Properties.DataSource);
            ShowValue();
        }

        protected override void ShowValue()
        {
            Inner.Text = string.Join(", ", rows.Where(r => IsChecked(Properties.ValueOf(r))).Select(Properties.TextOf));
        }
    }

    /// <summary>Combo of image items; EditValue holds the chosen item's Value exactly as given.</summary>
    public class ImageComboBoxEdit : BaseEdit
    {
        public ImageComboBoxEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed })
        {
            Properties = new RepositoryItemImageComboBox { OwnerEdit = this };
            Box.DrawItem += DrawItem;
            Box.SelectionChangeCommitted += (s, e) =>
            {
                if (Box.SelectedIndex >= 0) EditValue = Properties.Items[Box.SelectedIndex].Value;
            };
        }

        ComboBox Box => (ComboBox)Inner;
        public RepositoryItemImageComboBox Properties { get; }

        internal override void OnPropertiesChanged()
        {
            syncing = true;
            Box.Items.Clear();
            Box.Items.AddRange(Properties.Items.ToArray());
            Box.ItemHeight = Math.Max(Font.Height, (Properties.LargeImages ?? Properties.SmallImages)?.ImageSize.Height ?? 0) + 4;
            syncing = false;
            ShowValue();
        }

        protected override void ShowValue()
        {
            if (Box.Items.Count != Properties.Items.Count) OnPropertiesChanged();
            syncing = true;
            Box.SelectedIndex = Properties.Items.FindIndex(i => ListHelper.Same(i.Value, EditValue));
            syncing = false;
        }

        void DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= Properties.Items.Count) return;
            var item = Properties.Items[e.Index];
            var images = Properties.LargeImages ?? Properties.SmallImages;
            string text = item.Description;
            int x = e.Bounds.X + 2;
            if (images != null && item.ImageIndex >= 0 && item.ImageIndex < images.Images.Count)
            {
                var image = images.Images[item.ImageIndex];
                e.Graphics.DrawImage(image, x, e.Bounds.Y + 2, image.Width, image.Height);
                x += image.Width + 4;
                if (string.IsNullOrEmpty(text)) text = Path.GetFileNameWithoutExtension(images.Images.KeyOf(item.ImageIndex) ?? "");
            }
            TextRenderer.DrawText(e.Graphics, text, e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    /// <summary>Radio buttons, one per item; SelectedIndexChanged fires only when the index changes.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        int selectedIndex = -1;

        public RadioGroup() : base(new Panel())
        {
            Properties = new RepositoryItemRadioGroup { OwnerEdit = this };
        }

        public RepositoryItemRadioGroup Properties { get; }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                syncing = true;
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value;
                syncing = false;
                EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override void OnPropertiesChanged()
        {
            Inner.Controls.Clear();
            buttons.Clear();
            foreach (var item in Properties.Items)
            {
                var button = new RadioButton { Text = item.Description, Checked = buttons.Count == selectedIndex, AutoSize = false };
                int index = buttons.Count;
                button.CheckedChanged += (s, e) =>
                {
                    if (!syncing && button.Checked) SelectedIndex = index;
                };
                buttons.Add(button);
                Inner.Controls.Add(button);
            }
            ArrangeButtons();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ArrangeButtons();
        }

        void ArrangeButtons()
        {
            int n = buttons.Count;
            if (n == 0) return;
            bool vertical = Height >= n * 20 + 4;
            for (int i = 0; i < n; i++)
            {
                buttons[i].Bounds = vertical
                    ? new Rectangle(4, 2 + i * (Height - 4) / n, Width - 8, (Height - 4) / n)
                    : new Rectangle(4 + i * (Width - 8) / n, 0, (Width - 8) / n, Height);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode { None, BestFitResizePopup }
    public enum ButtonPredefines { Combo }
    public enum SearchMode { Default, AutoComplete }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; }
        public object Value { get; }
        public int ImageIndex { get; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }
        public string Description { get; }
    }

    public class LookUpColumnInfo
    {
        internal LookUpColumnInfo(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }

    public class CheckedListBoxItemCollection
    {
        readonly CheckedComboBoxEdit owner;

        internal CheckedListBoxItemCollection(CheckedComboBoxEdit owner)
        {
            this.owner = owner;
        }

        /// <summary>The ValueMember values of the checked rows, in list order.</summary>
        public List<object> GetCheckedValues() => owner?.CheckedValues ?? new List<object>();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum GridLookUpSearchMode { Default, AutoComplete }

    /// <summary>Editor settings; an editor's Properties tells its editor when a setting that shows changes.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit OwnerEdit;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Changed();
        internal void Changed() => OwnerEdit?.OnPropertiesChanged();
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        bool readOnly;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        bool wordWrap = true;
        public bool WordWrap { get => wordWrap; set { wordWrap = value; Changed(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        internal RepositoryItemComboBox(ComboBox box)
        {
            Items = box.Items;
        }

        public ComboBox.ObjectCollection Items { get; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; Changed(); } }
    }

    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        /// <summary>
        /// The mask is only stored in this stub: nothing reads it and typed input is not
        /// restricted, unlike DevExpress, which applies the mask while editing.
        /// </summary>
        public void Set(string key, object value) => values[key] = value;
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public bool BeepOnError { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        /// <summary>
        /// Both formats are only held in this stub, and the picker always shows dd.MM.yyyy.
        /// DevExpress displays and edits the date by these formats.
        /// </summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        /// <summary>
        /// Adding items here does not tell the editor. Its buttons are rebuilt only when EndInit
        /// calls Changed, whereas DevExpress refreshes the radio group as its items change.
        /// </summary>
        public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public List<ImageComboBoxItem> Items { get; } = new List<ImageComboBoxItem>();
        public ImageCollection LargeImages { get; set; }
        public ImageCollection SmallImages { get; set; }
        public bool AllowFocused { get; set; } = true;
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }

    /// <summary>Rows from DataSource; ValueMember gives a row's value, DisplayMember its text.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        object dataSource;
        string valueMember = "", displayMember = "";
        Dictionary<object, string> texts;
        int textsCount;

        public object DataSource { get => dataSource; set { dataSource = value; texts = null; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; texts = null; Changed(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; texts = null; Changed(); } }
        public string NullText { get; set; } = "";

        internal object ValueOf(object row) => string.IsNullOrEmpty(ValueMember) ? row : ListHelper.Get(row, ValueMember);
        internal string TextOf(object row) => Convert.ToString(string.IsNullOrEmpty(DisplayMember) ? row : ListHelper.Get(row, DisplayMember));

        /// <summary>The text a grid cell shows for a value of this lookup.</summary>
        internal string DisplayText(object value)
        {
            if (value == null) return NullText;
            var rows = ListHelper.Rows(DataSource);
            if (texts == null || textsCount != rows.Count)
            {
                texts = new Dictionary<object, string>();
                foreach (var row in rows)
                {
                    var key = ValueOf(row);
                    if (key != null && !texts.ContainsKey(key)) texts[key] = TextOf(row);
                }
                textsCount = rows.Count;
            }
            if (texts.TryGetValue(value, out var text)) return text;
            var match = rows.FirstOrDefault(r => ListHelper.Same(ValueOf(r), value));
            return match != null ? TextOf(match) : Convert.ToString(value);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public int DropDownRows { get; set; } = 7;
        public PopupFilterMode PopupFilterMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool ShowHeader { get; set; } = true;
        /// <summary>
        /// Columns is only held in this stub, and the drop-down lists just each row's display text.
        /// DevExpress shows the visible columns as a grid in its popup.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        /// <summary>One drop-down column per public property of the DataSource item type.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor p in ListHelper.Props(DataSource)) Columns.Add(new LookUpColumnInfo(p.Name));
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public BestFitMode BestFitMode { get; set; }
        public Size PopupFormSize { get; set; }
        public XtraGrid.Views.Grid.GridView PopupView { get; set; }
        public GridLookUpSearchMode SearchMode { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        public int DropDownRows { get; set; } = 7;
        public void RefreshDataSource() => Changed();
        public CheckedListBoxItemCollection GetItems() => new CheckedListBoxItemCollection(OwnerEdit as CheckedComboBoxEdit);
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Default, Manual }

    /// <summary>A rule: Validate tells whether the editor's value is acceptable; ErrorText is the message otherwise.</summary>
    public abstract class ValidationRule
    {
        public string ErrorText { get; set; }
        public abstract bool Validate(Control control, object value);
    }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        readonly List<Control> invalid = new List<Control>();

        public DXValidationProvider(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>
        /// In this stub ValidationMode is only held, and rules run only when Validate is called, as
        /// in Manual mode. DevExpress's Default mode also checks an editor when it loses focus.
        /// </summary>
        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRule rule)
        {
            if (rule == null) rules.Remove(control);
            else rules[control] = rule;
        }

        /// <summary>Runs the control's rule; a failing control keeps the rule's ErrorText and is listed as invalid.</summary>
        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            bool valid = rule.Validate(control, control is BaseEdit edit ? edit.EditValue : control.Text);
            invalid.Remove(control);
            if (!valid) invalid.Add(control);
            if (control is BaseEdit be) be.ErrorText = valid ? null : rule.ErrorText;
            return valid;
        }

        public IList<Control> GetInvalidControls() => invalid.ToList();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableColumnDefinition
    {
    }

    public class TableRowDefinition
    {
    }
}
