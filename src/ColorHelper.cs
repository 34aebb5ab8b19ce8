using System.Windows.Media;

/// <summary>Converts settings text and WinForms colours to and from WPF fonts and brushes.</summary>
internal static class ColorHelper
{
    public static FontFamily ParseFontFamily(string text)
    {
        return new FontFamily(text);
    }

    public static bool ParseBool(string text)
    {
        return bool.Parse(text);
    }

    /// <summary>Reads a solid brush's text, such as #FF000000.</summary>
    public static Brush ParseBrush(string text)
    {
        return new SolidColorBrush((Color)ColorConverter.ConvertFromString(text));
    }

    public static System.Drawing.Color ToDrawingColor(Brush brush)
    {
        // Only solid brushes are accepted; any other brush type fails this cast.
        Color color = ((SolidColorBrush)brush).Color;
        // Alpha is carried over, so translucent colours survive the round trip through ToBrush.
        return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
    }

    public static Brush ToBrush(System.Drawing.Color color)
    {
        return new SolidColorBrush(Color.FromArgb(color.A, color.R, color.G, color.B));
    }
}
