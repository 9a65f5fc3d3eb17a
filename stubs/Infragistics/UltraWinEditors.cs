// A replacement of the Infragistics members this code calls, built on System.Windows.Forms:
// the editor controls of Infragistics.Win.UltraWinEditors. Each wraps a real Windows Forms
// control (ComboBox, TextBox, NumericUpDown, DateTimePicker, CheckBox).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    #region TextEditorControlBase

    /// <summary>
    /// Base of the editors with an edit portion: the selection within the edited text.
    /// </summary>
    public abstract class TextEditorControlBase : Control
    {
        protected TextEditorControlBase()
        {
            // The inner control takes the focus, so tabbing goes straight into it.
            SetStyle(ControlStyles.Selectable, false);
        }

        /// <summary>
        /// The size of an ordinary single-line editor, so one created in code shows.
        /// </summary>
        protected override Size DefaultSize
        {
            get { return new Size(121, 21); }
        }

        /// <summary>
        /// The selected part of the edited text; setting it replaces that part.
        /// </summary>
        public abstract string SelectedText { get; set; }

        /// <summary>
        /// Caret position, or start of the selection, in the edited text.
        /// </summary>
        public abstract int SelectionStart { get; set; }

        /// <summary>
        /// Number of characters selected in the edited text.
        /// </summary>
        public abstract int SelectionLength { get; set; }

        // The inner control passes its input on to this control's own handlers, so that a
        // subclass's overrides run and the e.Handled they set is honoured by the inner control.
        internal void ForwardKeyDown(KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        internal void ForwardKeyPress(KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }

        internal void ForwardMouseUp(MouseEventArgs e)
        {
            OnMouseUp(e);
        }
    }

    #endregion

    #region UltraComboEditor

    /// <summary>
    /// A combo box whose list holds <see cref="ValueListItem"/>s. By default the text is
    /// editable; <see cref="Infragistics.Win.DropDownStyle.DropDownList"/> makes it a pick-only list.
    /// </summary>
    public class UltraComboEditor : TextEditorControlBase, ISupportInitialize
    {
        #region Inner combo box

        private class EditorComboBox : ComboBox
        {
            private UltraComboEditor _owner;

            public EditorComboBox(UltraComboEditor owner)
            {
                _owner = owner;
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                _owner.ForwardKeyDown(e);
                if (!e.Handled)
                    base.OnKeyDown(e);
            }

            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                _owner.ForwardKeyPress(e);
                if (!e.Handled)
                    base.OnKeyPress(e);
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                _owner.ForwardMouseUp(e);
            }
        }

        #endregion

        private EditorComboBox _comboBox;
        private ValueListItemsCollection _items;
        private DropDownStyle _dropDownStyle = DropDownStyle.Default;
        private EmbeddableElementDisplayStyle _displayStyle = EmbeddableElementDisplayStyle.Default;
        private ValueListItem _reportedItem;
        private int _changeDepth;

        /// <summary>
        /// Raised whenever the selected item changes.
        /// </summary>
        public event EventHandler SelectionChanged;

        public UltraComboEditor()
        {
            _comboBox = new EditorComboBox(this);
            _comboBox.DropDownStyle = ComboBoxStyle.DropDown;
            _comboBox.Dock = DockStyle.Fill;
            _comboBox.SelectedIndexChanged += new EventHandler(HandleComboSelectedIndexChanged);
            _comboBox.TextChanged += new EventHandler(HandleComboTextChanged);
            _items = new ValueListItemsCollection(this);
            this.Controls.Add(_comboBox);
        }

        #region Properties

        /// <summary>
        /// Visual style (designer setting only).
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle
        {
            get { return _displayStyle; }
            set { _displayStyle = value; }
        }

        /// <summary>
        /// DropDownList gives a pick-only list; any other value an editable drop-down.
        /// </summary>
        public DropDownStyle DropDownStyle
        {
            get { return _dropDownStyle; }
            set
            {
                _dropDownStyle = value;
                BeginItemsChange();
                _comboBox.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                EndItemsChange();
            }
        }

        /// <summary>
        /// The items of the drop-down list.
        /// </summary>
        public ValueListItemsCollection Items
        {
            get { return _items; }
        }

        /// <summary>
        /// Index of the selected item, -1 when none.
        /// </summary>
        public int SelectedIndex
        {
            get { return _comboBox.SelectedIndex; }
            set
            {
                BeginItemsChange();
                _comboBox.SelectedIndex = value;
                EndItemsChange();
            }
        }

        /// <summary>
        /// The selected item, null when none.
        /// </summary>
        public ValueListItem SelectedItem
        {
            get { return _comboBox.SelectedItem as ValueListItem; }
            set
            {
                BeginItemsChange();
                _comboBox.SelectedItem = value;
                EndItemsChange();
            }
        }

        /// <summary>
        /// Text of the edit portion.
        /// </summary>
        public override string Text
        {
            get { return _comboBox.Text; }
            set { _comboBox.Text = value; }
        }

        /// <summary>
        /// Selected part of the edit portion; setting it replaces that part. A pick-only list has
        /// no edit portion, so there it does nothing.
        /// </summary>
        public override string SelectedText
        {
            get { return _comboBox.SelectedText; }
            set
            {
                if (_comboBox.DropDownStyle != ComboBoxStyle.DropDownList)
                    _comboBox.SelectedText = value;
            }
        }

        public override int SelectionStart
        {
            get { return _comboBox.SelectionStart; }
            set { _comboBox.SelectionStart = value; }
        }

        public override int SelectionLength
        {
            get { return _comboBox.SelectionLength; }
            set { _comboBox.SelectionLength = value; }
        }

        internal ComboBox.ObjectCollection InnerItems
        {
            get { return _comboBox.Items; }
        }

        #endregion

        #region Selection

        /// <summary>
        /// Raises <see cref="SelectionChanged"/>.
        /// </summary>
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        // Programmatic changes of the list or selection are made between these two calls; the
        // selection is compared with the last one reported only at the end, so that
        // SelectionChanged is raised once, and only when the selected item really changed.
        internal void BeginItemsChange()
        {
            _changeDepth++;
        }

        internal void EndItemsChange()
        {
            _changeDepth--;
            if (_changeDepth == 0)
                ReportSelection();
        }

        private void ReportSelection()
        {
            ValueListItem item = this.SelectedItem;
            if (item == _reportedItem)
                return;
            _reportedItem = item;
            OnSelectionChanged(EventArgs.Empty);
        }

        private void HandleComboSelectedIndexChanged(object sender, EventArgs e)
        {
            if (_changeDepth == 0)
                ReportSelection();
        }

        private void HandleComboTextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
        }

        #endregion

        #region ISupportInitialize

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion
    }

    #endregion

    #region UltraTextEditor

    /// <summary>
    /// A single-line text box.
    /// </summary>
    public class UltraTextEditor : TextEditorControlBase, ISupportInitialize
    {
        private TextBox _textBox;
        private EmbeddableElementDisplayStyle _displayStyle = EmbeddableElementDisplayStyle.Default;

        public UltraTextEditor()
        {
            _textBox = new TextBox();
            _textBox.Dock = DockStyle.Fill;
            _textBox.TextChanged += new EventHandler(HandleTextBoxTextChanged);
            this.Controls.Add(_textBox);
        }

        /// <summary>
        /// Visual style (designer setting only).
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle
        {
            get { return _displayStyle; }
            set { _displayStyle = value; }
        }

        /// <summary>
        /// The text typed; empty, never null, when blank.
        /// </summary>
        public override string Text
        {
            get { return _textBox.Text; }
            set { _textBox.Text = value; }
        }

        public override string SelectedText
        {
            get { return _textBox.SelectedText; }
            set { _textBox.SelectedText = value; }
        }

        public override int SelectionStart
        {
            get { return _textBox.SelectionStart; }
            set { _textBox.SelectionStart = value; }
        }

        public override int SelectionLength
        {
            get { return _textBox.SelectionLength; }
            set { _textBox.SelectionLength = value; }
        }

        private void HandleTextBoxTextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
        }

        #region ISupportInitialize

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion
    }

    #endregion

    #region UltraNumericEditor

    /// <summary>
    /// An integer editor with spin buttons, limited to MinValue..MaxValue.
    /// </summary>
    public class UltraNumericEditor : Control, ISupportInitialize
    {
        private NumericUpDown _upDown;
        private object _minValue = int.MinValue;
        private object _maxValue = int.MaxValue;
        private string _maskInput;
        private ButtonDisplayStyle _spinButtonDisplayStyle = ButtonDisplayStyle.Always;
        private EmbeddableElementDisplayStyle _displayStyle = EmbeddableElementDisplayStyle.Default;

        /// <summary>
        /// Raised when the number changes.
        /// </summary>
        public event EventHandler ValueChanged;

        public UltraNumericEditor()
        {
            SetStyle(ControlStyles.Selectable, false);
            _upDown = new NumericUpDown();
            _upDown.Minimum = int.MinValue;
            _upDown.Maximum = int.MaxValue;
            _upDown.Value = 0;
            _upDown.Dock = DockStyle.Fill;
            _upDown.ValueChanged += new EventHandler(HandleUpDownValueChanged);
            this.Controls.Add(_upDown);
        }

        /// <summary>
        /// Visual style (designer setting only).
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle
        {
            get { return _displayStyle; }
            set { _displayStyle = value; }
        }

        /// <summary>
        /// Input mask (designer setting only; the editor takes whole numbers).
        /// </summary>
        public string MaskInput
        {
            get { return _maskInput; }
            set { _maskInput = value; }
        }

        /// <summary>
        /// When the spin buttons show (designer setting only).
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle
        {
            get { return _spinButtonDisplayStyle; }
            set { _spinButtonDisplayStyle = value; }
        }

        /// <summary>
        /// Smallest value; returns the object it was given.
        /// </summary>
        public object MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                _upDown.Minimum = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Largest value; returns the object it was given.
        /// </summary>
        public object MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                _upDown.Maximum = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// The number shown, an int. A value outside MinValue..MaxValue is brought to the nearer
        /// limit.
        /// </summary>
        public object Value
        {
            get { return (int)_upDown.Value; }
            set
            {
                decimal number = Convert.ToDecimal(value);
                if (number < _upDown.Minimum)
                    number = _upDown.Minimum;
                if (number > _upDown.Maximum)
                    number = _upDown.Maximum;
                _upDown.Value = number;
            }
        }

        /// <summary>
        /// Raises <see cref="ValueChanged"/>.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        private void HandleUpDownValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }

        #region ISupportInitialize

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion
    }

    #endregion

    #region UltraDateTimeEditor

    /// <summary>
    /// A date editor with a drop-down calendar.
    /// </summary>
    public class UltraDateTimeEditor : Control, ISupportInitialize
    {
        private DateTimePicker _picker;
        private DateTime _dateTime;
        private bool _settingPicker;
        private EmbeddableElementDisplayStyle _displayStyle = EmbeddableElementDisplayStyle.Default;

        /// <summary>
        /// Raised when the date changes, by the user or by setting <see cref="DateTime"/>; never
        /// when it stays the same.
        /// </summary>
        public event EventHandler ValueChanged;

        public UltraDateTimeEditor()
        {
            SetStyle(ControlStyles.Selectable, false);
            _dateTime = System.DateTime.Today;
            _picker = new DateTimePicker();
            _picker.Format = DateTimePickerFormat.Short;
            _picker.Value = _dateTime;
            _picker.Dock = DockStyle.Fill;
            _picker.ValueChanged += new EventHandler(HandlePickerValueChanged);
            this.Controls.Add(_picker);
        }

        /// <summary>
        /// Visual style (designer setting only).
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle
        {
            get { return _displayStyle; }
            set { _displayStyle = value; }
        }

        /// <summary>
        /// The date shown.
        /// </summary>
        public DateTime DateTime
        {
            get { return _dateTime; }
            set
            {
                if (value == _dateTime)
                    return;
                _dateTime = value;
                _settingPicker = true;
                try
                {
                    _picker.Value = value;
                }
                finally
                {
                    _settingPicker = false;
                }
                OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises <see cref="ValueChanged"/>.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        private void HandlePickerValueChanged(object sender, EventArgs e)
        {
            if (_settingPicker || _picker.Value == _dateTime)
                return;
            _dateTime = _picker.Value;
            OnValueChanged(e);
        }

        #region ISupportInitialize

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion
    }

    #endregion

    #region UltraCheckEditor

    /// <summary>
    /// A check box with a caption.
    /// </summary>
    public class UltraCheckEditor : CheckBox
    {
        private Color _backColorInternal = Color.Empty;
        private GlyphStyle _glyphStyle = GlyphStyle.Default;
        private DefaultableBoolean _useOsThemes = DefaultableBoolean.Default;

        /// <summary>
        /// Background colour of the editor area (designer setting only).
        /// </summary>
        public Color BackColorInternal
        {
            get { return _backColorInternal; }
            set { _backColorInternal = value; }
        }

        /// <summary>
        /// Look of the check glyph (designer setting only).
        /// </summary>
        public GlyphStyle GlyphStyle
        {
            get { return _glyphStyle; }
            set { _glyphStyle = value; }
        }

        /// <summary>
        /// Whether operating system themes are used (designer setting only).
        /// </summary>
        public DefaultableBoolean UseOsThemes
        {
            get { return _useOsThemes; }
            set { _useOsThemes = value; }
        }
    }

    #endregion
}
