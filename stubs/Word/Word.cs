// Stand-in for Word's object model (Microsoft.Office.Interop.Word), which is not to be had here: only the
// members the add-in calls, working on a real document, a RichTextBox that the host window shows. Fonts,
// colours and alignment go to the text as far as a RichTextBox shows them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    public enum WdUnderline
    {
        wdUnderlineNone = 0,
        wdUnderlineSingle = 1
    }

    public enum WdReadingOrder
    {
        wdReadingOrderRtl = 0,
        wdReadingOrderLtr = 1
    }

    public enum WdParagraphAlignment
    {
        wdAlignParagraphLeft = 0,
        wdAlignParagraphCenter = 1,
        wdAlignParagraphRight = 2,
        wdAlignParagraphJustify = 3
    }

    public enum WdLineSpacing
    {
        wdLineSpaceSingle = 0,
        wdLineSpaceDouble = 2
    }

    public enum WdColor
    {
    }

    public delegate void ApplicationEvents4_WindowSelectionChangeEventHandler(Selection Sel);

    public class Application
    {
        private int _busy;

        public Application(RichTextBox document)
        {
            Document = document;
            Selection = new Selection(this);
            document.SelectionChanged += (s, e) =>
            {
                if (_busy == 0)
                {
                    WindowSelectionChange?.Invoke(Selection);
                }
            };
        }

        /// <summary>The document window's text.</summary>
        internal RichTextBox Document { get; }

        public Selection Selection { get; }

        public UndoRecord UndoRecord { get; } = new UndoRecord();

        public string Version => "16.0";

        /// <summary>Raised when the user moves the caret or the selection, not when the add-in does.</summary>
        public event ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange;

        /// <summary>Runs an edit of the add-in's with the selection changes it makes kept from WindowSelectionChange.</summary>
        internal void Edit(Action action)
        {
            _busy++;
            try
            {
                action();
            }
            finally
            {
                _busy--;
            }
        }

        /// <summary>Runs an action on the characters start..start+length, then puts the selection back.</summary>
        internal void OnSpan(int start, int length, Action action)
        {
            Edit(() =>
            {
                int selectionStart = Document.SelectionStart;
                int selectionLength = Document.SelectionLength;
                Document.Select(start, length);
                action();
                Document.Select(selectionStart, selectionLength);
            });
        }
    }

    /// <summary>Word's undo stack keeps the edits between Start and EndCustomRecord as one step named by the add-in.</summary>
    public class UndoRecord
    {
        public bool IsRecordingCustomRecord { get; private set; }

        public string CustomRecordName { get; private set; }

        public void StartCustomRecord(string Name)
        {
            CustomRecordName = Name;
            IsRecordingCustomRecord = true;
        }

        public void EndCustomRecord()
        {
            IsRecordingCustomRecord = false;
        }
    }

    /// <summary>The caret or the selected text; what is typed takes the font and paragraph format set on it.</summary>
    public class Selection
    {
        private readonly Application _application;

        internal Selection(Application application)
        {
            _application = application;
            Font = new Font(application, () => Start, () => _application.Document.SelectionLength);
            ParagraphFormat = new ParagraphFormat(application, () => Start, () => _application.Document.SelectionLength);
        }

        private int Start => _application.Document.SelectionStart;

        public Range Range => new Range(_application, Start, Start + _application.Document.SelectionLength);

        public Font Font { get; }

        public ParagraphFormat ParagraphFormat { get; }

        /// <summary>Types the text at the caret, in place of the selection.</summary>
        public void TypeText(string Text)
        {
            _application.Edit(() =>
            {
                int start = Start;
                _application.Document.SelectedText = Text;
                Font.ApplyTo(start, Text.Length);
                ParagraphFormat.ApplyTo(start, Text.Length);
                _application.Document.Select(start + Text.Length, 0);
            });
        }
    }

    public class Range
    {
        private readonly Application _application;
        private int _start;
        private int _end;

        internal Range(Application application, int start, int end)
        {
            _application = application;
            _start = start;
            _end = end;
            Font = new Font(application, () => Start, () => End - Start);
            ParagraphFormat = new ParagraphFormat(application, () => Start, () => End - Start);
        }

        private int Length => _application.Document.TextLength;

        /// <summary>Kept within the document, as Word keeps it.</summary>
        public int Start
        {
            get => _start;
            set
            {
                _start = Math.Max(0, Math.Min(value, Length));
                _end = Math.Max(_start, _end);
            }
        }

        public int End
        {
            get => _end;
            set
            {
                _end = Math.Max(0, Math.Min(value, Length));
                _start = Math.Min(_start, _end);
            }
        }

        public Font Font { get; }

        public ParagraphFormat ParagraphFormat { get; }

        /// <summary>The characters between Start and End; written, they are replaced and the range covers the new text.</summary>
        public string Text
        {
            get => _application.Document.Text.Substring(Start, End - Start);
            set
            {
                RichTextBox document = _application.Document;
                _application.Edit(() =>
                {
                    int selectionStart = document.SelectionStart;
                    int selectionLength = document.SelectionLength;
                    int oldEnd = End;
                    document.Select(Start, End - Start);
                    document.SelectedText = value;
                    _end = Start + value.Length;
                    if (selectionStart >= oldEnd)
                    {
                        selectionStart += _end - oldEnd;
                    }
                    else if (selectionStart > Start)
                    {
                        selectionStart = Start;
                        selectionLength = 0;
                    }

                    document.Select(selectionStart, selectionLength);
                });
            }
        }

        public void SetRange(int Start, int End)
        {
            this.End = End;
            this.Start = Start;
        }

        public void Select()
        {
            _application.Edit(() => _application.Document.Select(Start, End - Start));
        }
    }

    /// <summary>The colour as Word packs it: red + green * 256 + blue * 65536.</summary>
    public class ColorFormat
    {
        private readonly Action<Color> _set;

        internal ColorFormat(Action<Color> set)
        {
            _set = set;
        }

        public int RGB
        {
            set => _set(ColorTranslator.FromOle(value));
        }
    }

    public class Shading
    {
        private readonly Action<Color> _set;

        internal Shading(Action<Color> set)
        {
            _set = set;
        }

        public WdColor BackgroundPatternColor
        {
            set => _set(ColorTranslator.FromOle((int)value));
        }
    }

    /// <summary>
    /// The font of a span: each value written goes to the span's text at once and is kept, so that the
    /// selection gives it to what is typed next.
    /// </summary>
    public class Font
    {
        private readonly Application _application;
        private readonly Func<int> _start;
        private readonly Func<int> _length;
        private string _name;
        private float _size;
        private bool? _bold;
        private bool? _italic;
        private bool? _underline;
        private Color? _color;
        private Color? _backColor;

        internal Font(Application application, Func<int> start, Func<int> length)
        {
            _application = application;
            _start = start;
            _length = length;
            TextColor = new ColorFormat(c => { _color = c; Apply(); });
            Shading = new Shading(c => { _backColor = c; Apply(); });
        }

        public string NameBi { set { _name = value; Apply(); } }

        public float SizeBi { set { _size = value; Apply(); } }

        public int BoldBi { set { _bold = value != 0; Apply(); } }

        public int ItalicBi { set { _italic = value != 0; Apply(); } }

        public WdUnderline Underline { set { _underline = value != WdUnderline.wdUnderlineNone; Apply(); } }

        public ColorFormat TextColor { get; }

        public Shading Shading { get; }

        private void Apply()
        {
            ApplyTo(_start(), _length());
        }

        internal void ApplyTo(int start, int length)
        {
            if (length == 0)
            {
                return;
            }

            RichTextBox document = _application.Document;
            _application.OnSpan(start, length, () =>
            {
                System.Drawing.Font font = document.SelectionFont ?? document.Font;
                FontStyle style = font.Style;
                style = Style(style, FontStyle.Bold, _bold);
                style = Style(style, FontStyle.Italic, _italic);
                style = Style(style, FontStyle.Underline, _underline);
                document.SelectionFont = new System.Drawing.Font(_name ?? font.Name, _size > 0 ? _size : font.Size, style);
                if (_color.HasValue)
                {
                    document.SelectionColor = _color.Value;
                }

                if (_backColor.HasValue)
                {
                    document.SelectionBackColor = _backColor.Value;
                }
            });
        }

        private static FontStyle Style(FontStyle style, FontStyle flag, bool? on)
        {
            return on == null ? style : on.Value ? style | flag : style & ~flag;
        }
    }

    /// <summary>Alignment shows in the document; reading order and line spacing are kept, as a RichTextBox can't show them.</summary>
    public class ParagraphFormat
    {
        private readonly Application _application;
        private readonly Func<int> _start;
        private readonly Func<int> _length;
        private WdParagraphAlignment? _alignment;

        internal ParagraphFormat(Application application, Func<int> start, Func<int> length)
        {
            _application = application;
            _start = start;
            _length = length;
        }

        public WdParagraphAlignment Alignment
        {
            set
            {
                _alignment = value;
                ApplyTo(_start(), _length());
            }
        }

        public WdReadingOrder ReadingOrder { get; set; }

        public WdLineSpacing LineSpacingRule { get; set; }

        internal void ApplyTo(int start, int length)
        {
            // Mono's RichTextBox fails to align at a bare caret; the text typed there gets the alignment.
            if (_alignment == null || length == 0)
            {
                return;
            }

            HorizontalAlignment alignment = _alignment == WdParagraphAlignment.wdAlignParagraphCenter ? HorizontalAlignment.Center
                : _alignment == WdParagraphAlignment.wdAlignParagraphRight ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            _application.OnSpan(start, length, () =>
            {
                try
                {
                    _application.Document.SelectionAlignment = alignment;
                }
                catch (NullReferenceException)
                {
                    // Mono's RichTextBox loses its paragraph at times (Document.ParagraphStart); the text stays as it is.
                }
            });
        }
    }
}
