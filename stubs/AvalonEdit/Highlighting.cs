// Stand-in for AvalonEdit (not served by the NuGet registry here): the highlighting definition types, kept as data only; no rendering, no input handling.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Media;

namespace ICSharpCode.AvalonEdit.Rendering
{
    /// <summary>Marker only: nothing is rendered.</summary>
    public interface ITextRunConstructionContext
    {
    }
}

namespace ICSharpCode.AvalonEdit.Highlighting
{
    using ICSharpCode.AvalonEdit.Rendering;

    /// <summary>
    /// Unlike AvalonEdit's definition interface, this stub's interface has no Properties
    /// dictionary.
    /// </summary>
    public interface IHighlightingDefinition
    {
        string Name { get; }

        HighlightingRuleSet MainRuleSet { get; }

        HighlightingRuleSet GetNamedRuleSet(string name);

        HighlightingColor GetNamedColor(string name);

        IEnumerable<HighlightingColor> NamedHighlightingColors { get; }
    }

    /// <summary>
    /// Only name, foreground, weight and style exist here, while AvalonEdit's HighlightingColor
    /// also carries background and other formatting.
    /// </summary>
    public class HighlightingColor
    {
        public string Name { get; set; }

        public HighlightingBrush Foreground { get; set; }

        public FontWeight? FontWeight { get; set; }

        public FontStyle? FontStyle { get; set; }
    }

    public abstract class HighlightingBrush
    {
        public abstract Brush GetBrush(ITextRunConstructionContext context);
    }

    public class HighlightingRuleSet
    {
        public string Name { get; set; }

        public IList<HighlightingSpan> Spans { get; } = new List<HighlightingSpan>();

        public IList<HighlightingRule> Rules { get; } = new List<HighlightingRule>();
    }

    public class HighlightingSpan
    {
        public Regex StartExpression { get; set; }

        public Regex EndExpression { get; set; }

        public HighlightingColor SpanColor { get; set; }

        public HighlightingRuleSet RuleSet { get; set; }
    }

    public class HighlightingRule
    {
        public Regex Regex { get; set; }

        public HighlightingColor Color { get; set; }
    }
}
