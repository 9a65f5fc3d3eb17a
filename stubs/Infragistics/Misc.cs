// A replacement of the Infragistics members this code calls, built on System.Windows.Forms:
// the label of Infragistics.Win.Misc.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// A label that draws its word-wrapped text with an Appearance: background colour or
    /// gradient, border, text colour and bold/italic font. It keeps the size it is given.
    /// </summary>
    public class UltraLabel : Control
    {
        private Appearance _appearance = new Appearance();
        private Size _innerBorderPadding = Size.Empty;
        private bool _useMnemonic = true;

        /// <summary>
        /// Creates the label.
        /// </summary>
        public UltraLabel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        /// <summary>
        /// The colours and font settings the label is drawn with.
        /// </summary>
        public Appearance Appearance
        {
            get { return _appearance; }
            set
            {
                _appearance = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Space between the border and the text: Width at the left and right, Height at the
        /// top and bottom.
        /// </summary>
        public Size InnerBorderPadding
        {
            get { return _innerBorderPadding; }
            set
            {
                _innerBorderPadding = value;
                Invalidate();
            }
        }

        /// <summary>
        /// When true an ampersand marks the next character as a mnemonic; when false it is
        /// shown as it is.
        /// </summary>
        public bool UseMnemonic
        {
            get { return _useMnemonic; }
            set
            {
                _useMnemonic = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Redraws the new text.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Fills the background with the Appearance colours: BackColor alone, or BackColor with
        /// a BackColor2 band over the top or bottom fifth for the glass gradients.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (_appearance.BackColor.IsEmpty || Width <= 0 || Height <= 0)
                return;
            using (SolidBrush brush = new SolidBrush(_appearance.BackColor))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            if (_appearance.BackColor2.IsEmpty)
                return;
            int band = Math.Max(1, Height / 5);
            Rectangle bandRect;
            Color from;
            Color to;
            if (_appearance.BackGradientStyle == GradientStyle.GlassTop20)
            {
                bandRect = new Rectangle(0, 0, Width, band);
                from = _appearance.BackColor2;
                to = _appearance.BackColor;
            }
            else if (_appearance.BackGradientStyle == GradientStyle.GlassBottom20)
            {
                bandRect = new Rectangle(0, Height - band, Width, band);
                from = _appearance.BackColor;
                to = _appearance.BackColor2;
            }
            else
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(
                new Rectangle(bandRect.X, bandRect.Y - 1, bandRect.Width, bandRect.Height + 2),
                from, to, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, bandRect);
            }
        }

        /// <summary>
        /// Draws the border and the text, wrapped at the label's width.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_appearance.BorderColor.IsEmpty)
            {
                using (Pen pen = new Pen(_appearance.BorderColor))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }

            FontStyle style = Font.Style;
            if (_appearance.FontData.BoldAsString == "True")
                style |= FontStyle.Bold;
            else if (_appearance.FontData.BoldAsString == "False")
                style &= ~FontStyle.Bold;
            if (_appearance.FontData.ItalicAsString == "True")
                style |= FontStyle.Italic;
            else if (_appearance.FontData.ItalicAsString == "False")
                style &= ~FontStyle.Italic;

            Color foreColor = _appearance.ForeColor.IsEmpty ? ForeColor : _appearance.ForeColor;
            RectangleF textRect = new RectangleF(_innerBorderPadding.Width, _innerBorderPadding.Height,
                Width - 2 * _innerBorderPadding.Width, Height - 2 * _innerBorderPadding.Height);
            using (Font font = new Font(Font, style))
            using (SolidBrush brush = new SolidBrush(foreColor))
            using (StringFormat format = new StringFormat())
            {
                format.HotkeyPrefix = _useMnemonic ? HotkeyPrefix.Show : HotkeyPrefix.None;
                e.Graphics.DrawString(Text, font, brush, textRect, format);
            }
        }
    }
}
