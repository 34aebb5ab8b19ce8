/*
 * Hosts one AvalonEdit text editor in a form whose title doubles as the document's file path.
 * HasFile, LoadFile and Save all read or write that path through the form's Text. Settings reach
 * the editor through ApplySettings. Edits and caret moves report back to the main form only while
 * this form is the one Program reports as current.
 */
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Folding;
using System;
using System.IO;
using System.Windows.Forms;

public sealed partial class EditorForm : Form {
  TextEditor editor;
  FoldingManager foldingManager;
  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.Integration.ElementHost elementHost;
  private SaveFileDialog saveFileDialog;
  public EditorForm(String docName) {
    InitializeComponent();
    this.Text = docName;
    this.WindowState = FormWindowState.Maximized;
    this.editor = new TextEditor();
    this.editor.Document.Changed += this.DocumentSelectionChanged;
    this.editor.TextArea.Caret.PositionChanged += this.DocumentSelectionChanged;
    // Folding is installed on the text area before the editor is placed into the WPF host.
    this.foldingManager = FoldingManager.Install(this.editor.TextArea);
    this.ApplySettings(Program.GetSettings());
    elementHost.Child = this.editor;
  }

  public TextEditor GetTextEditor() {
    return this.editor;
  }

  public FoldingManager GetFoldingManager() {
    return this.foldingManager;
  }

  /// <summary>
  /// Applies the font, colours, layout and highlighting settings to the editor.
  /// </summary>
  public void ApplySettings(EditorSettings cfg) {
    this.editor.FontFamily = cfg.EditorFontFamily();
    this.editor.FontSize = cfg.FontSize();
    this.editor.FontWeight = cfg.FontBold() ? System.Windows.FontWeights.Bold : System.Windows.FontWeights.Normal;
    this.editor.FontStyle = cfg.FontItalic() ? System.Windows.FontStyles.Italic : System.Windows.FontStyles.Normal;
    this.editor.Foreground = cfg.DefaultForeground();
    this.editor.Background = cfg.DefaultBackground();
    this.editor.Options.IndentationSize = cfg.IndentSize();
    // A new definition is built from the settings on every call, so settings changes take effect
    // the next time ApplySettings runs.
    this.editor.SyntaxHighlighting = new LanguageHighlighting(cfg);
  }

  private void DocumentSelectionChanged(object sender, EventArgs e) {
    // Several editors may exist, and only the current one refreshes the main form's shared
    // modified and caret status.
    if (Program.GetEditorForm() == this) {
      Program.GetMainForm().UpdateModifiedStatus();
      Program.GetMainForm().UpdateCaretPositionStatus();
    }
  }

  /// <summary>
  /// Whether the document is a file on disk; a new document is not.
  /// </summary>
  public bool HasFile() {
    // A path that does not exist on disk counts the same as a new, unsaved document.
    return File.Exists(this.Text);
  }

  public void LoadFile() {
    this.editor.Load(this.Text);
    // Loading replaces the whole document, so the status is refreshed explicitly for the new
    // content.
    this.DocumentSelectionChanged(this, EventArgs.Empty);
  }

  /// <summary>
  /// Saves the document, asking for a file name first for Save As or a new document.
  /// </summary>
  public void Save(bool saveAs) {
    if (saveAs || !this.HasFile()) {
      // Cancelling the dialog leaves both the title and the file untouched.
      if (saveFileDialog.ShowDialog() != DialogResult.OK) {
        return;
      }
      this.Text = saveFileDialog.FileName;
    }
    // The form's Text is the target path, set just above when a new name was chosen.
    this.editor.Save(this.Text);
    this.DocumentSelectionChanged(this, EventArgs.Empty);
  }

  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }
}
