/*
 * Builds an AvalonEdit highlighting definition for ccz80 assembly programmatically. The
 * constructor turns eight style groups of the editor settings into named colours. It then fills a
 * single rule set with spans for comments and quoted text and with word and symbol rules, each
 * bound to one of those colours. The interface members at the end expose that one rule set and the
 * colour list to the editor. EditorForm builds a fresh instance each time settings are applied.
 */
using ICSharpCode.AvalonEdit.Highlighting;
using System.Collections.Generic;
using System.Windows.Media;

internal sealed class LanguageHighlighting : IHighlightingDefinition {
  /// <summary>
  /// Returns the same brush for every text run and ignores the rendering context, so each colour is
  /// a fixed settings value.
  /// </summary>
  private sealed class FixedColorBrush : HighlightingBrush {
    private Brush brush;
    public FixedColorBrush(Brush brush) { this.brush = brush; }
    public override Brush GetBrush(ICSharpCode.AvalonEdit.Rendering.ITextRunConstructionContext context) { return brush; }
  }

  private List<HighlightingColor> namedHighlightingColors = new List<HighlightingColor>();
  private HighlightingRuleSet mainRuleSet = new HighlightingRuleSet();
  internal LanguageHighlighting(EditorSettings cfg) {
    // GetNamedRuleSet finds the main set only by this name.
    this.mainRuleSet.Name = "CCZ80";

    // GetNamedColor looks colours up by the name given here, not by the variable that holds them.
    HighlightingColor commentColor = this.CreateColor("Comment", cfg.CommentBold(), cfg.CommentItalic(), cfg.CommentForeground());
    HighlightingColor typeColor = this.CreateColor("Int_Keyword", cfg.TypeBold(), cfg.TypeItalic(), cfg.TypeForeground());
    HighlightingColor keywordColor = this.CreateColor("Keyword", cfg.KeywordBold(), cfg.KeywordItalic(), cfg.KeywordForeground());
    HighlightingColor preprocessorColor = this.CreateColor("Int_PreProc", cfg.PreprocessorBold(), cfg.PreprocessorItalic(), cfg.PreprocessorForeground());
    HighlightingColor operatorColor = this.CreateColor("Instr", cfg.OperatorBold(), cfg.OperatorItalic(), cfg.OperatorForeground());
    HighlightingColor characterColor = this.CreateColor("Punctuation", cfg.CharacterBold(), cfg.CharacterItalic(), cfg.CharacterForeground());
    HighlightingColor errorColor = this.CreateColor("Register", cfg.ErrorBold(), cfg.ErrorItalic(), cfg.ErrorForeground());
    HighlightingColor methodColor = this.CreateColor("Macro", cfg.MethodBold(), cfg.MethodItalic(), cfg.MethodForeground());

    this.namedHighlightingColors.AddRange(new HighlightingColor[] { commentColor, typeColor, keywordColor, preprocessorColor, operatorColor, characterColor, errorColor, methodColor });

    // A '#' opens a comment that runs to the end of the line, because '$' matches where the line
    // text ends.
    this.mainRuleSet.Spans.Add(this.CreateSpan("#", "$", commentColor, null));
    // The boundaries let only whole mnemonics match. For 'cpdr' the engine tries CP and then CPD,
    // fails the closing boundary on each, and backtracks until CPDR matches. Case is ignored, so
    // 'ld' and 'LD' both take typeColor.
    this.mainRuleSet.Rules.Add(this.CreateRule(@"\b(?:ADC|ADD|AND|BIT|CCF|CP|CPD|CPDR|CPI|CPIR|CPL|DAA|DEC|DEFCONT|DEFGROUP|DEFINE|DEFLABELAT|DEFLABELCONT|DEFLABELVAR|DEFPAGE|DEFVARS|DEFVARSATCONTROLLEDPAGE|DI|DJNZ|DNEG|EI|EMIT|EMITSTR|EMITVARS|EMITVARSSTR|EX|EXX|GROUPADDR|HALT|IM|IN|IN0|INC|IND|INDR|INH|INI|INIR|INIRES|JP|JR|LD|LDD|LDDR|LDI|LDIR|LDIRES|LINE|MLT|MULT|NEG|NOP|OR|OTDM|OTDMR|OTIM|OTIMR|OTDR|OTIR|OUT|OUT0|OUTD|OUTI|RES|RET|RETI|RETN|RL|RLA|RLC|RLCA|RLD|RR|RRA|RRC|RRCA|RRD|RST|SBC|SET|SIS|SLL|SLP|SRA|SRL|SUB|TST|TSTIO|XOR)\b", typeColor, System.Text.RegularExpressions.RegexOptions.IgnoreCase));
    foreach (string word in new string[] { "ALIGN", "ASMPC", "BYTE", "DC", "DM", "DEFINED", "DEFC", "DB", "DEFB", "DS", "DEFINEDMACRO", "DEFM", "DW", "DEFW", "DHSTR", "GROUPSIZE", "HSTR", "INCLUDE", "ISASCUINT", "ISDIGIT", "ISNUMBER" }) {
      // Each word is used as a raw pattern, so it must stay free of regex metacharacters.
      this.mainRuleSet.Rules.Add(this.CreateRule("\\b" + word + "\\b", keywordColor, System.Text.RegularExpressions.RegexOptions.IgnoreCase));
    }
    // No alternative is a prefix of another, so the atomic group never blocks a match that plain
    // alternation would find.
    this.mainRuleSet.Rules.Add(this.CreateRule("\\b(?>IF|ELIF|ELSE|ENDIF|INCBIN|MESSAGE|MODULE|OVERLAY|SECT|ENDSECT|INT|FASTCALL|CALLEE|ARITHMETICUNSIGNEDRIGHTSHIFT)\\b", preprocessorColor, System.Text.RegularExpressions.RegexOptions.IgnoreCase));
    {
      HighlightingRuleSet set = new HighlightingRuleSet();
      set.Name = "Attr";
      set.Spans.Add(this.CreateSpan("Attribute", "\"", operatorColor, null));
      // Single-quoted text takes operatorColor, and its null rule set means nothing inside it is
      // highlighted further.
      this.mainRuleSet.Spans.Add(this.CreateSpan("'", "'", operatorColor, null));
      {
        HighlightingRuleSet set2 = new HighlightingRuleSet();
        set2.Name = "Attr";
        set2.Spans.Add(this.CreateSpan("Attribute", "\"", characterColor, null));
        // Inside double quotes only set2 applies instead of the main rules, so mnemonics and
        // symbols there keep characterColor.
        this.mainRuleSet.Spans.Add(this.CreateSpan("\"", "\"", characterColor, set2));
        {
          foreach (string word in new string[] { "$", "&", "^", "*", "(", ")", "-", "+", "=", "[", "]", "|", "!", ":", "," }) {
            // Regex.Escape makes each symbol a literal pattern, so '$', '*' and '(' match
            // themselves. For 'ld a,(hl)' the comma and both parentheses take errorColor.
            this.mainRuleSet.Rules.Add(this.CreateRule(System.Text.RegularExpressions.Regex.Escape(word), errorColor, System.Text.RegularExpressions.RegexOptions.IgnoreCase));
          }
          {
            foreach (string word in new string[] { "~", "/", ">", "<", "?", "#", "%", "." }) {
              // A second group of single-character literals, coloured with methodColor.
              this.mainRuleSet.Rules.Add(this.CreateRule(System.Text.RegularExpressions.Regex.Escape(word), methodColor, System.Text.RegularExpressions.RegexOptions.IgnoreCase));
            }
          }
        }
      }
    }
  }

  private HighlightingColor CreateColor(string name, bool bold, bool italic, Brush brush) {
    HighlightingColor color = new HighlightingColor();
    color.Name = name;
    // The normal weight and style are set explicitly when the flags are false, so a non-bold or
    // non-italic setting is still applied rather than left unset.
    color.FontWeight = bold ? System.Windows.FontWeights.Bold : System.Windows.FontWeights.Normal;
    color.FontStyle = italic ? System.Windows.FontStyles.Italic : System.Windows.FontStyles.Normal;
    color.Foreground = new FixedColorBrush(brush);
    return color;
  }

  private HighlightingSpan CreateSpan(string start, string end, HighlightingColor color, HighlightingRuleSet ruleSet) {
    HighlightingSpan span = new HighlightingSpan();
    // Span patterns are compiled without options, so they are case-sensitive, unlike the word
    // rules.
    span.StartExpression = new System.Text.RegularExpressions.Regex(start);
    span.EndExpression = new System.Text.RegularExpressions.Regex(end);
    span.SpanColor = color;
    span.RuleSet = ruleSet;
    return span;
  }

  private HighlightingRule CreateRule(string pattern, HighlightingColor color, System.Text.RegularExpressions.RegexOptions options) {
    HighlightingRule rule = new HighlightingRule();
    rule.Regex = new System.Text.RegularExpressions.Regex(pattern, options);
    rule.Color = color;
    return rule;
  }

  #region IHighlightingDefinition implementation
  public HighlightingColor GetNamedColor(string name) {
    // Linear search by exact, case-sensitive name; returns null when no colour has that name.
    foreach (HighlightingColor color in this.namedHighlightingColors)
      if (color.Name == name)
        return color;
    return null;
  }

  public HighlightingRuleSet GetNamedRuleSet(string name) {
    // Only the main set is reachable by name, and the nested sets are used only through their
    // spans.
    if (this.mainRuleSet.Name == name)
      return this.mainRuleSet;
    return null;
  }

  public HighlightingRuleSet MainRuleSet => mainRuleSet;

  public string Name => "ccz80 ASM";

  /// <summary>
  /// Hands out a copy, so callers cannot change the internal list.
  /// </summary>
  public IEnumerable<HighlightingColor> NamedHighlightingColors => this.namedHighlightingColors.ToArray();
  #endregion
}
