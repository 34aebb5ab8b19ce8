/*
 * Holds the editor's 49 settings (font, colours, auto-completion and indentation switches,
 * per-category syntax styles, and build paths) and keeps them in a text file beside the
 * executable. The constructor reads that file line by line and splits each line into a key and a
 * value. It maps the key to a number through GetKeyIndex and dispatches on that number to the
 * matching setter. Any failure, or a missing file, falls back to LoadDefaults. SaveSettings writes
 * the same 49 values back, one per line, so the key numbers, the switch cases and the slots of
 * SaveSettings's line array must stay aligned when a setting is added or removed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Windows.Media;

/// <summary>
/// Program.Main builds the instance that Program.GetSettings hands out. Its fields are plain
/// values, written by the constructor, LoadDefaults and the setters.
/// </summary>
public sealed class EditorSettings
{
    /// <summary>
    /// Maps each setting key to its setting number and is shared by all instances. It stays null
    /// until the first GetKeyIndex call builds it.
    /// </summary>
    private static Dictionary<string, int> keyIndex;

    /// <summary>
    /// Each field from here down is set by one switch case in the constructor and by one setter,
    /// and is written by one line of SaveSettings.
    /// </summary>
    private FontFamily editorFontFamily;
    private double fontSize;
    private bool fontItalic;
    private bool fontBold;
    /// <summary>
    /// Default text colours; LoadDefaults gives black text on a white background.
    /// </summary>
    private Brush defaultForeground;
    private Brush defaultBackground;
    /// <summary>
    /// Editing switches and the indent width; LoadDefaults turns both tab switches on and sets an
    /// indent of 2.
    /// </summary>
    private bool tabIndents;
    private bool useTabs;
    private bool autoCompleteDoBlock;
    private bool autoCompleteSingleQuote;
    private int indentSize;
    private bool autoCompleteDoubleQuote;
    private bool autoCompleteBracket;
    private bool autoCompleteQuote;
    private bool autoCompleteCurlyBrace;
    private bool bracketBlock;
    /// <summary>
    /// Highlight colours; LoadDefaults gives blue text on yellow.
    /// </summary>
    private Brush highlightForeground;
    private Brush highlightBackground;
    /// <summary>
    /// Each syntax category from here down to method has the same triple of foreground brush, bold
    /// flag and italic flag, and the triple keeps that order in the key numbers.
    /// </summary>
    private Brush commentForeground;
    private bool commentBold;
    private bool commentItalic;
    private Brush typeForeground;
    private bool typeBold;
    private bool typeItalic;
    private Brush keywordForeground;
    private bool keywordBold;
    private bool keywordItalic;
    private Brush preprocessorForeground;
    private bool preprocessorBold;
    private bool preprocessorItalic;
    private Brush operatorForeground;
    private bool operatorBold;
    private bool operatorItalic;
    private Brush characterForeground;
    private bool characterBold;
    private bool characterItalic;
    private Brush errorForeground;
    private bool errorBold;
    private bool errorItalic;
    private Brush methodForeground;
    private bool methodBold;
    private bool methodItalic;
    /// <summary>
    /// Build and project settings; LoadDefaults sets optimizationLevel to 0 and leaves the three
    /// path strings below empty.
    /// </summary>
    private string compilerPath;
    private int optimizationLevel;
    private bool autoSave;
    private bool multipleCodeBlocks;
    private string mainSourceFile;
    private string libraryFolder;
    private string outputFolder;

    /// <summary>
    /// Loads settings from the file if it exists and otherwise uses defaults. Lines are applied in
    /// file order, so a key repeated later wins. A key absent from a file that otherwise loads
    /// leaves its field at the type default (null, false or zero), because LoadDefaults runs only
    /// when the file is missing or loading throws.
    /// </summary>
    public EditorSettings()
    {
        // The existence check and the later read are separate steps, so a file removed in between
        // makes ReadAllLines throw, and the catch below turns that into defaults.
        if (File.Exists(SettingsFilePath()))
        {
            try
            {
                string[] parts;
                // ReadAllLines loads the whole file before the loop starts; SettingsFilePath is
                // computed again for each call.
                foreach (string line in File.ReadAllLines(SettingsFilePath()))
                {
                    // Every character of the resolved separator string counts as a separator, and
                    // the count of 2 keeps any later separators inside the value, so a path value
                    // stays whole. A line with no separator yields one part, and the later
                    // parts[1] throws into the catch.
                    parts = line.Split(StringTable.ResolveString(-1879175328).ToCharArray(), 2);
                    int index;
                    // An unknown key aborts the whole load through the catch rather than being
                    // skipped, so one bad line discards every value read before it.
                    if (!GetKeyIndex().TryGetValue(parts[0], out index))
                        throw new Exception();
                    // Each case number equals the value GetKeyIndex stores for that key and the
                    // slot SaveSettings uses for the same setting.
                    switch (index)
                    {
                        case 0:
                            // Parsing of font family, brush and bool text is left to ColorHelper,
                            // and any exception it throws ends the load the same way.
                            EditorFontFamily(ColorHelper.ParseFontFamily(parts[1]));
                            break;
                        case 1:
                            // Parsed with int.Parse, so the text must be a whole number in the
                            // current culture; the result is widened to double for the setter.
                            FontSize(int.Parse(parts[1]));
                            break;
                        case 2:
                            FontItalic(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 3:
                            FontBold(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 4:
                            DefaultForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 5:
                            DefaultBackground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 6:
                            TabIndents(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 7:
                            UseTabs(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 8:
                            AutoCompleteDoBlock(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 9:
                            AutoCompleteSingleQuote(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 10:
                            IndentSize(int.Parse(parts[1]));
                            break;
                        case 11:
                            AutoCompleteDoubleQuote(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 12:
                            AutoCompleteBracket(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 13:
                            AutoCompleteQuote(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 14:
                            AutoCompleteCurlyBrace(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 15:
                            BracketBlock(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 16:
                            HighlightForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 17:
                            HighlightBackground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 18:
                            CommentForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 19:
                            CommentBold(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 20:
                            CommentItalic(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 21:
                            TypeForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 22:
                            TypeBold(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 23:
                            TypeItalic(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 24:
                            KeywordForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 25:
                            KeywordBold(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 26:
                            KeywordItalic(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 27:
                            PreprocessorForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 28:
                            PreprocessorBold(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 29:
                            PreprocessorItalic(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 30:
                            OperatorForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 31:
                            OperatorBold(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 32:
                            OperatorItalic(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 33:
                            CharacterForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 34:
                            CharacterBold(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 35:
                            CharacterItalic(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 36:
                            ErrorForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 37:
                            ErrorBold(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 38:
                            ErrorItalic(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 39:
                            MethodForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 40:
                            MethodBold(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 41:
                            MethodItalic(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 42:
                            // Path strings are stored as read, with no trimming or existence
                            // check.
                            CompilerPath(parts[1]);
                            break;
                        case 43:
                            // Stored without a range check, so any int the file holds is kept.
                            OptimizationLevel(int.Parse(parts[1]));
                            break;
                        case 44:
                            AutoSave(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 45:
                            MultipleCodeBlocks(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 46:
                            MainSourceFile(parts[1]);
                            break;
                        case 47:
                            LibraryFolder(parts[1]);
                            break;
                        case 48:
                            OutputFolder(parts[1]);
                            break;
                        // Reached only if GetKeyIndex maps a key to a number with no case here; it
                        // then fails the same way as an unknown key.
                        default:
                            throw new Exception();
                    }
                }
            }
            catch
            {
                // The bare catch takes every failure, I/O or parse. It shows a warning whose text
                // ends with the settings file path and then resets.
                MessageBox.Show(StringTable.ResolveString(-1879168610) + SettingsFilePath(), StringTable.ResolveString(-1879168592), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // LoadDefaults assigns all 49 fields, so values set by lines before the failure
                // are overwritten rather than mixed with defaults.
                LoadDefaults();
            }
        }
        else
        {
            // With no settings file, start from defaults; nothing is written until SaveSettings is
            // called.
            LoadDefaults();
        }
    }

    /// <summary>
    /// Returns the key-to-number map and builds it on first use. The keys come from StringTable, so
    /// the table's strings decide what key text the file must contain.
    /// </summary>
    private static Dictionary<string, int> GetKeyIndex()
    {
        // The static field is assigned only after all 49 entries are added. If an Add throws, for
        // example when two keys resolve to the same text, the cache stays null and the next call
        // rebuilds it.
        if (keyIndex == null)
        {
            // A capacity of 49 matches the number of entries, so the map never resizes while it is
            // filled.
            Dictionary<string, int> index = new Dictionary<string, int>(49);
            index.Add(StringTable.ResolveString(-1879167697), 0);
            index.Add(StringTable.ResolveString(-1879167696), 1);
            index.Add(StringTable.ResolveString(-1879167281), 2);
            index.Add(StringTable.ResolveString(-1879167280), 3);
            index.Add(StringTable.ResolveString(-1879167249), 4);
            index.Add(StringTable.ResolveString(-1879167248), 5);
            index.Add(StringTable.ResolveString(-1879167359), 6);
            index.Add(StringTable.ResolveString(-1879167318), 7);
            index.Add(StringTable.ResolveString(-1879167311), 8);
            index.Add(StringTable.ResolveString(-1879167395), 9);
            index.Add(StringTable.ResolveString(-1879167388), 10);
            index.Add(StringTable.ResolveString(-1879167478), 11);
            index.Add(StringTable.ResolveString(-1879167458), 12);
            index.Add(StringTable.ResolveString(-1879167441), 13);
            index.Add(StringTable.ResolveString(-1879167426), 14);
            index.Add(StringTable.ResolveString(-1879167036), 15);
            index.Add(StringTable.ResolveString(-1879167021), 16);
            index.Add(StringTable.ResolveString(-1879166979), 17);
            index.Add(StringTable.ResolveString(-1879167097), 18);
            index.Add(StringTable.ResolveString(-1879167062), 19);
            index.Add(StringTable.ResolveString(-1879167042), 20);
            index.Add(StringTable.ResolveString(-1879167168), 21);
            index.Add(StringTable.ResolveString(-1879167151), 22);
            index.Add(StringTable.ResolveString(-1879167133), 23);
            index.Add(StringTable.ResolveString(-1879167117), 24);
            index.Add(StringTable.ResolveString(-1879167226), 25);
            index.Add(StringTable.ResolveString(-1879167190), 26);
            index.Add(StringTable.ResolveString(-1879167172), 27);
            index.Add(StringTable.ResolveString(-1879168818), 28);
            index.Add(StringTable.ResolveString(-1879168815), 29);
            index.Add(StringTable.ResolveString(-1879168798), 30);
            index.Add(StringTable.ResolveString(-1879168777), 31);
            index.Add(StringTable.ResolveString(-1879168867), 32);
            index.Add(StringTable.ResolveString(-1879168863), 33);
            index.Add(StringTable.ResolveString(-1879168845), 34);
            index.Add(StringTable.ResolveString(-1879168954), 35);
            index.Add(StringTable.ResolveString(-1879168937), 36);
            index.Add(StringTable.ResolveString(-1879168901), 37);
            index.Add(StringTable.ResolveString(-1879169024), 38);
            index.Add(StringTable.ResolveString(-1879169005), 39);
            index.Add(StringTable.ResolveString(-1879168987), 40);
            index.Add(StringTable.ResolveString(-1879168568), 41);
            index.Add(StringTable.ResolveString(-1879176765), 42);
            index.Add(StringTable.ResolveString(-1879168551), 43);
            index.Add(StringTable.ResolveString(-1879168557), 44);
            index.Add(StringTable.ResolveString(-1879168544), 45);
            index.Add(StringTable.ResolveString(-1879168518), 46);
            index.Add(StringTable.ResolveString(-1879168632), 47);
            index.Add(StringTable.ResolveString(-1879168637), 48);
            keyIndex = index;
        }
        // Later calls return the same instance; the constructor only reads it, through
        // TryGetValue.
        return keyIndex;
    }

    /// <summary>
    /// Builds the settings file path in the application's startup directory. The same path is used
    /// for loading, for saving and in both error messages, so it moves with the executable.
    /// </summary>
    private static string SettingsFilePath()
    {
        return Path.Combine(Application.StartupPath, StringTable.ResolveString(-1879168673));
    }

    /// <summary>
    /// Every setting is exposed as an overloaded pair: the no-argument form returns the field and
    /// the one-argument form stores the value as given, with no validation or change notification.
    /// </summary>
    public FontFamily EditorFontFamily()
    {
        return editorFontFamily;
    }

    public void EditorFontFamily(FontFamily value)
    {
        editorFontFamily = value;
    }

    public double FontSize()
    {
        return fontSize;
    }

    /// <summary>
    /// Accepts any double, though values the constructor loads from the file are whole numbers.
    /// </summary>
    public void FontSize(double value)
    {
        fontSize = value;
    }

    public bool FontItalic()
    {
        return fontItalic;
    }

    public void FontItalic(bool value)
    {
        fontItalic = value;
    }

    public bool FontBold()
    {
        return fontBold;
    }

    public void FontBold(bool value)
    {
        fontBold = value;
    }

    public Brush DefaultForeground()
    {
        return defaultForeground;
    }

    public void DefaultForeground(Brush value)
    {
        defaultForeground = value;
    }

    public Brush DefaultBackground()
    {
        return defaultBackground;
    }

    public void DefaultBackground(Brush value)
    {
        defaultBackground = value;
    }

    public bool TabIndents()
    {
        return tabIndents;
    }

    public void TabIndents(bool value)
    {
        tabIndents = value;
    }

    public bool UseTabs()
    {
        return useTabs;
    }

    public void UseTabs(bool value)
    {
        useTabs = value;
    }

    public bool AutoCompleteDoBlock()
    {
        return autoCompleteDoBlock;
    }

    public void AutoCompleteDoBlock(bool value)
    {
        autoCompleteDoBlock = value;
    }

    public bool AutoCompleteSingleQuote()
    {
        return autoCompleteSingleQuote;
    }

    public void AutoCompleteSingleQuote(bool value)
    {
        autoCompleteSingleQuote = value;
    }

    public int IndentSize()
    {
        return indentSize;
    }

    /// <summary>
    /// No range check, so zero or negative widths are stored as given.
    /// </summary>
    public void IndentSize(int value)
    {
        indentSize = value;
    }

    public bool AutoCompleteDoubleQuote()
    {
        return autoCompleteDoubleQuote;
    }

    public void AutoCompleteDoubleQuote(bool value)
    {
        autoCompleteDoubleQuote = value;
    }

    public bool AutoCompleteBracket()
    {
        return autoCompleteBracket;
    }

    public void AutoCompleteBracket(bool value)
    {
        autoCompleteBracket = value;
    }

    public bool AutoCompleteQuote()
    {
        return autoCompleteQuote;
    }

    public void AutoCompleteQuote(bool value)
    {
        autoCompleteQuote = value;
    }

    public bool AutoCompleteCurlyBrace()
    {
        return autoCompleteCurlyBrace;
    }

    public void AutoCompleteCurlyBrace(bool value)
    {
        autoCompleteCurlyBrace = value;
    }

    public bool BracketBlock()
    {
        return bracketBlock;
    }

    public void BracketBlock(bool value)
    {
        bracketBlock = value;
    }

    public Brush HighlightForeground()
    {
        return highlightForeground;
    }

    public void HighlightForeground(Brush value)
    {
        highlightForeground = value;
    }

    public Brush HighlightBackground()
    {
        return highlightBackground;
    }

    public void HighlightBackground(Brush value)
    {
        highlightBackground = value;
    }

    public Brush CommentForeground()
    {
        return commentForeground;
    }

    public void CommentForeground(Brush value)
    {
        commentForeground = value;
    }

    public bool CommentBold()
    {
        return commentBold;
    }

    public void CommentBold(bool value)
    {
        commentBold = value;
    }

    public bool CommentItalic()
    {
        return commentItalic;
    }

    public void CommentItalic(bool value)
    {
        commentItalic = value;
    }

    public Brush TypeForeground()
    {
        return typeForeground;
    }

    public void TypeForeground(Brush value)
    {
        typeForeground = value;
    }

    public bool TypeBold()
    {
        return typeBold;
    }

    public void TypeBold(bool value)
    {
        typeBold = value;
    }

    public bool TypeItalic()
    {
        return typeItalic;
    }

    public void TypeItalic(bool value)
    {
        typeItalic = value;
    }

    public Brush KeywordForeground()
    {
        return keywordForeground;
    }

    public void KeywordForeground(Brush value)
    {
        keywordForeground = value;
    }

    public bool KeywordBold()
    {
        return keywordBold;
    }

    public void KeywordBold(bool value)
    {
        keywordBold = value;
    }

    public bool KeywordItalic()
    {
        return keywordItalic;
    }

    public void KeywordItalic(bool value)
    {
        keywordItalic = value;
    }

    public Brush PreprocessorForeground()
    {
        return preprocessorForeground;
    }

    public void PreprocessorForeground(Brush value)
    {
        preprocessorForeground = value;
    }

    public bool PreprocessorBold()
    {
        return preprocessorBold;
    }

    public void PreprocessorBold(bool value)
    {
        preprocessorBold = value;
    }

    public bool PreprocessorItalic()
    {
        return preprocessorItalic;
    }

    public void PreprocessorItalic(bool value)
    {
        preprocessorItalic = value;
    }

    public Brush OperatorForeground()
    {
        return operatorForeground;
    }

    public void OperatorForeground(Brush value)
    {
        operatorForeground = value;
    }

    public bool OperatorBold()
    {
        return operatorBold;
    }

    public void OperatorBold(bool value)
    {
        operatorBold = value;
    }

    public bool OperatorItalic()
    {
        return operatorItalic;
    }

    public void OperatorItalic(bool value)
    {
        operatorItalic = value;
    }

    public Brush CharacterForeground()
    {
        return characterForeground;
    }

    public void CharacterForeground(Brush value)
    {
        characterForeground = value;
    }

    public bool CharacterBold()
    {
        return characterBold;
    }

    public void CharacterBold(bool value)
    {
        characterBold = value;
    }

    public bool CharacterItalic()
    {
        return characterItalic;
    }

    public void CharacterItalic(bool value)
    {
        characterItalic = value;
    }

    public Brush ErrorForeground()
    {
        return errorForeground;
    }

    public void ErrorForeground(Brush value)
    {
        errorForeground = value;
    }

    public bool ErrorBold()
    {
        return errorBold;
    }

    public void ErrorBold(bool value)
    {
        errorBold = value;
    }

    public bool ErrorItalic()
    {
        return errorItalic;
    }

    public void ErrorItalic(bool value)
    {
        errorItalic = value;
    }

    public Brush MethodForeground()
    {
        return methodForeground;
    }

    public void MethodForeground(Brush value)
    {
        methodForeground = value;
    }

    public bool MethodBold()
    {
        return methodBold;
    }

    public void MethodBold(bool value)
    {
        methodBold = value;
    }

    public bool MethodItalic()
    {
        return methodItalic;
    }

    public void MethodItalic(bool value)
    {
        methodItalic = value;
    }

    public string CompilerPath()
    {
        return compilerPath;
    }

    /// <summary>
    /// Stored verbatim; LoadDefaults supplies an absolute path, while values read from the file are
    /// kept as written.
    /// </summary>
    public void CompilerPath(string value)
    {
        compilerPath = value;
    }

    public int OptimizationLevel()
    {
        return optimizationLevel;
    }

    public void OptimizationLevel(int value)
    {
        optimizationLevel = value;
    }

    public bool AutoSave()
    {
        return autoSave;
    }

    public void AutoSave(bool value)
    {
        autoSave = value;
    }

    public bool MultipleCodeBlocks()
    {
        return multipleCodeBlocks;
    }

    public void MultipleCodeBlocks(bool value)
    {
        multipleCodeBlocks = value;
    }

    public string MainSourceFile()
    {
        return mainSourceFile;
    }

    public void MainSourceFile(string value)
    {
        mainSourceFile = value;
    }

    public string LibraryFolder()
    {
        return libraryFolder;
    }

    public void LibraryFolder(string value)
    {
        libraryFolder = value;
    }

    public string OutputFolder()
    {
        return outputFolder;
    }

    public void OutputFolder(string value)
    {
        outputFolder = value;
    }

    /// <summary>
    /// Writes all 49 settings to the settings file, one line each, in key-number order. Each line
    /// is a StringTable prefix followed by the value's text, and a later load accepts it only if
    /// that prefix splits into a key GetKeyIndex knows. Any failure shows an error message instead
    /// of propagating.
    /// </summary>
    public void SaveSettings()
    {
        try
        {
            string path = SettingsFilePath();
            // Slot i holds the setting whose key number is i, matching the constructor's switch.
            string[] lines = new string[49];
            // The font family is written by its Source. A null family throws here, before anything
            // reaches the file, and lands in the catch.
            lines[0] = StringTable.ResolveString(-1879168670) + EditorFontFamily().Source;
            // String concatenation formats each value with its ToString, so bools become True or
            // False and the double uses the current culture.
            lines[1] = StringTable.ResolveString(-1879168652) + FontSize();
            lines[2] = StringTable.ResolveString(-1879168764) + FontItalic();
            lines[3] = StringTable.ResolveString(-1879168746) + FontBold();
            // Brushes are written by their ToString, and ColorHelper.ParseBrush must accept that
            // form for the value to load again.
            lines[4] = StringTable.ResolveString(-1879168730) + DefaultForeground();
            lines[5] = StringTable.ResolveString(-1879168312) + DefaultBackground();
            lines[6] = StringTable.ResolveString(-1879168294) + TabIndents();
            lines[7] = StringTable.ResolveString(-1879168284) + UseTabs();
            lines[8] = StringTable.ResolveString(-1879168372) + AutoCompleteDoBlock();
            lines[9] = StringTable.ResolveString(-1879168343) + AutoCompleteSingleQuote();
            lines[10] = StringTable.ResolveString(-1879168335) + IndentSize();
            lines[11] = StringTable.ResolveString(-1879168424) + AutoCompleteDoubleQuote();
            lines[12] = StringTable.ResolveString(-1879168403) + AutoCompleteBracket();
            lines[13] = StringTable.ResolveString(-1879168385) + AutoCompleteQuote();
            lines[14] = StringTable.ResolveString(-1879168497) + AutoCompleteCurlyBrace();
            lines[15] = StringTable.ResolveString(-1879168490) + BracketBlock();
            lines[16] = StringTable.ResolveString(-1879168474) + HighlightForeground();
            lines[17] = StringTable.ResolveString(-1879168063) + HighlightBackground();
            lines[18] = StringTable.ResolveString(-1879168020) + CommentForeground();
            lines[19] = StringTable.ResolveString(-1879168016) + CommentBold();
            lines[20] = StringTable.ResolveString(-1879168123) + CommentItalic();
            lines[21] = StringTable.ResolveString(-1879168088) + TypeForeground();
            lines[22] = StringTable.ResolveString(-1879168070) + TypeBold();
            lines[23] = StringTable.ResolveString(-1879168179) + TypeItalic();
            lines[24] = StringTable.ResolveString(-1879168162) + KeywordForeground();
            lines[25] = StringTable.ResolveString(-1879168158) + KeywordBold();
            lines[26] = StringTable.ResolveString(-1879168137) + KeywordItalic();
            lines[27] = StringTable.ResolveString(-1879168230) + PreprocessorForeground();
            lines[28] = StringTable.ResolveString(-1879168211) + PreprocessorBold();
            lines[29] = StringTable.ResolveString(-1879168207) + PreprocessorItalic();
            lines[30] = StringTable.ResolveString(-1879169853) + OperatorForeground();
            lines[31] = StringTable.ResolveString(-1879169815) + OperatorBold();
            lines[32] = StringTable.ResolveString(-1879169808) + OperatorItalic();
            lines[33] = StringTable.ResolveString(-1879169915) + CharacterForeground();
            lines[34] = StringTable.ResolveString(-1879169880) + CharacterBold();
            lines[35] = StringTable.ResolveString(-1879169860) + CharacterItalic();
            lines[36] = StringTable.ResolveString(-1879169970) + ErrorForeground();
            lines[37] = StringTable.ResolveString(-1879169965) + ErrorBold();
            lines[38] = StringTable.ResolveString(-1879169927) + ErrorItalic();
            lines[39] = StringTable.ResolveString(-1879170035) + MethodForeground();
            lines[40] = StringTable.ResolveString(-1879170032) + MethodBold();
            lines[41] = StringTable.ResolveString(-1879170012) + MethodItalic();
            lines[42] = StringTable.ResolveString(-1879169994) + CompilerPath();
            lines[43] = StringTable.ResolveString(-1879169594) + OptimizationLevel();
            lines[44] = StringTable.ResolveString(-1879169583) + AutoSave();
            lines[45] = StringTable.ResolveString(-1879169553) + MultipleCodeBlocks();
            lines[46] = StringTable.ResolveString(-1879169542) + MainSourceFile();
            lines[47] = StringTable.ResolveString(-1879169655) + LibraryFolder();
            lines[48] = StringTable.ResolveString(-1879169659) + OutputFolder();
            // WriteAllLines replaces the whole file, so settings are never appended to or merged
            // with older content.
            File.WriteAllLines(path, lines);
        }
        catch
        {
            // Any failure, such as an unwritable directory, shows an error with the file path, and
            // the in-memory settings stay as they were.
            MessageBox.Show(StringTable.ResolveString(-1879169647) + SettingsFilePath(), StringTable.ResolveString(-1879169609), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Assigns every one of the 49 settings, so after it runs no field keeps a value from a partly
    /// read file.
    /// </summary>
    private void LoadDefaults()
    {
        // The default font family name comes from StringTable and goes through the same parser as
        // a loaded value.
        EditorFontFamily(ColorHelper.ParseFontFamily(StringTable.ResolveString(-1879169712)));
        // The default font size is 14, with neither bold nor italic.
        FontSize(14d);
        FontItalic(false);
        FontBold(false);
        // The Brushes members are shared predefined brushes, so defaults that name the same colour
        // refer to the same object; for example, keyword text and highlight text both use
        // Brushes.Blue.
        DefaultBackground(Brushes.White);
        DefaultForeground(Brushes.Black);
        // Tab-based indentation is on by default, with an indent size of 2.
        TabIndents(true);
        UseTabs(true);
        // Of the auto-complete switches, only the do-block, single-quote and curly-brace ones
        // start enabled.
        AutoCompleteDoBlock(true);
        AutoCompleteSingleQuote(true);
        IndentSize(2);
        AutoCompleteDoubleQuote(false);
        AutoCompleteBracket(false);
        AutoCompleteQuote(false);
        AutoCompleteCurlyBrace(true);
        BracketBlock(false);
        HighlightBackground(Brushes.Yellow);
        HighlightForeground(Brushes.Blue);
        CommentForeground(Brushes.Lime);
        // Comments default to bold lime, types to bold italic maroon, keywords to italic blue and
        // methods to italic navy; the other categories are neither bold nor italic.
        CommentBold(true);
        CommentItalic(false);
        TypeForeground(Brushes.Maroon);
        TypeBold(true);
        TypeItalic(true);
        KeywordForeground(Brushes.Blue);
        KeywordBold(false);
        KeywordItalic(true);
        PreprocessorForeground(Brushes.Aqua);
        PreprocessorBold(false);
        PreprocessorItalic(false);
        OperatorForeground(Brushes.Teal);
        OperatorBold(false);
        OperatorItalic(false);
        CharacterForeground(Brushes.Purple);
        CharacterBold(false);
        CharacterItalic(false);
        ErrorForeground(Brushes.Red);
        ErrorBold(false);
        ErrorItalic(false);
        MethodForeground(Brushes.Navy);
        MethodBold(false);
        MethodItalic(true);
        // The default compiler path joins the startup directory with a name from StringTable.
        // GetFullPath makes it absolute and resolves any relative segments in that name.
        CompilerPath(Path.GetFullPath(Path.Combine(Application.StartupPath, StringTable.ResolveString(-1879169681))));
        // Build defaults: optimization level 0, auto-save and multiple code blocks off, and the
        // three project paths empty.
        OptimizationLevel(0);
        AutoSave(false);
        MultipleCodeBlocks(false);
        MainSourceFile(string.Empty);
        LibraryFolder(string.Empty);
        OutputFolder(string.Empty);
    }
}
