// Stand-in for AvalonEdit (not served by the NuGet registry here): the text area with its caret and selection; no rendering, no input handling.
using System;
using ICSharpCode.AvalonEdit.Document;

namespace ICSharpCode.AvalonEdit.Editing
{
    /// <summary>Holds a document with its caret and selection (a plain class, not a control).</summary>
    public class TextArea
    {
        public TextArea(TextDocument document)
        {
            Document = document ?? throw new ArgumentNullException(nameof(document));
            Caret = new Caret(this);
            Selection = new Selection(this);
            Document.Changed += OnDocumentChanged;
        }

        public TextDocument Document { get; }

        public Caret Caret { get; }

        public Selection Selection { get; }

        // Moves caret and selection along with a change, as if they were anchored in the text.
        private void OnDocumentChanged(object sender, DocumentChangeEventArgs e)
        {
            int start = MapOffset(Selection.StartOffset, e);
            Selection.Set(start, MapOffset(Selection.StartOffset + Selection.Length, e) - start);
            Caret.Offset = MapOffset(Caret.Offset, e);
        }

        // Offsets before the change stay, offsets after it shift, offsets inside the removed text
        // are kept within the inserted text; text inserted exactly at an offset ends up before it.
        private static int MapOffset(int offset, DocumentChangeEventArgs e)
        {
            if (offset < e.Offset)
                return offset;
            if (offset >= e.Offset + e.RemovedText.Length)
                return offset + e.InsertedText.Length - e.RemovedText.Length;
            return Math.Min(offset, e.Offset + e.InsertedText.Length);
        }
    }

    /// <summary>The caret of a text area: an offset, also seen as 1-based line and column.</summary>
    public class Caret
    {
        private readonly TextArea textArea;
        private int offset;

        internal Caret(TextArea textArea)
        {
            this.textArea = textArea;
        }

        /// <summary>Raised when the offset changes.</summary>
        public event EventHandler PositionChanged;

        /// <summary>The caret offset, clamped to the document.</summary>
        public int Offset
        {
            get { return offset; }
            set
            {
                value = Math.Max(0, Math.Min(value, textArea.Document.TextLength));
                if (value == offset)
                    return;
                offset = value;
                PositionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>1-based line; setting it keeps the column, clamped to the new line.</summary>
        public int Line
        {
            get { return textArea.Document.GetLocation(Offset).Line; }
            set { MoveTo(value, Column); }
        }

        /// <summary>1-based column; setting it stays on the line, clamped to it.</summary>
        public int Column
        {
            get { return textArea.Document.GetLocation(Offset).Column; }
            set { MoveTo(Line, value); }
        }

        public TextViewPosition Position
        {
            get
            {
                TextLocation location = textArea.Document.GetLocation(Offset);
                return new TextViewPosition(location.Line, location.Column);
            }
        }

        /// <summary>No-op: nothing is rendered.</summary>
        public void BringCaretToView()
        {
        }

        /// <summary>No-op: nothing is rendered.</summary>
        public void Show()
        {
        }

        private void MoveTo(int line, int column)
        {
            TextDocument document = textArea.Document;
            DocumentLine target = document.Lines[Math.Max(1, Math.Min(line, document.LineCount)) - 1];
            Offset = target.Offset + Math.Max(0, Math.Min(column - 1, target.Length));
        }
    }

    /// <summary>The selected range of a text area (start and length, possibly empty).</summary>
    public class Selection
    {
        private readonly TextArea textArea;

        internal Selection(TextArea textArea)
        {
            this.textArea = textArea;
        }

        internal int StartOffset { get; private set; }

        internal int Length { get; private set; }

        public bool IsEmpty => Length == 0;

        /// <summary>The selected text of the given document.</summary>
        public string GetText(TextDocument document)
        {
            int start = Math.Min(StartOffset, document.TextLength);
            return document.GetText(start, Math.Min(Length, document.TextLength - start));
        }

        /// <summary>Replaces the selection (or inserts at the caret when it is empty) with newText,
        /// then leaves the selection empty and the caret after the new text.</summary>
        public void ReplaceSelectionWithText(TextArea textArea, string newText)
        {
            newText = newText ?? "";
            int start = IsEmpty ? textArea.Caret.Offset : StartOffset;
            textArea.Document.Replace(start, IsEmpty ? 0 : Length, newText);
            textArea.Selection.Set(start + newText.Length, 0);
            textArea.Caret.Offset = start + newText.Length;
        }

        // Sets the range, clamped to the document.
        internal void Set(int start, int length)
        {
            int textLength = textArea.Document.TextLength;
            StartOffset = Math.Max(0, Math.Min(start, textLength));
            Length = Math.Max(0, Math.Min(length, textLength - StartOffset));
        }
    }
}
