/*
 * Provides a fixed-size preferences dialog that loads the editor settings from
 * Program.GetSettings() into its controls, lets the user edit them, and writes them back when OK
 * is pressed. Colors live only in the BackColor of clickable swatch labels:
 * ColorHelper.ToDrawingColor converts them on load and ColorHelper.ToBrush converts them on save.
 * The font name and size are held as label text, so they must stay parseable until OkButton_Click
 * reads them. Cancel closes the dialog without touching the settings, so edits exist only in the
 * controls until OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class FontSettingsForm : Form
{
    private IContainer components;
    /// <summary>
    /// Shared by both font labels through FontLabel_Click; InitializeComponent disables script
    /// changes and vertical fonts on it.
    /// </summary>
    private FontDialog fontDialog;
    private CheckBox tabIndentsCheckBox;
    private CheckBox bracketBlockCheckBox;
    private CheckBox curlyBraceCheckBox;
    private CheckBox quoteCheckBox;
    private CheckBox bracketCheckBox;
    private CheckBox doubleQuoteCheckBox;
    private CheckBox singleQuoteCheckBox;
    private CheckBox doBlockCheckBox;
    private CheckBox useTabsCheckBox;
    private NumericUpDown indentSizeNumericUpDown;
    private Button cancelButton;
    private Button okButton;
    private Label searchColorLabel;
    private CheckBox searchItalicCheckBox;
    private Label fontNameLabel;
    private CheckBox searchBoldCheckBox;
    private Label fontSizeLabel;
    private Label matchLineColorLabel;
    private CheckBox fontItalicCheckBox;
    private CheckBox matchLineItalicCheckBox;
    private CheckBox fontBoldCheckBox;
    private CheckBox matchLineBoldCheckBox;
    private Label matchBraceColorLabel;
    private CheckBox matchBraceItalicCheckBox;
    private CheckBox matchBraceBoldCheckBox;
    private Label markerColorLabel;
    private CheckBox markerItalicCheckBox;
    private CheckBox markerBoldCheckBox;
    private Label instructionColorLabel;
    private CheckBox instructionItalicCheckBox;
    private CheckBox instructionBoldCheckBox;
    private Label operatorColorLabel;
    private CheckBox operatorItalicCheckBox;
    private CheckBox operatorBoldCheckBox;
    private CheckBox stringItalicCheckBox;
    private CheckBox stringBoldCheckBox;
    private Label foreColorLabel;
    private Label commentColorLabel;
    private Label backColorLabel;
    private CheckBox commentItalicCheckBox;
    private Label highlightForeColorLabel;
    private CheckBox commentBoldCheckBox;
    private Label highlightBackColorLabel;
    private Label stringColorLabel;
    /// <summary>
    /// A single instance serves every swatch label, and InitializeComponent limits it to solid
    /// colors.
    /// </summary>
    private ColorDialog colorDialog;

    public FontSettingsForm()
    {
        // Must run first, because every control field stays null until InitializeComponent creates
        // it.
        InitializeComponent();
        
        // Each setting is paired with one control here, and OkButton_Click writes it back from
        // that same control, so the two lists must stay matched. For example, TypeBold loads into
        // stringBoldCheckBox and is saved from it.
        fontNameLabel.Text = Program.GetSettings().EditorFontFamily().ToString();
        fontSizeLabel.Text = Program.GetSettings().FontSize().ToString();
        fontItalicCheckBox.Checked = Program.GetSettings().FontItalic();
        fontBoldCheckBox.Checked = Program.GetSettings().FontBold();
        // The label's BackColor is the only place the chosen color is kept until OK converts it
        // back.
        foreColorLabel.BackColor = ColorHelper.ToDrawingColor(Program.GetSettings().DefaultForeground());
        backColorLabel.BackColor = ColorHelper.ToDrawingColor(Program.GetSettings().DefaultBackground());
        highlightForeColorLabel.BackColor = ColorHelper.ToDrawingColor(Program.GetSettings().HighlightForeground());
        highlightBackColorLabel.BackColor = ColorHelper.ToDrawingColor(Program.GetSettings().HighlightBackground());
        commentBoldCheckBox.Checked = Program.GetSettings().CommentBold();
        commentItalicCheckBox.Checked = Program.GetSettings().CommentItalic();
        commentColorLabel.BackColor = ColorHelper.ToDrawingColor(Program.GetSettings().CommentForeground());
        stringBoldCheckBox.Checked = Program.GetSettings().TypeBold();
        stringItalicCheckBox.Checked = Program.GetSettings().TypeItalic();
        stringColorLabel.BackColor = ColorHelper.ToDrawingColor(Program.GetSettings().TypeForeground());
        operatorBoldCheckBox.Checked = Program.GetSettings().KeywordBold();
        operatorItalicCheckBox.Checked = Program.GetSettings().KeywordItalic();
        operatorColorLabel.BackColor = ColorHelper.ToDrawingColor(Program.GetSettings().KeywordForeground());
        instructionBoldCheckBox.Checked = Program.GetSettings().PreprocessorBold();
        instructionItalicCheckBox.Checked = Program.GetSettings().PreprocessorItalic();
        instructionColorLabel.BackColor = ColorHelper.ToDrawingColor(Program.GetSettings().PreprocessorForeground());
        markerBoldCheckBox.Checked = Program.GetSettings().OperatorBold();
        markerItalicCheckBox.Checked = Program.GetSettings().OperatorItalic();
        markerColorLabel.BackColor = ColorHelper.ToDrawingColor(Program.GetSettings().OperatorForeground());
        matchBraceBoldCheckBox.Checked = Program.GetSettings().CharacterBold();
        matchBraceItalicCheckBox.Checked = Program.GetSettings().CharacterItalic();
        matchBraceColorLabel.BackColor = ColorHelper.ToDrawingColor(Program.GetSettings().CharacterForeground());
        matchLineBoldCheckBox.Checked = Program.GetSettings().ErrorBold();
        matchLineItalicCheckBox.Checked = Program.GetSettings().ErrorItalic();
        matchLineColorLabel.BackColor = ColorHelper.ToDrawingColor(Program.GetSettings().ErrorForeground());
        searchBoldCheckBox.Checked = Program.GetSettings().MethodBold();
        searchItalicCheckBox.Checked = Program.GetSettings().MethodItalic();
        searchColorLabel.BackColor = ColorHelper.ToDrawingColor(Program.GetSettings().MethodForeground());
        curlyBraceCheckBox.Checked = Program.GetSettings().AutoCompleteCurlyBrace();
        bracketCheckBox.Checked = Program.GetSettings().AutoCompleteBracket();
        quoteCheckBox.Checked = Program.GetSettings().AutoCompleteQuote();
        doubleQuoteCheckBox.Checked = Program.GetSettings().AutoCompleteDoubleQuote();
        singleQuoteCheckBox.Checked = Program.GetSettings().AutoCompleteSingleQuote();
        doBlockCheckBox.Checked = Program.GetSettings().AutoCompleteDoBlock();
        tabIndentsCheckBox.Checked = Program.GetSettings().TabIndents();
        useTabsCheckBox.Checked = Program.GetSettings().UseTabs();
        bracketBlockCheckBox.Checked = Program.GetSettings().BracketBlock();

        // NumericUpDown rejects values outside its Minimum and Maximum, which InitializeComponent
        // sets to 1 and 8. A stored indent size of 0 or 9 therefore makes this assignment throw
        // ArgumentOutOfRangeException.
        indentSizeNumericUpDown.Value = Program.GetSettings().IndentSize();
    }
    
    /// <summary>
    /// Handles clicks on both the name label and the size label, and seeds the dialog with the font
    /// those controls currently describe.
    /// </summary>
    private void FontLabel_Click(object sender, EventArgs e)
    {
        // The style flags are OR-ed together: italic and bold both checked give Italic|Bold, and
        // neither checked gives Regular|Regular, which is Regular. float.Parse reads the size
        // label in the current culture and throws FormatException if its text is not a number.
        Font font = new Font(fontNameLabel.Text, float.Parse(fontSizeLabel.Text), (fontItalicCheckBox.Checked? FontStyle.Italic : FontStyle.Regular) | (fontBoldCheckBox.Checked? FontStyle.Bold : FontStyle.Regular));
        fontDialog.Font = font;

        if (fontDialog.ShowDialog() == DialogResult.OK)
        {
            fontNameLabel.Text = fontDialog.Font.FontFamily.Name;
            // The size is rounded to a whole number with Math.Round's default to-even mode, so
            // 10.5 becomes 10 and 11.5 becomes 12.
            fontSizeLabel.Text = Math.Round(fontDialog.Font.Size).ToString();
            fontItalicCheckBox.Checked = fontDialog.Font.Italic;
            fontBoldCheckBox.Checked = fontDialog.Font.Bold;
        }
        // Disposed whether the user confirmed the dialog or cancelled it.
        font.Dispose();
    }
    /// <summary>
    /// Serves every color swatch, and the cast requires each sender to be a Label, or it throws
    /// InvalidCastException.
    /// </summary>
    private void ColorLabel_Click(object sender, EventArgs e)
    {
        Label label = (Label)sender;
        
        // Opens the dialog on the swatch's current color; if the user cancels, the label keeps its
        // old color.
        colorDialog.Color = label.BackColor;

        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            label.BackColor = colorDialog.Color;
        }
    }
    /// <summary>
    /// Copies every control back into the settings using the same pairings the constructor read
    /// them with, then closes the dialog.
    /// </summary>
    private void OkButton_Click(object sender, EventArgs e)
    {
        Program.GetSettings().EditorFontFamily(ColorHelper.ParseFontFamily(fontNameLabel.Text));
        // Parses the text FontLabel_Click wrote from a rounded number, or the constructor's
        // ToString of the stored size.
        Program.GetSettings().FontSize(double.Parse(fontSizeLabel.Text));
        Program.GetSettings().FontItalic(fontItalicCheckBox.Checked);
        Program.GetSettings().FontBold(fontBoldCheckBox.Checked);
        Program.GetSettings().DefaultForeground(ColorHelper.ToBrush(foreColorLabel.BackColor));
        Program.GetSettings().DefaultBackground(ColorHelper.ToBrush(backColorLabel.BackColor));
        Program.GetSettings().HighlightForeground(ColorHelper.ToBrush(highlightForeColorLabel.BackColor));
        Program.GetSettings().HighlightBackground(ColorHelper.ToBrush(highlightBackColorLabel.BackColor));
        Program.GetSettings().CommentBold(commentBoldCheckBox.Checked);
        Program.GetSettings().CommentItalic(commentItalicCheckBox.Checked);
        Program.GetSettings().CommentForeground(ColorHelper.ToBrush(commentColorLabel.BackColor));
        Program.GetSettings().TypeBold(stringBoldCheckBox.Checked);
        Program.GetSettings().TypeItalic(stringItalicCheckBox.Checked);
        Program.GetSettings().TypeForeground(ColorHelper.ToBrush(stringColorLabel.BackColor));
        Program.GetSettings().KeywordBold(operatorBoldCheckBox.Checked);
        Program.GetSettings().KeywordItalic(operatorItalicCheckBox.Checked);
        Program.GetSettings().KeywordForeground(ColorHelper.ToBrush(operatorColorLabel.BackColor));
        Program.GetSettings().PreprocessorBold(instructionBoldCheckBox.Checked);
        Program.GetSettings().PreprocessorItalic(instructionItalicCheckBox.Checked);
        Program.GetSettings().PreprocessorForeground(ColorHelper.ToBrush(instructionColorLabel.BackColor));
        Program.GetSettings().OperatorBold(markerBoldCheckBox.Checked);
        Program.GetSettings().OperatorItalic(markerItalicCheckBox.Checked);
        Program.GetSettings().OperatorForeground(ColorHelper.ToBrush(markerColorLabel.BackColor));
        Program.GetSettings().CharacterBold(matchBraceBoldCheckBox.Checked);
        Program.GetSettings().CharacterItalic(matchBraceItalicCheckBox.Checked);
        Program.GetSettings().CharacterForeground(ColorHelper.ToBrush(matchBraceColorLabel.BackColor));
        Program.GetSettings().ErrorBold(matchLineBoldCheckBox.Checked);
        Program.GetSettings().ErrorItalic(matchLineItalicCheckBox.Checked);
        Program.GetSettings().ErrorForeground(ColorHelper.ToBrush(matchLineColorLabel.BackColor));
        Program.GetSettings().MethodBold(searchBoldCheckBox.Checked);
        Program.GetSettings().MethodItalic(searchItalicCheckBox.Checked);
        Program.GetSettings().MethodForeground(ColorHelper.ToBrush(searchColorLabel.BackColor));
        Program.GetSettings().AutoCompleteCurlyBrace(curlyBraceCheckBox.Checked);
        Program.GetSettings().AutoCompleteBracket(bracketCheckBox.Checked);
        Program.GetSettings().AutoCompleteQuote(quoteCheckBox.Checked);
        Program.GetSettings().AutoCompleteDoubleQuote(doubleQuoteCheckBox.Checked);
        Program.GetSettings().AutoCompleteSingleQuote(singleQuoteCheckBox.Checked);
        Program.GetSettings().AutoCompleteDoBlock(doBlockCheckBox.Checked);
        Program.GetSettings().TabIndents(tabIndentsCheckBox.Checked);
        Program.GetSettings().UseTabs(useTabsCheckBox.Checked);
        Program.GetSettings().BracketBlock(bracketBlockCheckBox.Checked);
        // The control allows only 1 to 8, so the decimal-to-int cast cannot overflow.
        Program.GetSettings().IndentSize((int)indentSizeNumericUpDown.Value);

        Close();
    }
    /// <summary>
    /// Nothing is written back, so any edits made in the controls are discarded. Setting
    /// CancelButton in InitializeComponent also routes the Esc key here.
    /// </summary>
    private void CancelButton_Click(object sender, EventArgs e)
    {
        Close();
    }
    /// <summary>
    /// base.Dispose runs on every path and releases the child controls; components is disposed only
    /// when disposing is true and it is non-null.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls, keeping the header and row labels as locals since no other method
    /// reads them. Layout is suspended on the group boxes and the form while children are added,
    /// and the NumericUpDown is wrapped in BeginInit/EndInit so its Minimum, Maximum and Value are
    /// applied as one batch. Swatch rows sit 27 pixels apart, from y 37 to 280. AcceptButton maps
    /// Enter to OkButton_Click.
    /// </summary>
    private void InitializeComponent()
    {
        this.curlyBraceCheckBox = new System.Windows.Forms.CheckBox();
        this.quoteCheckBox = new System.Windows.Forms.CheckBox();
        this.bracketCheckBox = new System.Windows.Forms.CheckBox();
        this.doubleQuoteCheckBox = new System.Windows.Forms.CheckBox();
        this.doBlockCheckBox = new System.Windows.Forms.CheckBox();
        this.singleQuoteCheckBox = new System.Windows.Forms.CheckBox();
        this.tabIndentsCheckBox = new System.Windows.Forms.CheckBox();
        this.bracketBlockCheckBox = new System.Windows.Forms.CheckBox();
        this.indentSizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
        this.useTabsCheckBox = new System.Windows.Forms.CheckBox();
        this.stringColorLabel = new System.Windows.Forms.Label();
        this.searchColorLabel = new System.Windows.Forms.Label();
        this.searchItalicCheckBox = new System.Windows.Forms.CheckBox();
        this.fontNameLabel = new System.Windows.Forms.Label();
        this.searchBoldCheckBox = new System.Windows.Forms.CheckBox();
        this.fontSizeLabel = new System.Windows.Forms.Label();
        this.matchLineColorLabel = new System.Windows.Forms.Label();
        this.matchLineItalicCheckBox = new System.Windows.Forms.CheckBox();
        this.fontBoldCheckBox = new System.Windows.Forms.CheckBox();
        this.matchLineBoldCheckBox = new System.Windows.Forms.CheckBox();
        this.matchBraceColorLabel = new System.Windows.Forms.Label();
        this.matchBraceItalicCheckBox = new System.Windows.Forms.CheckBox();
        this.matchBraceBoldCheckBox = new System.Windows.Forms.CheckBox();
        this.markerColorLabel = new System.Windows.Forms.Label();
        this.markerItalicCheckBox = new System.Windows.Forms.CheckBox();
        this.markerBoldCheckBox = new System.Windows.Forms.CheckBox();
        this.instructionColorLabel = new System.Windows.Forms.Label();
        this.instructionItalicCheckBox = new System.Windows.Forms.CheckBox();
        this.instructionBoldCheckBox = new System.Windows.Forms.CheckBox();
        this.operatorColorLabel = new System.Windows.Forms.Label();
        this.operatorItalicCheckBox = new System.Windows.Forms.CheckBox();
        this.operatorBoldCheckBox = new System.Windows.Forms.CheckBox();
        this.stringItalicCheckBox = new System.Windows.Forms.CheckBox();
        this.stringBoldCheckBox = new System.Windows.Forms.CheckBox();
        this.foreColorLabel = new System.Windows.Forms.Label();
        this.commentColorLabel = new System.Windows.Forms.Label();
        this.backColorLabel = new System.Windows.Forms.Label();
        this.commentItalicCheckBox = new System.Windows.Forms.CheckBox();
        this.highlightForeColorLabel = new System.Windows.Forms.Label();
        this.commentBoldCheckBox = new System.Windows.Forms.CheckBox();
        this.highlightBackColorLabel = new System.Windows.Forms.Label();
        this.fontItalicCheckBox = new System.Windows.Forms.CheckBox();
        this.fontDialog = new System.Windows.Forms.FontDialog();
        this.cancelButton = new System.Windows.Forms.Button();
        this.okButton = new System.Windows.Forms.Button();
        this.colorDialog = new System.Windows.Forms.ColorDialog();
        System.Windows.Forms.Label indentSizeLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.GroupBox autoCompleteGroupBox = new System.Windows.Forms.GroupBox();
        System.Windows.Forms.GroupBox whitespaceGroupBox = new System.Windows.Forms.GroupBox();
        System.Windows.Forms.GroupBox colorsGroupBox = new System.Windows.Forms.GroupBox();
        System.Windows.Forms.Label backColorHeaderLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label fontNameHeaderLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label fontSizeHeaderLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label boldHeaderLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label italicHeaderLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label foreColorHeaderLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label fontRowLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label highlightRowLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label markerRowLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label instructionRowLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label operatorRowLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label stringRowLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label commentRowLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label searchRowLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label matchLineRowLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label matchBraceRowLabel = new System.Windows.Forms.Label();
        autoCompleteGroupBox.SuspendLayout();
        whitespaceGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.indentSizeNumericUpDown)).BeginInit();
        colorsGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // label6
        // 
        indentSizeLabel.AutoSize = true;
        indentSizeLabel.Location = new System.Drawing.Point(6, 99);
        indentSizeLabel.Name = "label6";
        indentSizeLabel.Size = new System.Drawing.Size(81, 13);
        indentSizeLabel.TabIndex = 3;
        indentSizeLabel.Text = "&Indent Size:";
        // 
        // groupBox2
        // 
        autoCompleteGroupBox.Controls.Add(this.curlyBraceCheckBox);
        autoCompleteGroupBox.Controls.Add(this.quoteCheckBox);
        autoCompleteGroupBox.Controls.Add(this.bracketCheckBox);
        autoCompleteGroupBox.Controls.Add(this.doubleQuoteCheckBox);
        autoCompleteGroupBox.Controls.Add(this.doBlockCheckBox);
        autoCompleteGroupBox.Controls.Add(this.singleQuoteCheckBox);
        autoCompleteGroupBox.Location = new System.Drawing.Point(533, 12);
        autoCompleteGroupBox.Name = "groupBox2";
        autoCompleteGroupBox.Size = new System.Drawing.Size(154, 181);
        autoCompleteGroupBox.TabIndex = 1;
        autoCompleteGroupBox.TabStop = false;
        autoCompleteGroupBox.Text = "&Auto Complete";
        // 
        // cbCurlyBrace
        // 
        this.curlyBraceCheckBox.AutoSize = true;
        this.curlyBraceCheckBox.Location = new System.Drawing.Point(9, 23);
        this.curlyBraceCheckBox.Name = "cbCurlyBrace";
        this.curlyBraceCheckBox.Size = new System.Drawing.Size(89, 17);
        this.curlyBraceCheckBox.TabIndex = 0;
        this.curlyBraceCheckBox.Text = "Curly &Brace";
        this.curlyBraceCheckBox.UseVisualStyleBackColor = true;
        // 
        // cbQuote
        // 
        this.quoteCheckBox.AutoSize = true;
        this.quoteCheckBox.Location = new System.Drawing.Point(9, 73);
        this.quoteCheckBox.Name = "cbQuote";
        this.quoteCheckBox.Size = new System.Drawing.Size(50, 17);
        this.quoteCheckBox.TabIndex = 2;
        this.quoteCheckBox.Text = "&Quote";
        this.quoteCheckBox.UseVisualStyleBackColor = true;
        // 
        // cbParenthesis
        // 
        this.bracketCheckBox.AutoSize = true;
        this.bracketCheckBox.Location = new System.Drawing.Point(9, 48);
        this.bracketCheckBox.Name = "cbParenthesis";
        this.bracketCheckBox.Size = new System.Drawing.Size(62, 17);
        this.bracketCheckBox.TabIndex = 1;
        this.bracketCheckBox.Text = "&Bracket";
        this.bracketCheckBox.UseVisualStyleBackColor = true;
        // 
        // cbDoubleQuote
        // 
        this.doubleQuoteCheckBox.AutoSize = true;
        this.doubleQuoteCheckBox.Location = new System.Drawing.Point(9, 98);
        this.doubleQuoteCheckBox.Name = "cbDoubleQuote";
        this.doubleQuoteCheckBox.Size = new System.Drawing.Size(76, 17);
        this.doubleQuoteCheckBox.TabIndex = 3;
        this.doubleQuoteCheckBox.Text = "&Double Q";
        this.doubleQuoteCheckBox.UseVisualStyleBackColor = true;
        // 
        // cbDoBlock
        // 
        this.doBlockCheckBox.AutoSize = true;
        this.doBlockCheckBox.Location = new System.Drawing.Point(9, 148);
        this.doBlockCheckBox.Name = "cbDoBlock";
        this.doBlockCheckBox.Size = new System.Drawing.Size(101, 17);
        this.doBlockCheckBox.TabIndex = 5;
        this.doBlockCheckBox.Text = "&Do... end Block";
        this.doBlockCheckBox.UseVisualStyleBackColor = true;
        // 
        // cbSQuote
        // 
        this.singleQuoteCheckBox.AutoSize = true;
        this.singleQuoteCheckBox.Location = new System.Drawing.Point(9, 123);
        this.singleQuoteCheckBox.Name = "cbSQuote";
        this.singleQuoteCheckBox.Size = new System.Drawing.Size(75, 17);
        this.singleQuoteCheckBox.TabIndex = 4;
        this.singleQuoteCheckBox.Text = "Sin&gle Q";
        this.singleQuoteCheckBox.UseVisualStyleBackColor = true;
        // 
        // groupBox3
        // 
        whitespaceGroupBox.Controls.Add(this.tabIndentsCheckBox);
        whitespaceGroupBox.Controls.Add(this.bracketBlockCheckBox);
        whitespaceGroupBox.Controls.Add(this.indentSizeNumericUpDown);
        whitespaceGroupBox.Controls.Add(this.useTabsCheckBox);
        whitespaceGroupBox.Controls.Add(indentSizeLabel);
        whitespaceGroupBox.Location = new System.Drawing.Point(533, 199);
        whitespaceGroupBox.Name = "groupBox3";
        whitespaceGroupBox.Size = new System.Drawing.Size(154, 124);
        whitespaceGroupBox.TabIndex = 2;
        whitespaceGroupBox.TabStop = false;
        whitespaceGroupBox.Text = "Whitespace";
        // 
        // cbTabIndents
        // 
        this.tabIndentsCheckBox.AutoSize = true;
        this.tabIndentsCheckBox.Location = new System.Drawing.Point(9, 20);
        this.tabIndentsCheckBox.Name = "cbTabIndents";
        this.tabIndentsCheckBox.Size = new System.Drawing.Size(131, 17);
        this.tabIndentsCheckBox.TabIndex = 0;
        this.tabIndentsCheckBox.Text = "Tab Distance &Indent";
        this.tabIndentsCheckBox.UseVisualStyleBackColor = true;
        // 
        // cbBracketBlock
        // 
        this.bracketBlockCheckBox.AutoSize = true;
        this.bracketBlockCheckBox.Location = new System.Drawing.Point(9, 70);
        this.bracketBlockCheckBox.Name = "cbBracketBlock";
        this.bracketBlockCheckBox.Size = new System.Drawing.Size(78, 17);
        this.bracketBlockCheckBox.TabIndex = 2;
        this.bracketBlockCheckBox.Text = "Br&acket Line";
        this.bracketBlockCheckBox.UseVisualStyleBackColor = true;
        // 
        // numIndentSize
        // 
        this.indentSizeNumericUpDown.Location = new System.Drawing.Point(99, 95);
        this.indentSizeNumericUpDown.Maximum = new decimal(new int[] {
        8,
        0,
        0,
        0});
        this.indentSizeNumericUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.indentSizeNumericUpDown.Name = "numIndentSize";
        this.indentSizeNumericUpDown.Size = new System.Drawing.Size(41, 20);
        this.indentSizeNumericUpDown.TabIndex = 4;
        this.indentSizeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.indentSizeNumericUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // cbUseTabs
        // 
        this.useTabsCheckBox.AutoSize = true;
        this.useTabsCheckBox.Location = new System.Drawing.Point(9, 45);
        this.useTabsCheckBox.Name = "cbUseTabs";
        this.useTabsCheckBox.Size = new System.Drawing.Size(127, 17);
        this.useTabsCheckBox.TabIndex = 1;
        this.useTabsCheckBox.Text = "Soft &Tab Indentation";
        this.useTabsCheckBox.UseVisualStyleBackColor = true;
        // 
        // groupBox4
        // 
        colorsGroupBox.Controls.Add(this.stringColorLabel);
        colorsGroupBox.Controls.Add(this.searchColorLabel);
        colorsGroupBox.Controls.Add(backColorHeaderLabel);
        colorsGroupBox.Controls.Add(this.searchItalicCheckBox);
        colorsGroupBox.Controls.Add(this.fontNameLabel);
        colorsGroupBox.Controls.Add(this.searchBoldCheckBox);
        colorsGroupBox.Controls.Add(this.fontSizeLabel);
        colorsGroupBox.Controls.Add(this.matchLineColorLabel);
        colorsGroupBox.Controls.Add(this.matchLineItalicCheckBox);
        colorsGroupBox.Controls.Add(this.fontBoldCheckBox);
        colorsGroupBox.Controls.Add(this.matchLineBoldCheckBox);
        colorsGroupBox.Controls.Add(fontNameHeaderLabel);
        colorsGroupBox.Controls.Add(this.matchBraceColorLabel);
        colorsGroupBox.Controls.Add(fontSizeHeaderLabel);
        colorsGroupBox.Controls.Add(this.matchBraceItalicCheckBox);
        colorsGroupBox.Controls.Add(boldHeaderLabel);
        colorsGroupBox.Controls.Add(this.matchBraceBoldCheckBox);
        colorsGroupBox.Controls.Add(italicHeaderLabel);
        colorsGroupBox.Controls.Add(this.markerColorLabel);
        colorsGroupBox.Controls.Add(foreColorHeaderLabel);
        colorsGroupBox.Controls.Add(this.markerItalicCheckBox);
        colorsGroupBox.Controls.Add(fontRowLabel);
        colorsGroupBox.Controls.Add(this.markerBoldCheckBox);
        colorsGroupBox.Controls.Add(highlightRowLabel);
        colorsGroupBox.Controls.Add(this.instructionColorLabel);
        colorsGroupBox.Controls.Add(markerRowLabel);
        colorsGroupBox.Controls.Add(this.instructionItalicCheckBox);
        colorsGroupBox.Controls.Add(instructionRowLabel);
        colorsGroupBox.Controls.Add(this.instructionBoldCheckBox);
        colorsGroupBox.Controls.Add(operatorRowLabel);
        colorsGroupBox.Controls.Add(this.operatorColorLabel);
        colorsGroupBox.Controls.Add(stringRowLabel);
        colorsGroupBox.Controls.Add(this.operatorItalicCheckBox);
        colorsGroupBox.Controls.Add(commentRowLabel);
        colorsGroupBox.Controls.Add(this.operatorBoldCheckBox);
        colorsGroupBox.Controls.Add(searchRowLabel);
        colorsGroupBox.Controls.Add(matchLineRowLabel);
        colorsGroupBox.Controls.Add(this.stringItalicCheckBox);
        colorsGroupBox.Controls.Add(matchBraceRowLabel);
        colorsGroupBox.Controls.Add(this.stringBoldCheckBox);
        colorsGroupBox.Controls.Add(this.foreColorLabel);
        colorsGroupBox.Controls.Add(this.commentColorLabel);
        colorsGroupBox.Controls.Add(this.backColorLabel);
        colorsGroupBox.Controls.Add(this.commentItalicCheckBox);
        colorsGroupBox.Controls.Add(this.highlightForeColorLabel);
        colorsGroupBox.Controls.Add(this.commentBoldCheckBox);
        colorsGroupBox.Controls.Add(this.highlightBackColorLabel);
        colorsGroupBox.Controls.Add(this.fontItalicCheckBox);
        colorsGroupBox.Location = new System.Drawing.Point(12, 12);
        colorsGroupBox.Name = "groupBox4";
        colorsGroupBox.Size = new System.Drawing.Size(515, 311);
        colorsGroupBox.TabIndex = 0;
        colorsGroupBox.TabStop = false;
        colorsGroupBox.Text = "The Colours";
        // 
        // btnSearchColor
        // 
        this.stringColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.stringColorLabel.Location = new System.Drawing.Point(363, 118);
        this.stringColorLabel.Name = "btnSearchColor";
        this.stringColorLabel.Size = new System.Drawing.Size(65, 20);
        this.stringColorLabel.TabIndex = 23;
        this.stringColorLabel.Click += new System.EventHandler(this.ColorLabel_Click);
        // 
        // btnMarkerColor
        // 
        this.searchColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.searchColorLabel.Location = new System.Drawing.Point(363, 280);
        this.searchColorLabel.Name = "btnMarkerColor";
        this.searchColorLabel.Size = new System.Drawing.Size(65, 20);
        this.searchColorLabel.TabIndex = 47;
        this.searchColorLabel.Click += new System.EventHandler(this.ColorLabel_Click);
        // 
        // label5
        // 
        backColorHeaderLabel.AutoSize = true;
        backColorHeaderLabel.Location = new System.Drawing.Point(434, 13);
        backColorHeaderLabel.Name = "label5";
        backColorHeaderLabel.Size = new System.Drawing.Size(65, 13);
        backColorHeaderLabel.TabIndex = 5;
        backColorHeaderLabel.Text = "   &Fore :";
        // 
        // cbFixedFontSearch
        // 
        this.searchItalicCheckBox.AutoSize = true;
        this.searchItalicCheckBox.Location = new System.Drawing.Point(336, 283);
        this.searchItalicCheckBox.Name = "cbFixedFontSearch";
        this.searchItalicCheckBox.Size = new System.Drawing.Size(15, 14);
        this.searchItalicCheckBox.TabIndex = 46;
        this.searchItalicCheckBox.UseVisualStyleBackColor = true;
        // 
        // btnFont
        // 
        this.fontNameLabel.BackColor = System.Drawing.SystemColors.Window;
        this.fontNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.fontNameLabel.Location = new System.Drawing.Point(78, 37);
        this.fontNameLabel.Name = "btnFont";
        this.fontNameLabel.Size = new System.Drawing.Size(174, 20);
        this.fontNameLabel.TabIndex = 7;
        this.fontNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.fontNameLabel.Click += new System.EventHandler(this.FontLabel_Click);
        // 
        // cbBoldFontSearch
        // 
        this.searchBoldCheckBox.AutoSize = true;
        this.searchBoldCheckBox.Location = new System.Drawing.Point(301, 283);
        this.searchBoldCheckBox.Name = "cbBoldFontSearch";
        this.searchBoldCheckBox.Size = new System.Drawing.Size(15, 14);
        this.searchBoldCheckBox.TabIndex = 45;
        this.searchBoldCheckBox.UseVisualStyleBackColor = true;
        // 
        // btnFontSize
        // 
        this.fontSizeLabel.BackColor = System.Drawing.SystemColors.Window;
        this.fontSizeLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.fontSizeLabel.Location = new System.Drawing.Point(258, 37);
        this.fontSizeLabel.Name = "btnFontSize";
        this.fontSizeLabel.Size = new System.Drawing.Size(30, 20);
        this.fontSizeLabel.TabIndex = 8;
        this.fontSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.fontSizeLabel.Click += new System.EventHandler(this.FontLabel_Click);
        // 
        // btnMatchLineColor
        // 
        this.matchLineColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.matchLineColorLabel.Location = new System.Drawing.Point(363, 253);
        this.matchLineColorLabel.Name = "btnMatchLineColor";
        this.matchLineColorLabel.Size = new System.Drawing.Size(65, 20);
        this.matchLineColorLabel.TabIndex = 43;
        this.matchLineColorLabel.Click += new System.EventHandler(this.ColorLabel_Click);
        // 
        // cbFixedMatchLine
        // 
        this.matchLineItalicCheckBox.AutoSize = true;
        this.matchLineItalicCheckBox.Location = new System.Drawing.Point(336, 256);
        this.matchLineItalicCheckBox.Name = "cbFixedMatchLine";
        this.matchLineItalicCheckBox.Size = new System.Drawing.Size(15, 14);
        this.matchLineItalicCheckBox.TabIndex = 42;
        this.matchLineItalicCheckBox.UseVisualStyleBackColor = true;
        // 
        // cbItalicFont
        // 
        this.fontBoldCheckBox.AutoSize = true;
        this.fontBoldCheckBox.Location = new System.Drawing.Point(336, 40);
        this.fontBoldCheckBox.Name = "cbItalicFont";
        this.fontBoldCheckBox.Size = new System.Drawing.Size(15, 14);
        this.fontBoldCheckBox.TabIndex = 10;
        this.fontBoldCheckBox.UseVisualStyleBackColor = true;
        // 
        // cbBoldMatchLine
        // 
        this.matchLineBoldCheckBox.AutoSize = true;
        this.matchLineBoldCheckBox.Location = new System.Drawing.Point(301, 256);
        this.matchLineBoldCheckBox.Name = "cbBoldMatchLine";
        this.matchLineBoldCheckBox.Size = new System.Drawing.Size(15, 14);
        this.matchLineBoldCheckBox.TabIndex = 41;
        this.matchLineBoldCheckBox.UseVisualStyleBackColor = true;
        // 
        // label4
        // 
        fontNameHeaderLabel.AutoSize = true;
        fontNameHeaderLabel.Location = new System.Drawing.Point(148, 13);
        fontNameHeaderLabel.Name = "label4";
        fontNameHeaderLabel.Size = new System.Drawing.Size(35, 13);
        fontNameHeaderLabel.TabIndex = 0;
        fontNameHeaderLabel.Text = " Name";
        fontNameHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnMatchLine
        // 
        this.matchBraceColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.matchBraceColorLabel.Location = new System.Drawing.Point(363, 226);
        this.matchBraceColorLabel.Name = "btnMatchLine";
        this.matchBraceColorLabel.Size = new System.Drawing.Size(65, 20);
        this.matchBraceColorLabel.TabIndex = 39;
        this.matchBraceColorLabel.Click += new System.EventHandler(this.ColorLabel_Click);
        // 
        // label3
        // 
        fontSizeHeaderLabel.AutoSize = true;
        fontSizeHeaderLabel.Location = new System.Drawing.Point(260, 13);
        fontSizeHeaderLabel.Name = "label3";
        fontSizeHeaderLabel.Size = new System.Drawing.Size(27, 13);
        fontSizeHeaderLabel.TabIndex = 1;
        fontSizeHeaderLabel.Text = "Size";
        // 
        // cbFixedMatchBrace
        // 
        this.matchBraceItalicCheckBox.AutoSize = true;
        this.matchBraceItalicCheckBox.Location = new System.Drawing.Point(336, 229);
        this.matchBraceItalicCheckBox.Name = "cbFixedMatchBrace";
        this.matchBraceItalicCheckBox.Size = new System.Drawing.Size(15, 14);
        this.matchBraceItalicCheckBox.TabIndex = 38;
        this.matchBraceItalicCheckBox.UseVisualStyleBackColor = true;
        // 
        // label2
        // 
        boldHeaderLabel.AutoSize = true;
        boldHeaderLabel.Location = new System.Drawing.Point(294, 13);
        boldHeaderLabel.Name = "label2";
        boldHeaderLabel.Size = new System.Drawing.Size(29, 13);
        boldHeaderLabel.TabIndex = 2;
        boldHeaderLabel.Text = "Bold";
        // 
        // cbBoldMatchBrace
        // 
        this.matchBraceBoldCheckBox.AutoSize = true;
        this.matchBraceBoldCheckBox.Location = new System.Drawing.Point(301, 229);
        this.matchBraceBoldCheckBox.Name = "cbBoldMatchBrace";
        this.matchBraceBoldCheckBox.Size = new System.Drawing.Size(15, 14);
        this.matchBraceBoldCheckBox.TabIndex = 37;
        this.matchBraceBoldCheckBox.UseVisualStyleBackColor = true;
        // 
        // label1
        // 
        italicHeaderLabel.AutoSize = true;
        italicHeaderLabel.Location = new System.Drawing.Point(329, 13);
        italicHeaderLabel.Name = "label1";
        italicHeaderLabel.Size = new System.Drawing.Size(28, 13);
        italicHeaderLabel.TabIndex = 3;
        italicHeaderLabel.Text = "Italic";
        // 
        // btnMatchBraceColor
        // 
        this.markerColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.markerColorLabel.Location = new System.Drawing.Point(363, 199);
        this.markerColorLabel.Name = "btnMatchBraceColor";
        this.markerColorLabel.Size = new System.Drawing.Size(65, 20);
        this.markerColorLabel.TabIndex = 35;
        this.markerColorLabel.Click += new System.EventHandler(this.ColorLabel_Click);
        // 
        // label7
        // 
        foreColorHeaderLabel.AutoSize = true;
        foreColorHeaderLabel.Location = new System.Drawing.Point(363, 13);
        foreColorHeaderLabel.Name = "label7";
        foreColorHeaderLabel.Size = new System.Drawing.Size(61, 13);
        foreColorHeaderLabel.TabIndex = 4;
        foreColorHeaderLabel.Text = " Immediate";
        // 
        // cbItalicMatchBrace
        // 
        this.markerItalicCheckBox.AutoSize = true;
        this.markerItalicCheckBox.Location = new System.Drawing.Point(336, 202);
        this.markerItalicCheckBox.Name = "cbItalicMatchBrace";
        this.markerItalicCheckBox.Size = new System.Drawing.Size(15, 14);
        this.markerItalicCheckBox.TabIndex = 34;
        this.markerItalicCheckBox.UseVisualStyleBackColor = true;
        // 
        // label9
        // 
        fontRowLabel.AutoSize = true;
        fontRowLabel.Location = new System.Drawing.Point(9, 41);
        fontRowLabel.Name = "label9";
        fontRowLabel.Size = new System.Drawing.Size(44, 13);
        fontRowLabel.TabIndex = 6;
        fontRowLabel.Text = "Comm&ent";
        // 
        // cbBoldMarker
        // 
        this.markerBoldCheckBox.AutoSize = true;
        this.markerBoldCheckBox.Location = new System.Drawing.Point(301, 202);
        this.markerBoldCheckBox.Name = "cbBoldMarker";
        this.markerBoldCheckBox.Size = new System.Drawing.Size(15, 14);
        this.markerBoldCheckBox.TabIndex = 33;
        this.markerBoldCheckBox.UseVisualStyleBackColor = true;
        // 
        // label11
        // 
        highlightRowLabel.AutoSize = true;
        highlightRowLabel.Location = new System.Drawing.Point(9, 68);
        highlightRowLabel.Name = "label11";
        highlightRowLabel.Size = new System.Drawing.Size(51, 13);
        highlightRowLabel.TabIndex = 13;
        highlightRowLabel.Text = "Direc&tive";
        // 
        // btnInstructionColor
        // 
        this.instructionColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.instructionColorLabel.Location = new System.Drawing.Point(363, 172);
        this.instructionColorLabel.Name = "btnInstructionColor";
        this.instructionColorLabel.Size = new System.Drawing.Size(65, 20);
        this.instructionColorLabel.TabIndex = 31;
        this.instructionColorLabel.Click += new System.EventHandler(this.ColorLabel_Click);
        // 
        // label13
        // 
        markerRowLabel.AutoSize = true;
        markerRowLabel.Location = new System.Drawing.Point(9, 203);
        markerRowLabel.Name = "label13";
        markerRowLabel.Size = new System.Drawing.Size(58, 13);
        markerRowLabel.TabIndex = 32;
        markerRowLabel.Text = "&Label Colon";
        // 
        // cbItalicMarker
        // 
        this.instructionItalicCheckBox.AutoSize = true;
        this.instructionItalicCheckBox.Location = new System.Drawing.Point(336, 175);
        this.instructionItalicCheckBox.Name = "cbItalicMarker";
        this.instructionItalicCheckBox.Size = new System.Drawing.Size(15, 14);
        this.instructionItalicCheckBox.TabIndex = 30;
        this.instructionItalicCheckBox.UseVisualStyleBackColor = true;
        // 
        // label14
        // 
        instructionRowLabel.AutoSize = true;
        instructionRowLabel.Location = new System.Drawing.Point(9, 176);
        instructionRowLabel.Name = "label14";
        instructionRowLabel.Size = new System.Drawing.Size(49, 13);
        instructionRowLabel.TabIndex = 28;
        instructionRowLabel.Text = "E&xecuted";
        // 
        // cbBoldInstruction
        // 
        this.instructionBoldCheckBox.AutoSize = true;
        this.instructionBoldCheckBox.Location = new System.Drawing.Point(301, 175);
        this.instructionBoldCheckBox.Name = "cbBoldInstruction";
        this.instructionBoldCheckBox.Size = new System.Drawing.Size(15, 14);
        this.instructionBoldCheckBox.TabIndex = 29;
        this.instructionBoldCheckBox.UseVisualStyleBackColor = true;
        // 
        // label15
        // 
        operatorRowLabel.AutoSize = true;
        operatorRowLabel.Location = new System.Drawing.Point(9, 149);
        operatorRowLabel.Name = "label15";
        operatorRowLabel.Size = new System.Drawing.Size(53, 13);
        operatorRowLabel.TabIndex = 24;
        operatorRowLabel.Text = "&Operator";
        // 
        // btnLookBackColor
        // 
        this.operatorColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.operatorColorLabel.Location = new System.Drawing.Point(363, 145);
        this.operatorColorLabel.Name = "btnLookBackColor";
        this.operatorColorLabel.Size = new System.Drawing.Size(65, 20);
        this.operatorColorLabel.TabIndex = 27;
        this.operatorColorLabel.Click += new System.EventHandler(this.ColorLabel_Click);
        // 
        // label16
        // 
        stringRowLabel.AutoSize = true;
        stringRowLabel.Location = new System.Drawing.Point(9, 122);
        stringRowLabel.Name = "label16";
        stringRowLabel.Size = new System.Drawing.Size(38, 13);
        stringRowLabel.TabIndex = 20;
        stringRowLabel.Text = "&String";
        // 
        // cbItalicInstruction
        // 
        this.operatorItalicCheckBox.AutoSize = true;
        this.operatorItalicCheckBox.Location = new System.Drawing.Point(336, 148);
        this.operatorItalicCheckBox.Name = "cbItalicInstruction";
        this.operatorItalicCheckBox.Size = new System.Drawing.Size(15, 14);
        this.operatorItalicCheckBox.TabIndex = 26;
        this.operatorItalicCheckBox.UseVisualStyleBackColor = true;
        // 
        // label18
        // 
        commentRowLabel.AutoSize = true;
        commentRowLabel.Location = new System.Drawing.Point(9, 95);
        commentRowLabel.Name = "label18";
        commentRowLabel.Size = new System.Drawing.Size(56, 13);
        commentRowLabel.TabIndex = 16;
        commentRowLabel.Text = "Regi&ster";
        // 
        // cbBoldOperator
        // 
        this.operatorBoldCheckBox.AutoSize = true;
        this.operatorBoldCheckBox.Location = new System.Drawing.Point(301, 148);
        this.operatorBoldCheckBox.Name = "cbBoldOperator";
        this.operatorBoldCheckBox.Size = new System.Drawing.Size(15, 14);
        this.operatorBoldCheckBox.TabIndex = 25;
        this.operatorBoldCheckBox.UseVisualStyleBackColor = true;
        // 
        // label8
        // 
        searchRowLabel.AutoSize = true;
        searchRowLabel.Location = new System.Drawing.Point(9, 284);
        searchRowLabel.Name = "label8";
        searchRowLabel.Size = new System.Drawing.Size(46, 13);
        searchRowLabel.TabIndex = 44;
        searchRowLabel.Text = "&Location";
        // 
        // label21
        // 
        matchLineRowLabel.AutoSize = true;
        matchLineRowLabel.Location = new System.Drawing.Point(9, 257);
        matchLineRowLabel.Name = "label21";
        matchLineRowLabel.Size = new System.Drawing.Size(53, 13);
        matchLineRowLabel.TabIndex = 40;
        matchLineRowLabel.Text = "Match &Line";
        // 
        // cbItalicString
        // 
        this.stringItalicCheckBox.AutoSize = true;
        this.stringItalicCheckBox.Location = new System.Drawing.Point(336, 121);
        this.stringItalicCheckBox.Name = "cbItalicString";
        this.stringItalicCheckBox.Size = new System.Drawing.Size(15, 14);
        this.stringItalicCheckBox.TabIndex = 22;
        this.stringItalicCheckBox.UseVisualStyleBackColor = true;
        // 
        // label23
        // 
        matchBraceRowLabel.AutoSize = true;
        matchBraceRowLabel.Location = new System.Drawing.Point(9, 230);
        matchBraceRowLabel.Name = "label23";
        matchBraceRowLabel.Size = new System.Drawing.Size(39, 13);
        matchBraceRowLabel.TabIndex = 36;
        matchBraceRowLabel.Text = "M&atch";
        // 
        // cbBoldString
        // 
        this.stringBoldCheckBox.AutoSize = true;
        this.stringBoldCheckBox.Location = new System.Drawing.Point(301, 121);
        this.stringBoldCheckBox.Name = "cbBoldString";
        this.stringBoldCheckBox.Size = new System.Drawing.Size(15, 14);
        this.stringBoldCheckBox.TabIndex = 21;
        this.stringBoldCheckBox.UseVisualStyleBackColor = true;
        // 
        // btnForeColor
        // 
        this.foreColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.foreColorLabel.Location = new System.Drawing.Point(363, 37);
        this.foreColorLabel.Name = "btnForeColor";
        this.foreColorLabel.Size = new System.Drawing.Size(65, 20);
        this.foreColorLabel.TabIndex = 11;
        this.foreColorLabel.Click += new System.EventHandler(this.ColorLabel_Click);
        // 
        // btnCommentColor
        // 
        this.commentColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.commentColorLabel.Location = new System.Drawing.Point(363, 91);
        this.commentColorLabel.Name = "btnCommentColor";
        this.commentColorLabel.Size = new System.Drawing.Size(65, 20);
        this.commentColorLabel.TabIndex = 19;
        this.commentColorLabel.Click += new System.EventHandler(this.ColorLabel_Click);
        // 
        // btnBackColor
        // 
        this.backColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.backColorLabel.Location = new System.Drawing.Point(432, 37);
        this.backColorLabel.Name = "btnBackColor";
        this.backColorLabel.Size = new System.Drawing.Size(65, 20);
        this.backColorLabel.TabIndex = 12;
        this.backColorLabel.Click += new System.EventHandler(this.ColorLabel_Click);
        // 
        // cbFixedComment
        // 
        this.commentItalicCheckBox.AutoSize = true;
        this.commentItalicCheckBox.Location = new System.Drawing.Point(336, 94);
        this.commentItalicCheckBox.Name = "cbFixedComment";
        this.commentItalicCheckBox.Size = new System.Drawing.Size(15, 14);
        this.commentItalicCheckBox.TabIndex = 18;
        this.commentItalicCheckBox.UseVisualStyleBackColor = true;
        // 
        // btnDirectiveColor
        // 
        this.highlightForeColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.highlightForeColorLabel.Location = new System.Drawing.Point(363, 64);
        this.highlightForeColorLabel.Name = "btnDirectiveColor";
        this.highlightForeColorLabel.Size = new System.Drawing.Size(65, 20);
        this.highlightForeColorLabel.TabIndex = 14;
        this.highlightForeColorLabel.Click += new System.EventHandler(this.ColorLabel_Click);
        // 
        // cbBoldComment
        // 
        this.commentBoldCheckBox.AutoSize = true;
        this.commentBoldCheckBox.Location = new System.Drawing.Point(301, 94);
        this.commentBoldCheckBox.Name = "cbBoldComment";
        this.commentBoldCheckBox.Size = new System.Drawing.Size(15, 14);
        this.commentBoldCheckBox.TabIndex = 17;
        this.commentBoldCheckBox.UseVisualStyleBackColor = true;
        // 
        // btnBackDirectiveColor
        // 
        this.highlightBackColorLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.highlightBackColorLabel.Location = new System.Drawing.Point(432, 64);
        this.highlightBackColorLabel.Name = "btnBackDirectiveColor";
        this.highlightBackColorLabel.Size = new System.Drawing.Size(65, 20);
        this.highlightBackColorLabel.TabIndex = 15;
        this.highlightBackColorLabel.Click += new System.EventHandler(this.ColorLabel_Click);
        // 
        // cbFixedDirective
        // 
        this.fontItalicCheckBox.AutoSize = true;
        this.fontItalicCheckBox.Location = new System.Drawing.Point(301, 40);
        this.fontItalicCheckBox.Name = "cbFixedDirective";
        this.fontItalicCheckBox.Size = new System.Drawing.Size(15, 14);
        this.fontItalicCheckBox.TabIndex = 9;
        this.fontItalicCheckBox.UseVisualStyleBackColor = true;
        // 
        // fontDialog1
        // 
        this.fontDialog.AllowScriptChange = false;
        this.fontDialog.AllowVerticalFonts = false;
        // 
        // btnCancel
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(612, 329);
        this.cancelButton.Name = "btnCancel";
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 4;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        // 
        // btnOK
        // 
        this.okButton.Location = new System.Drawing.Point(531, 329);
        this.okButton.Name = "btnOK";
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 3;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);
        // 
        // colorDialog1
        // 
        this.colorDialog.AnyColor = true;
        this.colorDialog.SolidColorOnly = true;
        // 
        // StyleEditor
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(702, 365);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(whitespaceGroupBox);
        this.Controls.Add(autoCompleteGroupBox);
        this.Controls.Add(colorsGroupBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "StyleEditor";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "IDE Preferences";
        autoCompleteGroupBox.ResumeLayout(false);
        autoCompleteGroupBox.PerformLayout();
        whitespaceGroupBox.ResumeLayout(false);
        whitespaceGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.indentSizeNumericUpDown)).EndInit();
        colorsGroupBox.ResumeLayout(false);
        colorsGroupBox.PerformLayout();
        this.ResumeLayout(false);

    }
}
