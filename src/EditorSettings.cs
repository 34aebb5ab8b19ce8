using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Windows.Media;

public sealed class EditorSettings
{
    private static Dictionary<string, int> keyIndex;

    private FontFamily editorFontFamily;
    private double fontSize;
    private bool wordWrap;
    private bool showLineNumbers;
    private Brush defaultForeground;
    private Brush defaultBackground;
    private bool defaultBold;
    private bool defaultItalic;
    private bool defaultUnderline;
    private bool defaultStrikethrough;
    private int indentSize;
    private bool commentBold;
    private bool commentItalic;
    private bool commentUnderline;
    private bool commentStrikethrough;
    private bool showWhitespace;
    private Brush numberForeground;
    private Brush stringForeground;
    private Brush commentForeground;
    private bool numberBold;
    private bool numberItalic;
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
    private string themeName;
    private int tabWidth;
    private bool autoSave;
    private bool restoreLastFile;
    private string lastOpenedFile;
    private string lastSearchText;
    private string lastFolder;

    public EditorSettings()
    {
        if (File.Exists(SettingsFilePath()))
        {
            try
            {
                string[] parts;
                foreach (string line in File.ReadAllLines(SettingsFilePath()))
                {
                    parts = line.Split(StringTable.ResolveString(-1879175328).ToCharArray(), 2);
                    int index;
                    if (!GetKeyIndex().TryGetValue(parts[0], out index))
                        throw new Exception();
                    switch (index)
                    {
                        case 0:
                            EditorFontFamily(ColorHelper.ParseFontFamily(parts[1]));
                            break;
                        case 1:
                            FontSize((double)int.Parse(parts[1]));
                            break;
                        case 2:
                            WordWrap(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 3:
                            ShowLineNumbers(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 4:
                            DefaultForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 5:
                            DefaultBackground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 6:
                            DefaultBold(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 7:
                            DefaultItalic(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 8:
                            DefaultUnderline(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 9:
                            DefaultStrikethrough(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 10:
                            IndentSize(int.Parse(parts[1]));
                            break;
                        case 11:
                            CommentBold(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 12:
                            CommentItalic(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 13:
                            CommentUnderline(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 14:
                            CommentStrikethrough(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 15:
                            ShowWhitespace(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 16:
                            NumberForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 17:
                            StringForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 18:
                            CommentForeground(ColorHelper.ParseBrush(parts[1]));
                            break;
                        case 19:
                            NumberBold(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 20:
                            NumberItalic(ColorHelper.ParseBool(parts[1]));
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
                            ThemeName(parts[1]);
                            break;
                        case 43:
                            TabWidth(int.Parse(parts[1]));
                            break;
                        case 44:
                            AutoSave(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 45:
                            RestoreLastFile(ColorHelper.ParseBool(parts[1]));
                            break;
                        case 46:
                            LastOpenedFile(parts[1]);
                            break;
                        case 47:
                            LastSearchText(parts[1]);
                            break;
                        case 48:
                            LastFolder(parts[1]);
                            break;
                        default:
                            throw new Exception();
                    }
                }
            }
            catch
            {
                MessageBox.Show(StringTable.ResolveString(-1879168610) + SettingsFilePath(), StringTable.ResolveString(-1879168592), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                LoadDefaults();
            }
        }
        else
        {
            LoadDefaults();
        }
    }

    private static Dictionary<string, int> GetKeyIndex()
    {
        if (keyIndex == null)
        {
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
        return keyIndex;
    }

    private static string SettingsFilePath()
    {
        return Path.Combine(Application.StartupPath, StringTable.ResolveString(-1879168673));
    }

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

    public void FontSize(double value)
    {
        fontSize = value;
    }

    public bool WordWrap()
    {
        return wordWrap;
    }

    public void WordWrap(bool value)
    {
        wordWrap = value;
    }

    public bool ShowLineNumbers()
    {
        return showLineNumbers;
    }

    public void ShowLineNumbers(bool value)
    {
        showLineNumbers = value;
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

    public bool DefaultBold()
    {
        return defaultBold;
    }

    public void DefaultBold(bool value)
    {
        defaultBold = value;
    }

    public bool DefaultItalic()
    {
        return defaultItalic;
    }

    public void DefaultItalic(bool value)
    {
        defaultItalic = value;
    }

    public bool DefaultUnderline()
    {
        return defaultUnderline;
    }

    public void DefaultUnderline(bool value)
    {
        defaultUnderline = value;
    }

    public bool DefaultStrikethrough()
    {
        return defaultStrikethrough;
    }

    public void DefaultStrikethrough(bool value)
    {
        defaultStrikethrough = value;
    }

    public int IndentSize()
    {
        return indentSize;
    }

    public void IndentSize(int value)
    {
        indentSize = value;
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

    public bool CommentUnderline()
    {
        return commentUnderline;
    }

    public void CommentUnderline(bool value)
    {
        commentUnderline = value;
    }

    public bool CommentStrikethrough()
    {
        return commentStrikethrough;
    }

    public void CommentStrikethrough(bool value)
    {
        commentStrikethrough = value;
    }

    public bool ShowWhitespace()
    {
        return showWhitespace;
    }

    public void ShowWhitespace(bool value)
    {
        showWhitespace = value;
    }

    public Brush NumberForeground()
    {
        return numberForeground;
    }

    public void NumberForeground(Brush value)
    {
        numberForeground = value;
    }

    public Brush StringForeground()
    {
        return stringForeground;
    }

    public void StringForeground(Brush value)
    {
        stringForeground = value;
    }

    public Brush CommentForeground()
    {
        return commentForeground;
    }

    public void CommentForeground(Brush value)
    {
        commentForeground = value;
    }

    public bool NumberBold()
    {
        return numberBold;
    }

    public void NumberBold(bool value)
    {
        numberBold = value;
    }

    public bool NumberItalic()
    {
        return numberItalic;
    }

    public void NumberItalic(bool value)
    {
        numberItalic = value;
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

    public string ThemeName()
    {
        return themeName;
    }

    public void ThemeName(string value)
    {
        themeName = value;
    }

    public int TabWidth()
    {
        return tabWidth;
    }

    public void TabWidth(int value)
    {
        tabWidth = value;
    }

    public bool AutoSave()
    {
        return autoSave;
    }

    public void AutoSave(bool value)
    {
        autoSave = value;
    }

    public bool RestoreLastFile()
    {
        return restoreLastFile;
    }

    public void RestoreLastFile(bool value)
    {
        restoreLastFile = value;
    }

    public string LastOpenedFile()
    {
        return lastOpenedFile;
    }

    public void LastOpenedFile(string value)
    {
        lastOpenedFile = value;
    }

    public string LastSearchText()
    {
        return lastSearchText;
    }

    public void LastSearchText(string value)
    {
        lastSearchText = value;
    }

    public string LastFolder()
    {
        return lastFolder;
    }

    public void LastFolder(string value)
    {
        lastFolder = value;
    }

    public void SaveSettings()
    {
        try
        {
            string path = SettingsFilePath();
            string[] lines = new string[49];
            lines[0] = StringTable.ResolveString(-1879168670) + EditorFontFamily().Source;
            lines[1] = StringTable.ResolveString(-1879168652) + FontSize();
            lines[2] = StringTable.ResolveString(-1879168764) + WordWrap();
            lines[3] = StringTable.ResolveString(-1879168746) + ShowLineNumbers();
            lines[4] = StringTable.ResolveString(-1879168730) + DefaultForeground();
            lines[5] = StringTable.ResolveString(-1879168312) + DefaultBackground();
            lines[6] = StringTable.ResolveString(-1879168294) + DefaultBold();
            lines[7] = StringTable.ResolveString(-1879168284) + DefaultItalic();
            lines[8] = StringTable.ResolveString(-1879168372) + DefaultUnderline();
            lines[9] = StringTable.ResolveString(-1879168343) + DefaultStrikethrough();
            lines[10] = StringTable.ResolveString(-1879168335) + IndentSize();
            lines[11] = StringTable.ResolveString(-1879168424) + CommentBold();
            lines[12] = StringTable.ResolveString(-1879168403) + CommentItalic();
            lines[13] = StringTable.ResolveString(-1879168385) + CommentUnderline();
            lines[14] = StringTable.ResolveString(-1879168497) + CommentStrikethrough();
            lines[15] = StringTable.ResolveString(-1879168490) + ShowWhitespace();
            lines[16] = StringTable.ResolveString(-1879168474) + NumberForeground();
            lines[17] = StringTable.ResolveString(-1879168063) + StringForeground();
            lines[18] = StringTable.ResolveString(-1879168020) + CommentForeground();
            lines[19] = StringTable.ResolveString(-1879168016) + NumberBold();
            lines[20] = StringTable.ResolveString(-1879168123) + NumberItalic();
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
            lines[42] = StringTable.ResolveString(-1879169994) + ThemeName();
            lines[43] = StringTable.ResolveString(-1879169594) + TabWidth();
            lines[44] = StringTable.ResolveString(-1879169583) + AutoSave();
            lines[45] = StringTable.ResolveString(-1879169553) + RestoreLastFile();
            lines[46] = StringTable.ResolveString(-1879169542) + LastOpenedFile();
            lines[47] = StringTable.ResolveString(-1879169655) + LastSearchText();
            lines[48] = StringTable.ResolveString(-1879169659) + LastFolder();
            File.WriteAllLines(path, lines);
        }
        catch
        {
            MessageBox.Show(StringTable.ResolveString(-1879169647) + SettingsFilePath(), StringTable.ResolveString(-1879169609), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    private void LoadDefaults()
    {
        EditorFontFamily(ColorHelper.ParseFontFamily(StringTable.ResolveString(-1879169712)));
        FontSize(14d);
        WordWrap(false);
        ShowLineNumbers(false);
        DefaultBackground(Brushes.White);
        DefaultForeground(Brushes.Black);
        DefaultBold(true);
        DefaultItalic(true);
        DefaultUnderline(true);
        DefaultStrikethrough(true);
        IndentSize(2);
        CommentBold(false);
        CommentItalic(false);
        CommentUnderline(false);
        CommentStrikethrough(true);
        ShowWhitespace(false);
        StringForeground(Brushes.Yellow);
        NumberForeground(Brushes.Blue);
        CommentForeground(Brushes.Lime);
        NumberBold(true);
        NumberItalic(false);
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
        ThemeName(Path.GetFullPath(Path.Combine(Application.StartupPath, StringTable.ResolveString(-1879169681))));
        TabWidth(0);
        AutoSave(false);
        RestoreLastFile(false);
        LastOpenedFile(string.Empty);
        LastSearchText(string.Empty);
        LastFolder(string.Empty);
    }
}
