// A replacement of the Infragistics members this code calls, built on System.Windows.Forms:
// the formatted label of Infragistics.Win.FormattedLinkLabel, drawing a small HTML-like markup.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>
    /// A label whose Value is a small markup: paragraphs &lt;p style="text-align:Left|Center|Right"&gt;,
    /// spans &lt;span style="color:…; font-style:italic; font-weight:bold"&gt; and plain text, with
    /// the entities &amp;amp; &amp;lt; &amp;gt; &amp;quot; &amp;nbsp;. Each paragraph is one line; text outside
    /// a paragraph is a left-aligned line. Text not coloured by a span takes ForeColor, and
    /// Font is the base font. Text returns the plain text of the markup.
    /// </summary>
    public class UltraFormattedLinkLabel : Control
    {
        private static readonly Regex TagPattern = new Regex("<(/?)([a-zA-Z]+)([^>]*)>");
        private static readonly Regex StylePattern = new Regex("style\\s*=\\s*[\"']([^\"']*)[\"']", RegexOptions.IgnoreCase);

        private object _value;
        private List<Paragraph> _paragraphs = new List<Paragraph>();

        /// <summary>
        /// Creates the label.
        /// </summary>
        public UltraFormattedLinkLabel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// The markup shown. Returns exactly the object last assigned.
        /// </summary>
        public object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                Parse(value == null ? string.Empty : value.ToString());
                Invalidate();
            }
        }

        /// <summary>
        /// Draws the paragraphs, one line each, aligned within the label's width.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            int y = 0;
            foreach (Paragraph paragraph in _paragraphs)
            {
                List<Font> fonts = new List<Font>();
                List<int> widths = new List<int>();
                int total = 0;
                int lineHeight = Font.Height;
                foreach (Run run in paragraph.Runs)
                {
                    FontStyle style = Font.Style;
                    if (run.Italic)
                        style |= FontStyle.Italic;
                    if (run.Bold)
                        style |= FontStyle.Bold;
                    Font font = new Font(Font, style);
                    int width = TextRenderer.MeasureText(e.Graphics, run.Text, font, new Size(int.MaxValue, int.MaxValue), flags).Width;
                    fonts.Add(font);
                    widths.Add(width);
                    total += width;
                    lineHeight = Math.Max(lineHeight, font.Height);
                }

                int x = 0;
                if (paragraph.Alignment == HorizontalAlignment.Right)
                    x = Width - total;
                else if (paragraph.Alignment == HorizontalAlignment.Center)
                    x = (Width - total) / 2;
                for (int i = 0; i < paragraph.Runs.Count; i++)
                {
                    Run run = paragraph.Runs[i];
                    Color color = run.Color.IsEmpty ? ForeColor : run.Color;
                    TextRenderer.DrawText(e.Graphics, run.Text, fonts[i], new Point(x, y), color, flags);
                    x += widths[i];
                    fonts[i].Dispose();
                }
                y += lineHeight;
            }
        }

        /// <summary>
        /// Splits the markup into paragraphs of styled runs and sets Text to the plain text.
        /// </summary>
        private void Parse(string markup)
        {
            _paragraphs = new List<Paragraph>();
            Stack<Run> spans = new Stack<Run>();
            Paragraph paragraph = null;
            StringBuilder plain = new StringBuilder();
            int position = 0;
            foreach (Match tag in TagPattern.Matches(markup))
            {
                AddText(ref paragraph, spans, markup.Substring(position, tag.Index - position), plain);
                position = tag.Index + tag.Length;
                bool closing = tag.Groups[1].Value.Length > 0;
                string name = tag.Groups[2].Value.ToLowerInvariant();
                Dictionary<string, string> style = ParseStyle(tag.Groups[3].Value);
                if (name == "p")
                {
                    paragraph = null;
                    if (!closing)
                    {
                        paragraph = new Paragraph();
                        string align;
                        if (style.TryGetValue("text-align", out align))
                        {
                            if (string.Equals(align, "right", StringComparison.OrdinalIgnoreCase))
                                paragraph.Alignment = HorizontalAlignment.Right;
                            else if (string.Equals(align, "center", StringComparison.OrdinalIgnoreCase))
                                paragraph.Alignment = HorizontalAlignment.Center;
                        }
                        _paragraphs.Add(paragraph);
                    }
                }
                else if (name == "span")
                {
                    if (closing)
                    {
                        if (spans.Count > 0)
                            spans.Pop();
                    }
                    else
                    {
                        Run span = spans.Count > 0 ? spans.Peek().Copy() : new Run();
                        string value;
                        if (style.TryGetValue("color", out value))
                            span.Color = ColorTranslator.FromHtml(value);
                        if (style.TryGetValue("font-style", out value))
                            span.Italic = string.Equals(value, "italic", StringComparison.OrdinalIgnoreCase);
                        if (style.TryGetValue("font-weight", out value))
                            span.Bold = string.Equals(value, "bold", StringComparison.OrdinalIgnoreCase);
                        spans.Push(span);
                    }
                }
            }
            AddText(ref paragraph, spans, markup.Substring(position), plain);
            base.Text = plain.ToString();
        }

        /// <summary>
        /// Adds text between tags as a run styled by the innermost span, opening a left-aligned
        /// paragraph when the text is outside one.
        /// </summary>
        private void AddText(ref Paragraph paragraph, Stack<Run> spans, string text, StringBuilder plain)
        {
            if (text.Length == 0)
                return;
            text = text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"")
                .Replace("&nbsp;", " ").Replace("&amp;", "&");
            if (paragraph == null)
            {
                paragraph = new Paragraph();
                _paragraphs.Add(paragraph);
            }
            Run run = spans.Count > 0 ? spans.Peek().Copy() : new Run();
            run.Text = text;
            paragraph.Runs.Add(run);
            plain.Append(text);
        }

        /// <summary>
        /// Reads the style attribute of a tag into lower-case property names and their values.
        /// </summary>
        private static Dictionary<string, string> ParseStyle(string attributes)
        {
            Dictionary<string, string> style = new Dictionary<string, string>();
            Match match = StylePattern.Match(attributes);
            if (!match.Success)
                return style;
            foreach (string declaration in match.Groups[1].Value.Split(';'))
            {
                int colon = declaration.IndexOf(':');
                if (colon > 0)
                    style[declaration.Substring(0, colon).Trim().ToLowerInvariant()] = declaration.Substring(colon + 1).Trim();
            }
            return style;
        }

        /// <summary>
        /// One line of runs with its alignment.
        /// </summary>
        private class Paragraph
        {
            public HorizontalAlignment Alignment = HorizontalAlignment.Left;
            public List<Run> Runs = new List<Run>();
        }

        /// <summary>
        /// Text drawn in one colour and font style; Color.Empty means ForeColor.
        /// </summary>
        private class Run
        {
            public string Text;
            public Color Color = Color.Empty;
            public bool Italic;
            public bool Bold;

            public Run Copy()
            {
                Run run = new Run();
                run.Color = Color;
                run.Italic = Italic;
                run.Bold = Bold;
                return run;
            }
        }
    }
}
