/*
 * Moves the active editor's caret to a chosen line, given either as a typed line number or as one
 * of the lines listed in two drop-downs. Each drop-down holds the lines whose trimmed, lower-cased
 * text starts with a given prefix. The constructor sizes the number box to the document and fills
 * both lists, and OK turns the selection into a line number and scrolls the caret into view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ICSharpCode.AvalonEdit.Document;

public sealed class GoToLineDialog : Form
{
    private List<int> firstMatchLines;
    private List<int> secondMatchLines;
    private System.ComponentModel.IContainer components;
    private NumericUpDown lineNumberUpDown;
    private Button okButton;
    private Button cancelButton;
    private RadioButton lineNumberRadioButton;
    private RadioButton firstMatchRadioButton;
    private ComboBox firstMatchComboBox;
    private ComboBox secondMatchComboBox;
    private RadioButton secondMatchRadioButton;

    public GoToLineDialog()
    {
        InitializeComponent();
        // Maximum is set before Value because NumericUpDown rejects a Value above its current
        // Maximum; the minimum of 1 comes from InitializeComponent.
        lineNumberUpDown.Maximum = Program.GetEditorForm().GetTextEditor().LineCount;
        lineNumberUpDown.Value = Program.GetEditorForm().GetTextEditor().TextArea.Caret.Line;
        // Each list of line numbers runs parallel to its combo box's items, so an item's index is
        // also its index in the list.
        firstMatchLines = FillMatchingLines(firstMatchRadioButton, firstMatchComboBox, StringTable.ResolveString(-1879178342));
        secondMatchLines = FillMatchingLines(secondMatchRadioButton, secondMatchComboBox, StringTable.ResolveString(-1879179132));
    }

    private void OnLineNumberChanged(object sender, EventArgs e)
    {
        lineNumberRadioButton.Checked = true;
    }

    /// <summary>
    /// Fires on both check and uncheck; when the option is checked with nothing chosen, the first
    /// match is selected so that OnOkClick gets a valid index.
    /// </summary>
    private void OnFirstMatchCheckedChanged(object sender, EventArgs e)
    {
        if (firstMatchComboBox.SelectedIndex < 0)
            firstMatchComboBox.SelectedIndex = 0;
    }

    private void OnFirstMatchSelected(object sender, EventArgs e)
    {
        firstMatchRadioButton.Checked = true;
    }

    private void OnSecondMatchCheckedChanged(object sender, EventArgs e)
    {
        if (secondMatchComboBox.SelectedIndex < 0)
            secondMatchComboBox.SelectedIndex = 0;
    }

    private void OnSecondMatchSelected(object sender, EventArgs e)
    {
        secondMatchRadioButton.Checked = true;
    }

    /// <summary>
    /// The three radio buttons share the form as their container, so exactly one of them is
    /// checked.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
        int line;
        if (lineNumberRadioButton.Checked)
        {
            line = (int)lineNumberUpDown.Value;
        }
        else if (firstMatchRadioButton.Checked)
        {
            line = firstMatchLines[firstMatchComboBox.SelectedIndex];
        }
        else
        {
            line = secondMatchLines[secondMatchComboBox.SelectedIndex];
        }
        Program.GetEditorForm().GetTextEditor().CaretOffset = Program.GetEditorForm().GetTextEditor().Document.Lines[line - 1].Offset;
        Program.GetEditorForm().GetTextEditor().TextArea.Caret.BringCaretToView();
        Close();
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Collects every matching line: its text, with leading whitespace removed, goes into comboBox
    /// and its 1-based number goes into the list. With no match, the option and its list are
    /// disabled so they cannot be chosen.
    /// </summary>
    private List<int> FillMatchingLines(RadioButton radioButton, ComboBox comboBox, string prefix)
    {
        List<int> lines = new List<int>();
        foreach (DocumentLine documentLine in Program.GetEditorForm().GetTextEditor().Document.Lines)
        {
            string text = Program.GetEditorForm().GetTextEditor().Document.GetText(documentLine.Offset, documentLine.Length).TrimStart();
            // The comparison is made against lower-cased text, so only a prefix written in lower
            // case can match.
            if (text.Trim().ToLowerInvariant().StartsWith(prefix))
            {
                comboBox.Items.Add(text);
                lines.Add(documentLine.LineNumber);
            }
        }
        if (lines.Count == 0)
        {
            radioButton.Enabled = comboBox.Enabled = false;
        }
        return lines;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: sets control positions, tab order and event wiring, with OK as the accept
    /// button and Cancel as the cancel button.
    /// </summary>
    private void InitializeComponent()
    {
        lineNumberUpDown = new NumericUpDown();
        okButton = new Button();
        cancelButton = new Button();
        lineNumberRadioButton = new RadioButton();
        firstMatchRadioButton = new RadioButton();
        firstMatchComboBox = new ComboBox();
        secondMatchComboBox = new ComboBox();
        secondMatchRadioButton = new RadioButton();
        ((System.ComponentModel.ISupportInitialize)lineNumberUpDown).BeginInit();
        this.SuspendLayout();
        // 
        // lineNumberUpDown
        // 
        lineNumberUpDown.Location = new System.Drawing.Point(101, 10);
        lineNumberUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        lineNumberUpDown.Name = StringTable.ResolveString(-1879178324);
        lineNumberUpDown.Size = new System.Drawing.Size(75, 20);
        lineNumberUpDown.TabIndex = 1;
        lineNumberUpDown.TextAlign = HorizontalAlignment.Right;
        lineNumberUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
        lineNumberUpDown.ValueChanged += new EventHandler(OnLineNumberChanged);
        // 
        // okButton
        // 
        okButton.Location = new System.Drawing.Point(413, 90);
        okButton.Name = StringTable.ResolveString(-1879176069);
        okButton.Size = new System.Drawing.Size(75, 23);
        okButton.TabIndex = 6;
        okButton.Text = StringTable.ResolveString(-1879176073);
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += new EventHandler(OnOkClick);
        // 
        // cancelButton
        // 
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new System.Drawing.Point(494, 90);
        cancelButton.Name = StringTable.ResolveString(-1879176503);
        cancelButton.Size = new System.Drawing.Size(75, 23);
        cancelButton.TabIndex = 7;
        cancelButton.Text = StringTable.ResolveString(-1879176487);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new EventHandler(OnCancelClick);
        // 
        // lineNumberRadioButton
        // 
        lineNumberRadioButton.AutoSize = true;
        lineNumberRadioButton.Checked = true;
        lineNumberRadioButton.Location = new System.Drawing.Point(12, 12);
        lineNumberRadioButton.Name = StringTable.ResolveString(-1879178320);
        lineNumberRadioButton.Size = new System.Drawing.Size(83, 17);
        lineNumberRadioButton.TabIndex = 0;
        lineNumberRadioButton.TabStop = true;
        lineNumberRadioButton.Text = StringTable.ResolveString(-1879178428);
        lineNumberRadioButton.UseVisualStyleBackColor = true;
        // 
        // firstMatchRadioButton
        // 
        firstMatchRadioButton.AutoSize = true;
        firstMatchRadioButton.Location = new System.Drawing.Point(12, 38);
        firstMatchRadioButton.Name = StringTable.ResolveString(-1879178409);
        firstMatchRadioButton.Size = new System.Drawing.Size(73, 17);
        firstMatchRadioButton.TabIndex = 2;
        firstMatchRadioButton.Text = StringTable.ResolveString(-1879178374);
        firstMatchRadioButton.UseVisualStyleBackColor = true;
        firstMatchRadioButton.CheckedChanged += new EventHandler(OnFirstMatchCheckedChanged);
        // 
        // firstMatchComboBox
        // 
        firstMatchComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        firstMatchComboBox.FormattingEnabled = true;
        firstMatchComboBox.Location = new System.Drawing.Point(101, 36);
        firstMatchComboBox.Name = StringTable.ResolveString(-1879178486);
        firstMatchComboBox.Size = new System.Drawing.Size(468, 21);
        firstMatchComboBox.TabIndex = 3;
        firstMatchComboBox.SelectedIndexChanged += new EventHandler(OnFirstMatchSelected);
        // 
        // secondMatchComboBox
        // 
        secondMatchComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        secondMatchComboBox.FormattingEnabled = true;
        secondMatchComboBox.Location = new System.Drawing.Point(101, 63);
        secondMatchComboBox.Name = StringTable.ResolveString(-1879178467);
        secondMatchComboBox.Size = new System.Drawing.Size(468, 21);
        secondMatchComboBox.TabIndex = 5;
        secondMatchComboBox.SelectedIndexChanged += new EventHandler(OnSecondMatchSelected);
        // 
        // secondMatchRadioButton
        // 
        secondMatchRadioButton.AutoSize = true;
        secondMatchRadioButton.Location = new System.Drawing.Point(12, 65);
        secondMatchRadioButton.Name = StringTable.ResolveString(-1879178450);
        secondMatchRadioButton.Size = new System.Drawing.Size(59, 17);
        secondMatchRadioButton.TabIndex = 4;
        secondMatchRadioButton.Text = StringTable.ResolveString(-1879178433);
        secondMatchRadioButton.UseVisualStyleBackColor = true;
        secondMatchRadioButton.CheckedChanged += new EventHandler(OnSecondMatchCheckedChanged);
        // 
        // GoToLineDialog
        // 
        AcceptButton = okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new System.Drawing.Size(581, 126);
        this.Controls.Add(secondMatchComboBox);
        this.Controls.Add(secondMatchRadioButton);
        this.Controls.Add(firstMatchComboBox);
        this.Controls.Add(firstMatchRadioButton);
        this.Controls.Add(lineNumberRadioButton);
        this.Controls.Add(cancelButton);
        this.Controls.Add(okButton);
        this.Controls.Add(lineNumberUpDown);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = StringTable.ResolveString(-1879171891);
        ShowIcon = false;
        ShowInTaskbar = false;
        this.Text = StringTable.ResolveString(-1879171880);
        ((System.ComponentModel.ISupportInitialize)lineNumberUpDown).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
