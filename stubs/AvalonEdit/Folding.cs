// Stand-in for AvalonEdit (not served by the NuGet registry here): foldings are computed and kept, never drawn; no rendering, no input handling.
using System.Collections.Generic;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;

namespace ICSharpCode.AvalonEdit.Folding
{
    /// <summary>A foldable range of offsets.</summary>
    public class NewFolding
    {
        public NewFolding(int start, int end)
        {
            StartOffset = start;
            EndOffset = end;
        }

        public int StartOffset { get; set; }

        public int EndOffset { get; set; }
    }

    /// <summary>Keeps the foldings of a text area.</summary>
    public class FoldingManager
    {
        private List<NewFolding> foldings = new List<NewFolding>();

        private FoldingManager()
        {
        }

        public static FoldingManager Install(TextArea textArea)
        {
            return new FoldingManager();
        }

        public IEnumerable<NewFolding> AllFoldings => foldings.AsReadOnly();

        /// <summary>Replaces the kept foldings.</summary>
        public void UpdateFoldings(IEnumerable<NewFolding> newFoldings, int firstErrorOffset)
        {
            foldings = new List<NewFolding>(newFoldings ?? new NewFolding[0]);
        }
    }

    /// <summary>Computes foldings for a document.</summary>
    public abstract class AbstractFoldingStrategy
    {
        public abstract IEnumerable<NewFolding> CreateNewFoldings(TextDocument document, out int firstErrorOffset);

        public void UpdateFoldings(FoldingManager manager, TextDocument document)
        {
            IEnumerable<NewFolding> newFoldings = CreateNewFoldings(document, out int firstErrorOffset);
            manager.UpdateFoldings(newFoldings, firstErrorOffset);
        }
    }
}
