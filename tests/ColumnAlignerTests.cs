/*
 * Checks that AlignColumns puts labels, mnemonics, operands and comments into shared columns; with
 * the 6-character "loop: " label every line starts its mnemonic at column 6.
 */
using System.Collections.Generic;
using Xunit;

public class ColumnAlignerTests
{
    [Fact]
    public void AlignsLabelsMnemonicsOperandsAndComments()
    {
        List<string> aligned = ColumnAligner.AlignColumns(new List<string> { "loop: djnz loop ; again", "ld a,(hl)", "\tret ; done", "" });

        Assert.Equal(new List<string> {
            "loop: djnz loop ; again",
            "      ld   a,(hl)",
            "      ret       ; done",
            "" }, aligned);
    }

    [Fact]
    public void WithoutLabelsStartsAtTheFirstColumn()
    {
        // Leading spaces are dropped and case is normalised, so LD A becomes ld a while the hex
        // digits after # become upper case; a quoted string stays as it is.
        List<string> aligned = ColumnAligner.AlignColumns(new List<string> { "  LD A,#ff ; load", "  \"text\"" });

        Assert.Equal(new List<string> { "ld   a,#FF ; load", "\"text\"" }, aligned);
    }
}
