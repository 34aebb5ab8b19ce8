using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Folding;
using System;
using System.Windows.Forms;

public sealed partial class EditorForm : Form {
  TextEditor editor;
  FoldingManager fm;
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
    this.fm = FoldingManager.Install(this.editor.TextArea);
    this.DocumentSelectionChanged(Program.GetSettings());
    elementHost.Child = this.editor;
  }

  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }
}
