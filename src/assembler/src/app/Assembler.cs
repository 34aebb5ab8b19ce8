using System;
using System.Collections.Generic;

#region Column Alignment

internal static partial class ColumnAligner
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
            if (line.Count > 0 && line[0].IsLabel && line[0].Text.Length > maxLabel) maxLabel = line[0].Text.Length;
        }

        // correct line Indents
        int maxComment = 0;
        List<string> new_source = new List<string>();
        foreach (var line in lines)
        {
            string newline = string.Empty;
            if (line.Count > 0)
            {
                if (line[0].IsLabel) newline = line[0].Text.PadRight(maxLabel);
                else if (line[0].IsDirective) newline = new string(' ', maxLabel + (maxLabel == 0 ? 0 : 1)) + line[0].Text.PadRight(4);
                else newline = new string(' ', maxLabel + (maxLabel == 0 ? 0 : 1)) + line[0].Text;
                Token prev = line[0];
                for (int i = 1; i < line.Count; i++)
                {
                    if (line[i].IsComment || line[i].IsLabel || line[i].IsDirective) newline += ' ' + line[i].Text;
                    else newline += (prev.IsLabel || prev.IsDirective) ? ' ' + line[i].Text : line[i].Text;
                    prev = line[i];
                }
            }
            new_source.Add(newline.TrimEnd());
            Line l1 = new Line(newline);
            if (l1.Count > 1 && l1[l1.Count - 1].IsComment && l1[l1.Count - 1].Pos > maxComment) maxComment = l1[l1.Count - 1].Pos;
        }

        // align comments
        for (int i = 0; i < new_source.Count; i++)
        {
            Line l1 = new Line(new_source[i]);
            if (l1.Count > 1 && l1[l1.Count - 1].IsComment)
                new_source[i] = new_source[i].Insert(l1[l1.Count - 1].Pos, new string(' ', maxComment - l1[l1.Count - 1].Pos));
        }

        return new_source;
    }

    #region Implementation

    private sealed partial class Line
    {
        private List<Token> m_tokens = new List<Token>();

        public Line(string src)
        {
            string line = src.Replace('\t', ' ');
            int idx, n = 0;
            while (n < line.Length)
            {
                for (; n < line.Length && line[n] == ' '; n++) ;
                idx = n;
                if (n >= line.Length) break;
                string token = string.Empty;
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
                    if (n < line.Length && line[n] == ':') token += line[n++];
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
                    token = token.ToUpper();
                }
                else if (line[n] == '%')
                {
                    token = (line[n++]).ToString();
                    while (n < line.Length && (
                        line[n] == '0' ||
                        line[n] == '1')) token += line[n++];
                }
                else if (line[n] == '"')
                {
                    token = (line[n++]).ToString();
                    while (n < line.Length && line[n] != '"') token += line[n++];
                    if (n < line.Length) token += line[n++];
                    else token += '"';
                }
                else
                {
                    token = (line[n++]).ToString();
                }
                m_tokens.Add(new Token(token, idx));
            }
        }
    }

    private sealed partial class Token
    {
        private string m_text;
        private int m_idx;

        public Token(string text, int index)
        {
            m_text = text;
            m_idx = index;
        }
    }
    #endregion
}
#endregion
