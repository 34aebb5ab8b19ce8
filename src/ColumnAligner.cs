/*
 * Reformats lines of Z80 assembly source into columns. Each input line is tokenized into a Line of
 * Tokens. The longest leading label sets the width of the label column, other lines are indented
 * past it, and tokens are rejoined with spacing chosen by token kind. The rebuilt lines are
 * tokenized again to find the rightmost trailing comment, and a final pass pads each trailing
 * comment out to that column. One output line is produced per input line, with trailing spaces
 * removed.
 */
using System;
using System.Collections.Generic;

#region Column Alignment

internal static class ColumnAligner
{
    public static List<string> AlignColumns(List<string> src)
    {
        List<Line> lines = new List<Line>();
        foreach (string line in src)
        {
            lines.Add(new Line(line));
        }

        // find maximum label length
        int maxLabel = 0;
        foreach (var line in lines)
        {
            // Only a label in the first token counts; maxLabel stays 0 when no line has one, and
            // the separating space below is then dropped.
            if (line.Count > 0 && line[0].IsLabel && line[0].Text.Length > maxLabel) maxLabel = line[0].Text.Length;
        }

        // correct line Indents
        int maxComment = 0;
        List<string> newSource = new List<string>();
        foreach (var line in lines)
        {
            string newline = string.Empty;
            if (line.Count > 0)
            {
                // With maxLabel 5 from "loop:", the line "ld a,b" becomes six spaces, then "ld"
                // padded to four, then " a" because the previous token is a directive, giving "
                // ld   a,b".
                if (line[0].IsLabel) newline = line[0].Text.PadRight(maxLabel);
                else if (line[0].IsDirective) newline = new string(' ', maxLabel + (maxLabel == 0 ? 0 : 1)) + line[0].Text.PadRight(4);
                else newline = new string(' ', maxLabel + (maxLabel == 0 ? 0 : 1)) + line[0].Text;
                Token prev = line[0];
                for (int i = 1; i < line.Count; i++)
                {
                    // Other tokens are joined with no space unless they follow a label or
                    // directive, so "a , b" collapses to "a,b"; comments, labels and directives
                    // always get one leading space.
                    if (line[i].IsComment || line[i].IsLabel || line[i].IsDirective) newline += ' ' + line[i].Text;
                    else newline += (prev.IsLabel || prev.IsDirective) ? ' ' + line[i].Text : line[i].Text;
                    prev = line[i];
                }
            }
            // The line is tokenized again before trimming; TrimEnd changes nothing before the
            // trailing spaces, so a Pos found here matches the stored string.
            newSource.Add(newline.TrimEnd());
            Line aligned = new Line(newline);
            // Count > 1 skips lines that hold only a comment, so their column is neither measured
            // here nor shifted later.
            if (aligned.Count > 1 && aligned[aligned.Count - 1].IsComment && aligned[aligned.Count - 1].Pos > maxComment) maxComment = aligned[aligned.Count - 1].Pos;
        }

        // align comments
        for (int i = 0; i < newSource.Count; i++)
        {
            Line aligned = new Line(newSource[i]);
            // Inserts maxComment - Pos spaces just before the comment; the count is never negative
            // because maxComment was taken over these same lines.
            if (aligned.Count > 1 && aligned[aligned.Count - 1].IsComment)
                newSource[i] = newSource[i].Insert(aligned[aligned.Count - 1].Pos, new string(' ', maxComment - aligned[aligned.Count - 1].Pos));
        }

        return newSource;
    }

    #region Implementation

    /// <summary>
    /// Tokenizes one line; each Token keeps its start index, which AlignColumns uses to insert
    /// padding before a comment.
    /// </summary>
    private sealed class Line
    {
        private List<Token> m_tokens = new List<Token>();

        public Line(string src)
        {
            // Each tab becomes a single space, so token positions stay equal to indexes in the
            // source string.
            string line = src.Replace('\t', ' ');
            int idx, n = 0;
            while (n < line.Length)
            {
                for (; n < line.Length && line[n] == ' '; n++) ;
                idx = n;
                if (n >= line.Length) break;
                string token = string.Empty;
                // A comment takes the rest of the line, spaces included.
                if (line[n] == ';')
                {
                    while (n < line.Length) token += line[n++];
                }
                else if (
                    (line[n] >= 'A' && line[n] <= 'Z') ||
                    (line[n] >= 'a' && line[n] <= 'z') ||
                    line[n] == '_')
                {
                    while (n < line.Length && (
                        (line[n] >= 'A' && line[n] <= 'Z') ||
                        (line[n] >= 'a' && line[n] <= 'z') ||
                        (line[n] >= '0' && line[n] <= '9') ||
                        line[n] == '_')) token += line[n++];
                    // A colon right after an identifier joins the token, which is what makes
                    // IsLabel true.
                    if (n < line.Length && line[n] == ':') token += line[n++];
                    // Lowercasing lets IsDirective match mnemonics written in any case.
                    token = token.ToLower();
                }
                else if (line[n] >= '0' && line[n] <= '9')
                {
                    while (n < line.Length && (line[n] >= '0' && line[n] <= '9')) token += line[n++];
                }
                else if (line[n] == '#')
                {
                    token = (line[n++]).ToString();
                    while (n < line.Length && (
                        (line[n] >= '0' && line[n] <= '9') ||
                        (line[n] >= 'A' && line[n] <= 'F') ||
                        (line[n] >= 'a' && line[n] <= 'f'))) token += line[n++];
                    // Hex digits after '#' are uppercased.
                    token = token.ToUpper();
                }
                else if (line[n] == '%')
                {
                    // A '%' literal takes only the digits 0 and 1.
                    token = (line[n++]).ToString();
                    while (n < line.Length && (
                        line[n] == '0' ||
                        line[n] == '1')) token += line[n++];
                }
                else if (line[n] == '"')
                {
                    token = (line[n++]).ToString();
                    while (n < line.Length && line[n] != '"') token += line[n++];
                    // An unterminated string gets a closing quote appended, so the output line can
                    // be longer than the input.
                    if (n < line.Length) token += line[n++];
                    else token += '"';
                }
                else
                {
                    // Any other character, such as a comma or bracket, becomes a one-character
                    // token.
                    token = (line[n++]).ToString();
                }
                m_tokens.Add(new Token(token, idx));
            }
        }

        public int Count
        {
            get { return m_tokens.Count; }
        }

        public Token this[int index]
        {
            get { return m_tokens[index]; }
        }
    }

    /// <summary>
    /// Classifies token text by its last character, its first character or set membership; these
    /// checks are independent, so a token may match none of them.
    /// </summary>
    private sealed class Token
    {
        // Z80 mnemonics and assembler directives (their operands follow after one space)
        private static readonly HashSet<string> directives = new HashSet<string>(new string[] {
            "adc", "add", "and", "bit", "call", "ccf", "cp", "cpd", "cpdr", "cpi", "cpir", "cpl", "daa", "dec", "di", "djnz",
            "ei", "ex", "exx", "halt", "im", "in", "inc", "ind", "indr", "ini", "inir", "jp", "jr", "ld", "ldd", "lddr", "ldi",
            "ldir", "neg", "nop", "or", "otdr", "otir", "out", "outd", "outi", "pop", "push", "res", "ret", "reti", "retn",
            "rl", "rla", "rlc", "rlca", "rld", "rr", "rra", "rrc", "rrca", "rrd", "rst", "sbc", "scf", "set", "sla", "sll",
            "sra", "srl", "sub", "xor",
            "org", "equ", "db", "dw", "ds", "defb", "defw", "defs", "defm", "include", "incbin", "end" });

        private string m_text;
        private int m_idx;

        public Token(string text, int index)
        {
            m_text = text;
            m_idx = index;
        }

        public string Text
        {
            get { return m_text; }
        }

        /// <summary>Where the token starts in its line.</summary>
        public int Pos
        {
            get { return m_idx; }
        }

        public bool IsLabel
        {
            get { return m_text.EndsWith(":"); }
        }

        public bool IsComment
        {
            get { return m_text.StartsWith(";"); }
        }

        public bool IsDirective
        {
            get { return directives.Contains(m_text); }
        }
    }
    #endregion
}
#endregion
