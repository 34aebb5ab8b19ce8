/*
 * Scans a document line by line and pairs opening and closing keyword lines of two kinds, block
 * and loop, into NewFolding ranges for AvalonEdit. An opening line pushes its end offset and kind
 * onto a stack, and a matching closing line pops it and records a folding that ends near the
 * closing keyword. A closing line found with an empty stack, or with an opener of the other kind
 * on top, stops the scan and reports an error offset. The foldings are sorted by start offset
 * before they are returned.
 */
using System;
using System.Collections.Generic;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Folding;

#region Block Folding

/// <summary>
/// Folding strategy for paired block delimiters
/// </summary>
sealed class BlockFoldingStrategy : AbstractFoldingStrategy
{
    public override IEnumerable<NewFolding> CreateNewFoldings(TextDocument document, out int firstErrorOffset)
    {
        // -1 means no mismatch was found; openers still on the stack when the loop ends produce no
        // folding and no error.
        firstErrorOffset = -1;

        // Create a Stack to hold our tag delimiter offsets
        Stack<OpenBlock> delimiterStack = new Stack<OpenBlock>();
        // Create the List that holds our foldings
        List<NewFolding> newFoldings = new List<NewFolding>();

        foreach (var line in document.Lines)
        {
            // Leading whitespace is trimmed and case is lowered, so keywords match at any indent
            // and in any case; txt.Length is used later to find where the trimmed text starts in
            // the document.
            string txt = document.Text.Substring(line.Offset, line.Length).TrimStart().ToLowerInvariant();
            try
            {
                if (txt.StartsWith(StringTable.ResolveString(-1879175461)) || txt.StartsWith(StringTable.ResolveString(-1879175510)))
                {
                    // The fold starts just after the last character of the opening line.
                    delimiterStack.Push(new OpenBlock(line.Offset + line.Length, OpenBlock.BlockKind.Block));
                }
                else if (txt.StartsWith(StringTable.ResolveString(-1879176993)))
                {
                    // Peek throws InvalidOperationException on an empty stack, and a kind mismatch
                    // throws here; both cases reach the catch below.
                    if (delimiterStack.Peek().Type != OpenBlock.BlockKind.Block) throw new Exception();
                    // The end offset is the line start plus its leading whitespace, plus the
                    // keyword's index in txt, plus one. For example, a line at offset 100 with
                    // length 10 and 4 leading spaces gives 100+10-6=104, the keyword index is 0,
                    // so the end is 105.
                    newFoldings.Add(new NewFolding(delimiterStack.Pop().Offset, line.Offset + line.Length - txt.Length + txt.IndexOf(StringTable.ResolveString(-1879176993)) + 1));
                }
                else if (txt.StartsWith(StringTable.ResolveString(-1879179132)))
                {
                    delimiterStack.Push(new OpenBlock(line.Offset + line.Length, OpenBlock.BlockKind.Loop));
                }
                else if (txt.StartsWith(StringTable.ResolveString(-1879179116)))
                {
                    if (delimiterStack.Peek().Type != OpenBlock.BlockKind.Loop) throw new Exception();
                    // This uses the same end computation as the block case, but adds 12 past the
                    // keyword position.
                    newFoldings.Add(new NewFolding(delimiterStack.Pop().Offset, line.Offset + line.Length - txt.Length + txt.IndexOf(StringTable.ResolveString(-1879179116)) + 12));
                }
            } catch {
                // Reports the offset of the innermost open block, or this line's offset when
                // nothing is open, then abandons the scan; foldings found so far are still
                // returned.
                firstErrorOffset = (delimiterStack.Count > 0 ? delimiterStack.Pop().Offset : line.Offset);
                break;
            }
        }

        // sort
        newFoldings.Sort((f1, f2) => f1.StartOffset.CompareTo(f2.StartOffset));

        // Inner blocks close first and are added first, so sorting by start offset puts outer
        // foldings before the ones nested inside them.
        return newFoldings;
    }

    /// <summary>
    /// An immutable record of an unclosed opener: where its fold will start and which closing kind
    /// may end it.
    /// </summary>
    private sealed class OpenBlock
    {
        private int m_offset;
        private BlockKind m_kind;

        public OpenBlock(int offset, BlockKind kind)
        {
            m_offset = offset;
            m_kind = kind;
        }

        public int Offset
        {
            get { return m_offset; }
        }

        public BlockKind Type
        {
            get { return m_kind; }
        }

        public enum BlockKind
        {
            Block = 0,
            Loop = 1
        }
    }
}

#endregion
