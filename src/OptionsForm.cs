/*
 * Edits the compiler and build settings held by Program. The constructor copies each stored value
 * into the form's controls, and the browse handlers change only the displayed paths. OkClicked
 * writes all seven values back before closing, while Cancel closes without writing anything, which
 * discards the edits.
 */
using System;
using System.IO;
using System.Windows.Forms;

public sealed partial class OptionsForm : Form {
  private System.ComponentModel.IContainer components;
  private Button okButton;
  private Button cancelButton;
  private Label compilerPathLabel;
  private NumericUpDown optimizationNumericUpDown;
  private CheckBox autoSaveCheckBox;
  private TextBox libraryFolderTextBox;
  private TextBox mainSourceTextBox;
  private OpenFileDialog openFileDialog;
  private GroupBox settingsGroup;
  private Label outputFolderLabel;
  private Label infoLabel;
  private OpenFileDialog outputFolderDialog;
  private Button browseButton;
  private CheckBox multipleCodeBlocksCheckBox;

  public OptionsForm() {
    InitializeComponent();
    compilerPathLabel.Text = Program.GetSettings().CompilerPath();
    multipleCodeBlocksCheckBox.Checked = Program.GetSettings().MultipleCodeBlocks();
    // NumericUpDown rejects a value outside its Minimum to Maximum range with an exception, so the
    // stored level must fit the range set in the designer.
    optimizationNumericUpDown.Value = Program.GetSettings().OptimizationLevel();
    autoSaveCheckBox.Checked = Program.GetSettings().AutoSave();
    mainSourceTextBox.Text = Program.GetSettings().MainSourceFile();
    libraryFolderTextBox.Text = Program.GetSettings().LibraryFolder();
    outputFolderLabel.Text = Program.GetSettings().OutputFolder();
  }

  private void BrowseClicked(object sender, EventArgs e) {
    if (openFileDialog.ShowDialog() == DialogResult.OK) {
      // Only the label changes here, and the setting is updated when OK is pressed.
      compilerPathLabel.Text = openFileDialog.FileName;
    }
  }

  private void OutputFolderClicked(object sender, EventArgs e) {
    if (outputFolderDialog.ShowDialog() == DialogResult.OK) {
      // The folder is picked with a file dialog by keeping only the directory of the chosen file,
      // so C:\out\a.bin gives C:\out.
      outputFolderLabel.Text = Path.GetDirectoryName(outputFolderDialog.FileName);
    }
  }

  private void OkClicked(object sender, EventArgs e) {
    Program.GetSettings().CompilerPath(compilerPathLabel.Text);
    Program.GetSettings().MultipleCodeBlocks(multipleCodeBlocksCheckBox.Checked);
    // The decimal value is truncated to an int.
    Program.GetSettings().OptimizationLevel((int)optimizationNumericUpDown.Value);
    Program.GetSettings().AutoSave(autoSaveCheckBox.Checked);
    Program.GetSettings().MainSourceFile(mainSourceTextBox.Text);
    Program.GetSettings().LibraryFolder(libraryFolderTextBox.Text);
    Program.GetSettings().OutputFolder(outputFolderLabel.Text);
    this.Close();
  }

  private void CancelClicked(object sender, EventArgs e) {
    this.Close();
  }

  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }
}
