/*
 * Checks BlockFoldingStrategy against small scripts: braced blocks and loop … end_of_loop regions
 * must fold in start order with error offset -1, and a closing line with no matching opening must
 * be reported.
 */
using System.Collections.Generic;
using System.Linq;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Folding;
using Xunit;

public class BlockFoldingStrategyTests
{
    private static List<NewFolding> Fold(string text, out int firstErrorOffset)
    {
        return new BlockFoldingStrategy().CreateNewFoldings(new TextDocument(text), out firstErrorOffset).ToList();
    }

    [Fact]
    public void FoldsNestedBlocksAndLoopsInOrder()
    {
        string text = "function main()\n{\n  if (a == 1)\n  {\n    b = 2;\n  }\n  loop (10)\n    b = b + 1;\n  end_of_loop;\n}\n";

        List<NewFolding> foldings = Fold(text, out int firstErrorOffset);

        Assert.Equal(-1, firstErrorOffset);
        // Subtracting 1 from StartOffset shows that each folding starts just after the ")" of its
        // header line, and ends just past "}" or "end_of_loop;".
        Assert.Equal(new[] {
            (text.IndexOf(")\n{"), text.LastIndexOf('}') + 1),
            (text.IndexOf(")\n  {"), text.IndexOf("  }") + 3),
            (text.IndexOf(")\n    b = b"), text.IndexOf("end_of_loop;") + 12) },
            foldings.Select(f => (f.StartOffset - 1, f.EndOffset)));
    }

    [Fact]
    public void ReportsAnEndWithoutItsOpeningLine()
    {
        string unopened = "b = 1;\n}\n";
        Fold(unopened, out int firstErrorOffset);
        Assert.Equal(unopened.IndexOf('}'), firstErrorOffset);

        // A loop closed by "}" yields no foldings at all, not even for the valid function that
        // follows. The error offset is 8, the end of the "loop (3)" line, and not the position of
        // the brace.
        string mismatched = "loop (3)\n  b = 1;\n}\nfunction f()\n{\n}\n";
        Assert.Empty(Fold(mismatched, out firstErrorOffset));
        Assert.Equal("loop (3)".Length, firstErrorOffset);
    }
}
