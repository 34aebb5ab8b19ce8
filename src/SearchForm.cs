/*
 * Find-and-replace dialog over the current selection, the current document or every open document.
 * Each change to the search text or an option reruns FindAll, which fills two parallel lists:
 * findResults holds the SearchMatch objects and the checked list box shows their text. A match's
 * list index is its position in both lists. Checked items drive Copy, Replace all and the
 * positions handed to Program's list box on close. Replace rewrites each affected document in one
 * edit, applying matches from last to first, then searches again.
 */
using ICSharpCode.AvalonEdit;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

public sealed class SearchForm : Form {
  private System.ComponentModel.IContainer components;
  private TextBox textFind;
  private RadioButton allDocs;
  private RadioButton currentDoc;
  private RadioButton selected;
  private CheckedListBox searchResults;
  private Button selectAll;
  private TextBox textReplaceText;
  private Button clear;
  private Button invert;
  private Button replace;
  private CheckBox matchCaseCheck;
  private CheckBox wholeText;
  private CheckBox useRegex;
  private Button cancel;
  private GroupBox resultGroup;
  private Button copyText;
  /// <summary>
  /// Kept in step with searchResults.Items, since both are cleared and appended together.
  /// </summary>
  private List<SearchMatch> findResults = new List<SearchMatch>();
  public SearchForm() {
    InitializeComponent();
    // With no selection the dialog starts in Document scope. The resulting CheckedChanged reaches
    // FindAll, which does nothing while the search box is empty.
    if (Program.GetEditorForm().GetTextEditor().SelectionLength == 0) {
      currentDoc.Checked = true;
      selected.Enabled = false;
    }
    this.UpdateLabel(0);
  }

  private void FindTextTextChanged(object sender, EventArgs e) {
    this.FindAll();
  }

  private void SearchResultsClicked(object sender, EventArgs e) {
    // Clicking empty space in the list gives -1.
    int index = ((ListBox)sender).SelectedIndex;
    if (index < 0) {
      return;
    }
    Program.GetMainForm().OpenFileAtLocation(this.findResults[index].GetPosition());
  }

  private void SearchResultsItemCheck(object sender, ItemCheckEventArgs e) {
    // ItemCheck fires before the state changes, so CheckedIndices.Count is still the old count and
    // the modifier adds the pending change. Unchecking one of 3 checked items shows 2.
    this.UpdateLabel((e.NewValue == CheckState.Checked ? 1 : (e.NewValue == CheckState.Unchecked ? -1 : 0)));
  }

  private void SelectClicked(object sender, EventArgs e) {
    Button button = (Button)sender;
    bool? isChecked = null;
    // Dispatch is by control Name: selectAll gives true, clear gives false, and invert leaves
    // null, which toggles each item.
    if ((button.Name == "selectAll") || (button.Name == "clear")) {
      isChecked = (button.Name == "selectAll");
    }
    for (int i = 0; i < searchResults.Items.Count; i++) {
      searchResults.SetItemChecked(i, isChecked != null ? isChecked.Value : !searchResults.GetItemChecked(i));
    }
    // Each SetItemChecked already updated the label with a pending modifier, and this final call
    // counts the settled state.
    this.UpdateLabel(0);
  }

  private void CopyTextClicked(object sender, EventArgs e) {
    string result = string.Empty;
    foreach (SearchMatch findResult in this.GetSelectedList()) {
      // Copies the whole line holding each checked match, one per line, rather than just the
      // matched text.
      result += ($@"{findResult.GetText()}{Environment.NewLine}");
    }
    // Clipboard.SetText throws on an empty string, so nothing is copied when no item is checked.
    if (!string.IsNullOrEmpty(result)) {
      Clipboard.SetText(result);
    }
  }

  private void ReplaceClicked(object sender, EventArgs e) {
    List<string> openFiles = new List<string>();
    List<SearchMatch> filteredResults = new List<SearchMatch>();
    foreach (SearchMatch selected in this.GetSelectedList()) {
      if (openFiles.IndexOf(selected.GetFilename()) == -1) {
        openFiles.Add(selected.GetFilename());
      }
      filteredResults.Add(selected);
    }
    // Matches are found in ascending offset order per document, so after reversing, later ones are
    // replaced first and earlier offsets stay valid. With matches at 10 and 40 and 'ab' replaced
    // by 'abcd', doing 10 first would move the second match to 42.
    filteredResults.Reverse();
    Regex reg;
    try {
      reg = new Regex(this.GetSearchString());
    } catch (ArgumentException) {
      // An invalid pattern ends the replace without a message.
      return;
    }
    // Outside regex mode a typed backslash-n becomes a newline, and each $ is doubled so
    // Regex.Replace inserts it literally instead of reading a group reference.
    string replaceText = useRegex.Checked ? textReplaceText.Text : textReplaceText.Text.Replace("\\n", "\n").Replace("$", "$$");
    foreach (string filename in openFiles) {
      EditorForm editorForm = Program.GetMainForm().FindOpenDocumentByName(filename);
      string text = editorForm.GetTextEditor().Text;
      foreach (SearchMatch selected in filteredResults) {
        if (selected.GetFilename() == filename) {
          // Replaces only the first match at or after the stored absolute offset.
          text = reg.Replace(text, replaceText, 1, selected.GetIndex());
        }
      }
      // The rewritten text goes in as one document-wide replace, a single change to the editor.
      editorForm.GetTextEditor().Document.Replace(0, editorForm.GetTextEditor().Document.TextLength, text);
      // Editors are compared by title, which is the file path, and only the current one's status
      // is refreshed.
      if (editorForm.Text == Program.GetEditorForm().Text) {
        Program.GetMainForm().UpdateModifiedStatus();
      }
    }
    // The count is the number of checked matches, not the number of replacements that took place.
    MessageBox.Show($@"{filteredResults.Count} replacements made.", "Replace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    // Offsets changed, so results are rebuilt from the new text.
    this.FindAll();
  }

  private void CancelClicked(object sender, EventArgs e) {
    this.Close();
  }

  private void FormFormClosed(object sender, FormClosedEventArgs e) {
    // The list box is emptied on every close but refilled with the checked positions only when the
    // close reason is UserClosing.
    Program.GetListBox().Items.Clear();
    if (e.CloseReason == CloseReason.UserClosing) {
      foreach (SearchMatch fr in this.GetSelectedList()) {
        Program.GetListBox().Items.Add(fr.GetPosition());
      }
    }
  }

  /// <summary>
  /// Finds all the occurrences of the search text using the selected options.
  /// </summary>
  private void FindAll() {
    // An empty search box leaves the previous results in place.
    if (!string.IsNullOrEmpty(textFind.Text)) {
      this.searchResults.Items.Clear();
      this.findResults.Clear();
      if (selected.Checked) {
        // The selected text is searched on its own, and SelectionStart is passed as the offset so
        // that match offsets map back to the whole document.
        this.FindInDocument(Program.GetEditorForm(), Program.GetEditorForm().GetTextEditor().SelectedText, Program.GetEditorForm().GetTextEditor().SelectionStart);
      } else if (this.currentDoc.Checked) {
        this.FindInDocument(Program.GetEditorForm(), Program.GetEditorForm().GetTextEditor().Text, 0);
      } else {
        foreach (Form f in Program.GetMainForm().MdiChildren) {
          // Every MDI child is cast to EditorForm, and this cast is outside FindInDocument's
          // catch.
          EditorForm currDoc = (EditorForm)f;
          this.FindInDocument(currDoc, currDoc.GetTextEditor().Text, 0);
        }
      }
      this.UpdateLabel(0);
    }
  }

  private void FindInDocument(EditorForm editorForm, string haystack, int offset) {
    // A pattern that fails to compile, such as an incomplete one typed in regex mode, is ignored
    // and adds no results for this document.
    try {
      Regex reg = new Regex(this.GetSearchString());
      foreach (Match m in reg.Matches(haystack)) {
        // The line is looked up by absolute offset in the full document.
        var line = editorForm.GetTextEditor().Document.GetLineByOffset(m.Index + offset);
        // The column is 1-based within the line. A match at m.Index 5 in a selection starting at
        // 17, on a line starting at 20, gives absolute offset 22 and column 3. listIndex is the
        // count before adding, the same position Items.Add assigns.
        var res = new SearchMatch(this.findResults.Count, editorForm.Text, line.LineNumber,
                                              offset + (m.Index - line.Offset) + 1,
                                              editorForm.GetTextEditor().Text.Substring(line.Offset, line.Length),
                                              offset + m.Index);
        this.findResults.Add(res);
        this.searchResults.Items.Add(res.GetIndexedText());
        // New matches start checked.
        this.searchResults.SetItemChecked(res.GetListIndex(), true);
      }
    } catch (Exception ex) { }
  }

  private void UpdateLabel(int modifier) {
    // Shows found/checked, with the modifier accounting for a check change that is still pending.
    this.resultGroup.Text = String.Format("Found {0}/{1}", this.searchResults.Items.Count, this.searchResults.CheckedIndices.Count + modifier);
  }

  private List<SearchMatch> GetSelectedList() {
    List<SearchMatch> selected = new List<SearchMatch>();
    foreach (SearchMatch res in this.findResults) {
      // listIndex ties each match to its list item.
      if (this.searchResults.GetItemChecked(res.GetListIndex())) {
        selected.Add(res);
      }
    }
    return selected;
  }

  private string GetSearchString() {
    string wb = wholeText.Checked ? @"\b" : string.Empty;
    // For 'ld a' with Whole word on and Match case off this gives (?i)\b(?:ld\ a)\b. Regex.Escape
    // escapes the space, and the group keeps a user alternation such as a|b inside the boundaries.
    return (matchCaseCheck.Checked ? @"(?-i)" : @"(?i)") + wb + "(?:" + (useRegex.Checked ? textFind.Text : Regex.Escape(textFind.Text)) + ")" + wb;
  }

  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Lays out the dialog and wires every scope radio, option checkbox and the search box to
  /// FindTextTextChanged, so results refresh as the user types. selectAll, clear and invert share
  /// SelectClicked, which depends on their Name values. Selection starts checked, and the Cancel
  /// button is also the form's CancelButton, so Escape closes the dialog.
  /// </summary>
  private void InitializeComponent() {
    this.allDocs = new RadioButton();
    this.currentDoc = new RadioButton();
    this.selected = new RadioButton();
    this.useRegex = new CheckBox();
    this.matchCaseCheck = new CheckBox();
    this.wholeText = new CheckBox();
    this.textFind = new TextBox();
    this.searchResults = new CheckedListBox();
    this.selectAll = new Button();
    this.textReplaceText = new TextBox();
    this.clear = new Button();
    this.invert = new Button();
    this.replace = new Button();
    this.cancel = new Button();
    this.resultGroup = new GroupBox();
    this.copyText = new Button();
    Label findLabel = new Label();
    GroupBox searchInGroup = new GroupBox();
    Label replaceLabel = new Label();
    GroupBox optionsGroup = new GroupBox();
    searchInGroup.SuspendLayout();
    optionsGroup.SuspendLayout();
    this.resultGroup.SuspendLayout();
    this.SuspendLayout();
    findLabel.AutoSize = true;
    findLabel.Location = new Point(12, 16);
    findLabel.Name = "findLabel";
    findLabel.Size = new Size(47, 13);
    findLabel.TabIndex = 0;
    findLabel.Text = "Find what:";
    searchInGroup.Controls.Add(this.allDocs);
    searchInGroup.Controls.Add(this.currentDoc);
    searchInGroup.Controls.Add(this.selected);
    searchInGroup.Location = new Point(15, 64);
    searchInGroup.Name = "searchInGroup";
    searchInGroup.Size = new Size(450, 47);
    searchInGroup.TabIndex = 4;
    searchInGroup.TabStop = false;
    searchInGroup.Text = "Search in";
    this.allDocs.AutoSize = true;
    this.allDocs.Location = new Point(294, 17);
    this.allDocs.Name = "allDocs";
    this.allDocs.Size = new Size(96, 17);
    this.allDocs.TabIndex = 2;
    this.allDocs.Text = "All documents";
    this.allDocs.UseVisualStyleBackColor = true;
    this.allDocs.CheckedChanged += this.FindTextTextChanged;
    this.currentDoc.AutoSize = true;
    this.currentDoc.Location = new Point(177, 17);
    this.currentDoc.Name = "currentDoc";
    this.currentDoc.Size = new Size(69, 17);
    this.currentDoc.TabIndex = 1;
    this.currentDoc.Text = "Document";
    this.currentDoc.UseVisualStyleBackColor = true;
    this.currentDoc.CheckedChanged += this.FindTextTextChanged;
    this.selected.AutoSize = true;
    this.selected.Checked = true;
    this.selected.Location = new Point(60, 17);
    this.selected.Name = "selected";
    this.selected.Size = new Size(69, 17);
    this.selected.TabIndex = 0;
    this.selected.TabStop = true;
    this.selected.Text = "Selection";
    this.selected.UseVisualStyleBackColor = true;
    this.selected.CheckedChanged += this.FindTextTextChanged;
    replaceLabel.AutoSize = true;
    replaceLabel.Location = new Point(12, 42);
    replaceLabel.Name = "replaceLabel";
    replaceLabel.Size = new Size(67, 13);
    replaceLabel.TabIndex = 2;
    replaceLabel.Text = "Replace with:";
    optionsGroup.Controls.Add(this.useRegex);
    optionsGroup.Controls.Add(this.matchCaseCheck);
    optionsGroup.Controls.Add(this.wholeText);
    optionsGroup.Location = new Point(471, 64);
    optionsGroup.Name = "optionsGroup";
    optionsGroup.Size = new Size(450, 47);
    optionsGroup.TabIndex = 5;
    optionsGroup.TabStop = false;
    optionsGroup.Text = "Options";
    this.useRegex.AutoSize = true;
    this.useRegex.Location = new Point(289, 18);
    this.useRegex.Name = "useRegex";
    this.useRegex.Size = new Size(138, 17);
    this.useRegex.TabIndex = 2;
    this.useRegex.Text = "Regular expression";
    this.useRegex.UseVisualStyleBackColor = true;
    this.useRegex.CheckedChanged += this.FindTextTextChanged;
    this.matchCaseCheck.AutoSize = true;
    this.matchCaseCheck.Location = new Point(23, 18);
    this.matchCaseCheck.Name = "matchCaseCheck";
    this.matchCaseCheck.Size = new Size(82, 17);
    this.matchCaseCheck.TabIndex = 0;
    this.matchCaseCheck.Text = "Match case";
    this.matchCaseCheck.UseVisualStyleBackColor = true;
    this.matchCaseCheck.CheckedChanged += this.FindTextTextChanged;
    this.wholeText.AutoSize = true;
    this.wholeText.Location = new Point(153, 18);
    this.wholeText.Name = "wholeText";
    this.wholeText.Size = new Size(88, 17);
    this.wholeText.TabIndex = 1;
    this.wholeText.Text = "Whole word";
    this.wholeText.UseVisualStyleBackColor = true;
    this.wholeText.CheckedChanged += this.FindTextTextChanged;
    this.textFind.Location = new Point(85, 12);
    this.textFind.Name = "textFind";
    this.textFind.Size = new Size(836, 20);
    this.textFind.TabIndex = 1;
    this.textFind.TextChanged += this.FindTextTextChanged;
    this.searchResults.FormattingEnabled = true;
    this.searchResults.Location = new Point(6, 19);
    this.searchResults.Name = "searchResults";
    this.searchResults.Size = new Size(896, 214);
    this.searchResults.TabIndex = 0;
    this.searchResults.ItemCheck += this.SearchResultsItemCheck;
    this.searchResults.Click += this.SearchResultsClicked;
    this.selectAll.Location = new Point(15, 362);
    this.selectAll.Name = "selectAll";
    this.selectAll.Size = new Size(94, 23);
    this.selectAll.TabIndex = 7;
    this.selectAll.Text = "Select all";
    this.selectAll.UseVisualStyleBackColor = true;
    this.selectAll.Click += this.SelectClicked;
    this.textReplaceText.Location = new Point(85, 38);
    this.textReplaceText.Name = "textReplaceText";
    this.textReplaceText.Size = new Size(836, 20);
    this.textReplaceText.TabIndex = 3;
    this.clear.Location = new Point(117, 362);
    this.clear.Name = "clear";
    this.clear.Size = new Size(94, 23);
    this.clear.TabIndex = 8;
    this.clear.Text = "Clear";
    this.clear.UseVisualStyleBackColor = true;
    this.clear.Click += this.SelectClicked;
    this.invert.Location = new Point(219, 362);
    this.invert.Name = "invert";
    this.invert.Size = new Size(94, 23);
    this.invert.TabIndex = 9;
    this.invert.Text = "Invert";
    this.invert.UseVisualStyleBackColor = true;
    this.invert.Click += this.SelectClicked;
    this.replace.Location = new Point(765, 362);
    this.replace.Name = "replace";
    this.replace.Size = new Size(75, 23);
    this.replace.TabIndex = 11;
    this.replace.Text = "Replace all";
    this.replace.UseVisualStyleBackColor = true;
    this.replace.Click += this.ReplaceClicked;
    this.cancel.DialogResult = DialogResult.Cancel;
    this.cancel.Location = new Point(846, 362);
    this.cancel.Name = "cancel";
    this.cancel.Size = new Size(75, 23);
    this.cancel.TabIndex = 12;
    this.cancel.Text = "Cancel";
    this.cancel.UseVisualStyleBackColor = true;
    this.cancel.Click += this.CancelClicked;
    this.resultGroup.Controls.Add(this.searchResults);
    this.resultGroup.Location = new Point(13, 117);
    this.resultGroup.Name = "resultGroup";
    this.resultGroup.Size = new Size(908, 239);
    this.resultGroup.TabIndex = 6;
    this.resultGroup.TabStop = false;
    this.copyText.Location = new Point(684, 362);
    this.copyText.Name = "copyText";
    this.copyText.Size = new Size(75, 23);
    this.copyText.TabIndex = 10;
    this.copyText.Text = "Copy";
    this.copyText.UseVisualStyleBackColor = true;
    this.copyText.Click += this.CopyTextClicked;
    this.AutoScaleDimensions = new SizeF(6f, 13f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.CancelButton = this.cancel;
    this.ClientSize = new Size(933, 396);
    this.Controls.Add(this.copyText);
    this.Controls.Add(this.cancel);
    this.Controls.Add(this.replace);
    this.Controls.Add(this.invert);
    this.Controls.Add(this.clear);
    this.Controls.Add(this.textReplaceText);
    this.Controls.Add(replaceLabel);
    this.Controls.Add(this.selectAll);
    this.Controls.Add(searchInGroup);
    this.Controls.Add(this.textFind);
    this.Controls.Add(findLabel);
    this.Controls.Add(optionsGroup);
    this.Controls.Add(this.resultGroup);
    this.FormBorderStyle = FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "SearchForm";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.Text = "Replace";
    this.FormClosed += this.FormFormClosed;
    searchInGroup.ResumeLayout(false);
    searchInGroup.PerformLayout();
    optionsGroup.ResumeLayout(false);
    optionsGroup.PerformLayout();
    this.resultGroup.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  /// <summary>
  /// One match: listIndex is its position in both result lists, overallIndex is its absolute offset
  /// in the document text, charPos is its 1-based column and lineText is the whole line.
  /// </summary>
  private sealed class SearchMatch {
    private int listIndex;
    private string filename;
    private int lineNumber;
    private int charPos;
    private string lineText;
    private int overallIndex;
    public SearchMatch(int listIndex, string filename, int lineNumber, int charPos, string text, int index) {
      this.listIndex = listIndex;
      this.filename = filename;
      this.lineNumber = lineNumber;
      this.charPos = charPos;
      lineText = text;
      this.overallIndex = index;
    }

    public int GetListIndex() {
      return this.listIndex;
    }

    public string GetFilename() {
      return this.filename;
    }

    public int GetIndex() {
      return this.overallIndex;
    }

    public string GetText() {
      return this.lineText;
    }

    public string GetIndexedText() {
      // Formats the entry as file(line,column): line text for the result list.
      return $@"{this.filename}({this.lineNumber},{this.charPos}): {this.lineText}";
    }

    /// <summary>
    /// The match as a message that MainForm.OpenFileAtLocation opens: file, line and column.
    /// </summary>
    public string GetPosition() {
      return StringTable.ResolveString(-1879178211) + StringTable.ResolveString(-1879171821) + this.filename + " " + StringTable.ResolveString(-1879171793) + this.lineNumber + " " + StringTable.ResolveString(-1879171781) + this.charPos;
    }
  }
}
