// Stand-in for AvalonEdit (not served by the NuGet registry here): the text document, its lines and its undo history; no rendering, no input handling.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ICSharpCode.AvalonEdit.Document
{
    /// <summary>A 1-based line and column in a document.</summary>
    public struct TextLocation
    {
        public TextLocation(int line, int column)
        {
            Line = line;
            Column = column;
        }

        public int Line { get; }

        public int Column { get; }
    }

    /// <summary>Describes one change: at Offset, RemovedText was replaced by InsertedText.</summary>
    public class DocumentChangeEventArgs : EventArgs
    {
        public DocumentChangeEventArgs(int offset, string removedText, string insertedText)
        {
            Offset = offset;
            RemovedText = removedText;
            InsertedText = insertedText;
        }

        public int Offset { get; }

        public string RemovedText { get; }

        public string InsertedText { get; }
    }

    /// <summary>One line of a document; a snapshot that is rebuilt after every change.</summary>
    public class DocumentLine
    {
        internal DocumentLine(int lineNumber, int offset, int length)
        {
            LineNumber = lineNumber;
            Offset = offset;
            Length = length;
        }

        public int LineNumber { get; }

        public int Offset { get; }

        /// <summary>Length without the line break.</summary>
        public int Length { get; }

        public int EndOffset => Offset + Length;

        public DocumentLine PreviousLine { get; internal set; }

        public DocumentLine NextLine { get; internal set; }
    }

    /// <summary>The text of an editor: lines, edits, change events and undo/redo.</summary>
    public class TextDocument
    {
        private string text = "";
        private List<DocumentLine> lines;
        private ReadOnlyCollection<DocumentLine> readOnlyLines;
        private readonly List<DocumentChangeEventArgs> undoList = new List<DocumentChangeEventArgs>();
        private readonly List<DocumentChangeEventArgs> redoList = new List<DocumentChangeEventArgs>();

        public TextDocument() : this("")
        {
        }

        public TextDocument(string text)
        {
            // A null text gives an empty document in this stub, unlike AvalonEdit, which throws
            // ArgumentNullException.
            this.text = text ?? "";
            BuildLines();
        }

        /// <summary>Raised after every change.</summary>
        public event EventHandler<DocumentChangeEventArgs> Changed;

        /// <summary>The whole text; setting it replaces the whole text as one change.</summary>
        public string Text
        {
            get { return text; }
            set { Replace(0, text.Length, value); }
        }

        public int TextLength => text.Length;

        public int LineCount => lines.Count;

        public IList<DocumentLine> Lines => readOnlyLines;

        public bool CanUndo => undoList.Count > 0;

        public bool CanRedo => redoList.Count > 0;

        public DocumentLine GetLineByOffset(int offset)
        {
            CheckRange(offset, 0);
            int low = 0, high = lines.Count - 1;
            while (low < high)
            {
                int mid = (low + high + 1) / 2;
                if (lines[mid].Offset <= offset)
                    low = mid;
                else
                    high = mid - 1;
            }
            return lines[low];
        }

        public TextLocation GetLocation(int offset)
        {
            DocumentLine line = GetLineByOffset(offset);
            return new TextLocation(line.LineNumber, offset - line.Offset + 1);
        }

        public string GetText(int offset, int length)
        {
            CheckRange(offset, length);
            return text.Substring(offset, length);
        }

        public void Insert(int offset, string text)
        {
            Replace(offset, 0, text);
        }

        public void Remove(int offset, int length)
        {
            Replace(offset, length, "");
        }

        public void Replace(int offset, int length, string text)
        {
            Apply(offset, length, text, true);
        }

        /// <summary>Reverts the last recorded change.</summary>
        public void Undo()
        {
            if (!CanUndo)
                return;
            DocumentChangeEventArgs change = undoList[undoList.Count - 1];
            undoList.RemoveAt(undoList.Count - 1);
            Apply(change.Offset, change.InsertedText.Length, change.RemovedText, false);
            redoList.Add(change);
        }

        /// <summary>Reapplies the last undone change.</summary>
        public void Redo()
        {
            if (!CanRedo)
                return;
            DocumentChangeEventArgs change = redoList[redoList.Count - 1];
            redoList.RemoveAt(redoList.Count - 1);
            Apply(change.Offset, change.RemovedText.Length, change.InsertedText, false);
            undoList.Add(change);
        }

        /// <summary>Forgets all recorded changes (e.g. after loading a file).</summary>
        public void ClearUndoHistory()
        {
            undoList.Clear();
            redoList.Clear();
        }

        private void Apply(int offset, int length, string newText, bool record)
        {
            CheckRange(offset, length);
            // A null replacement text counts as empty in this stub, so setting Text, Insert or
            // Replace with null just removes text, whereas AvalonEdit throws
            // ArgumentNullException.
            newText = newText ?? "";
            if (length == 0 && newText.Length == 0)
                return;
            var change = new DocumentChangeEventArgs(offset, text.Substring(offset, length), newText);
            text = text.Substring(0, offset) + newText + text.Substring(offset + length);
            BuildLines();
            if (record)
            {
                undoList.Add(change);
                redoList.Clear();
            }
            Changed?.Invoke(this, change);
        }

        private void CheckRange(int offset, int length)
        {
            if (offset < 0 || offset > text.Length)
                throw new ArgumentOutOfRangeException(nameof(offset), offset, "0 <= offset <= " + text.Length);
            if (length < 0 || offset + length > text.Length)
                throw new ArgumentOutOfRangeException(nameof(length), length, "0 <= length <= " + (text.Length - offset));
        }

        private void BuildLines()
        {
            var list = new List<DocumentLine>();
            int start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c != '\r' && c != '\n')
                    continue;
                int delimiter = (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') ? 2 : 1;
                list.Add(new DocumentLine(list.Count + 1, start, i - start));
                i += delimiter - 1;
                start = i + 1;
            }
            list.Add(new DocumentLine(list.Count + 1, start, text.Length - start));
            for (int i = 1; i < list.Count; i++)
            {
                list[i].PreviousLine = list[i - 1];
                list[i - 1].NextLine = list[i];
            }
            // Each change puts in a fresh set of DocumentLine objects, so lines fetched earlier
            // keep stale offsets and links; in AvalonEdit line objects are updated in place and
            // stay valid, and removed ones are marked by IsDeleted.
            lines = list;
            readOnlyLines = list.AsReadOnly();
        }
    }
}
