// Stand-in for AvalonEdit (not served by the NuGet registry here): the caret position struct; no rendering, no input handling.
namespace ICSharpCode.AvalonEdit
{
    /// <summary>A 1-based line and column.</summary>
    public struct TextViewPosition
    {
        /// <summary>
        /// No VisualColumn, unlike AvalonEdit.
        /// </summary>
        public TextViewPosition(int line, int column)
        {
            Line = line;
            Column = column;
        }

        public int Line { get; set; }

        public int Column { get; set; }
    }
}
