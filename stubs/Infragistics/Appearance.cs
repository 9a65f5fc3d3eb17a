// A replacement of the Infragistics members this code calls, built on System.Windows.Forms:
// the appearance settings (Appearance, FontData) and the Margins of Infragistics.Win.
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// The colours, gradient, image and font settings a control draws an element with.
    /// </summary>
    public class Appearance
    {
        private Color _backColor = Color.Empty;
        private Color _backColor2 = Color.Empty;
        private Color _borderColor = Color.Empty;
        private Color _foreColor = Color.Empty;
        private GradientStyle _backGradientStyle = GradientStyle.Default;
        private object _image;
        private FontData _fontData = new FontData();

        /// <summary>
        /// The background colour (the first colour of a gradient).
        /// </summary>
        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }

        /// <summary>
        /// The second colour of a background gradient.
        /// </summary>
        public Color BackColor2
        {
            get { return _backColor2; }
            set { _backColor2 = value; }
        }

        /// <summary>
        /// The colour of the border.
        /// </summary>
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        /// <summary>
        /// The colour of the text.
        /// </summary>
        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; }
        }

        /// <summary>
        /// How BackColor and BackColor2 are blended.
        /// </summary>
        public GradientStyle BackGradientStyle
        {
            get { return _backGradientStyle; }
            set { _backGradientStyle = value; }
        }

        /// <summary>
        /// The image: an Image, or the object a resource manager returned for it.
        /// </summary>
        public object Image
        {
            get { return _image; }
            set { _image = value; }
        }

        /// <summary>
        /// The font settings.
        /// </summary>
        public FontData FontData
        {
            get { return _fontData; }
        }
    }

    /// <summary>
    /// The font settings of an Appearance, kept as the strings the designer writes.
    /// </summary>
    public class FontData
    {
        private string _boldAsString = "Default";
        private string _italicAsString = "Default";

        /// <summary>
        /// "True" for a bold font, "False" or "Default" otherwise.
        /// </summary>
        public string BoldAsString
        {
            get { return _boldAsString; }
            set { _boldAsString = value; }
        }

        /// <summary>
        /// "True" for an italic font, "False" or "Default" otherwise.
        /// </summary>
        public string ItalicAsString
        {
            get { return _italicAsString; }
            set { _italicAsString = value; }
        }
    }

    /// <summary>
    /// Space left free at each edge of a control's content.
    /// </summary>
    public class Margins
    {
        private int _left;
        private int _top;
        private int _right;
        private int _bottom;

        /// <summary>
        /// Space at the left edge.
        /// </summary>
        public int Left
        {
            get { return _left; }
            set { _left = value; }
        }

        /// <summary>
        /// Space at the top edge.
        /// </summary>
        public int Top
        {
            get { return _top; }
            set { _top = value; }
        }

        /// <summary>
        /// Space at the right edge.
        /// </summary>
        public int Right
        {
            get { return _right; }
            set { _right = value; }
        }

        /// <summary>
        /// Space at the bottom edge.
        /// </summary>
        public int Bottom
        {
            get { return _bottom; }
            set { _bottom = value; }
        }
    }
}
