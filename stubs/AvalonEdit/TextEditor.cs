// Stand-in for AvalonEdit (not served by the NuGet registry here): the editor control and its options; no rendering, no input handling.
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Highlighting;

namespace ICSharpCode.AvalonEdit
{
    /// <summary>Editor options.</summary>
    public class TextEditorOptions
    {
        public int IndentationSize { get; set; } = 4;

        /// <summary>IndentationSize spaces.</summary>
        public string IndentationString => new string(' ', IndentationSize);
    }

    /// <summary>The editor control: a WPF control around a TextArea; it draws nothing and takes no input.</summary>
    public class TextEditor : Control
    {
        public TextEditor()
        {
            TextArea = new TextArea(new TextDocument());
            Options = new TextEditorOptions();
            Document.Changed += (sender, e) => IsModified = true;
        }

        public TextDocument Document => TextArea.Document;

        public TextArea TextArea { get; }

        public TextEditorOptions Options { get; }

        public IHighlightingDefinition SyntaxHighlighting { get; set; }

        /// <summary>Set by every document change.</summary>
        public bool IsModified { get; set; }

        /// <summary>The whole text; setting it puts the caret at 0 and clears the undo history.</summary>
        public string Text
        {
            get { return Document.Text; }
            set
            {
                Document.Text = value;
                Select(0, 0);
                Document.ClearUndoHistory();
            }
        }

        public string SelectedText => TextArea.Selection.GetText(Document);

        /// <summary>The start of the selection; the caret offset when the selection is empty.</summary>
        public int SelectionStart
        {
            get { return TextArea.Selection.IsEmpty ? CaretOffset : TextArea.Selection.StartOffset; }
            set { Select(value, SelectionLength); }
        }

        public int SelectionLength
        {
            get { return TextArea.Selection.Length; }
            set { Select(SelectionStart, value); }
        }

        public int CaretOffset
        {
            get { return TextArea.Caret.Offset; }
            set { TextArea.Caret.Offset = value; }
        }

        public int LineCount => Document.LineCount;

        public bool CanUndo => Document.CanUndo;

        public bool CanRedo => Document.CanRedo;

        public void Undo()
        {
            Document.Undo();
        }

        public void Redo()
        {
            Document.Redo();
        }

        public void Cut()
        {
            if (TextArea.Selection.IsEmpty)
                return;
            Clipboard.SetText(SelectedText);
            TextArea.Selection.ReplaceSelectionWithText(TextArea, "");
        }

        public void Copy()
        {
            if (!TextArea.Selection.IsEmpty)
                Clipboard.SetText(SelectedText);
        }

        public void Paste()
        {
            if (Clipboard.ContainsText())
                TextArea.Selection.ReplaceSelectionWithText(TextArea, Clipboard.GetText());
        }

        public void SelectAll()
        {
            Select(0, Document.TextLength);
        }

        /// <summary>Reads the file; clears the undo history.</summary>
        public void Load(string fileName)
        {
            Text = File.ReadAllText(fileName);
            IsModified = false;
        }

        public void Save(string fileName)
        {
            File.WriteAllText(fileName, Text);
            IsModified = false;
        }

        // Selects [start, start + length) clamped to the document and puts the caret at its end.
        private void Select(int start, int length)
        {
            TextArea.Selection.Set(start, length);
            TextArea.Caret.Offset = TextArea.Selection.StartOffset + TextArea.Selection.Length;
        }
    }
}
