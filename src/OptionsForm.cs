using System;
using System.IO;
using System.Windows.Forms;

public sealed partial class OptionsForm : Form {
  private System.ComponentModel.IContainer components;
  private Button okButton;
  private Button cancelButton;
  private Label ccz80;
  private NumericUpDown zspections;
  private CheckBox showToolTips;
  private TextBox linker;
  private TextBox assembler;
  private OpenFileDialog openFileDialog;
  private GroupBox settingsGroup;
  private Label zxsp48ROMFile;
  private Label infoLabel;
  private OpenFileDialog romFileDialog;
  private Button browseButton;
  private CheckBox multicode;

  public OptionsForm() {
    InitializeComponent();
    ccz80.Text = Program.GetSettings().CompilerPath();
    multicode.Checked = Program.GetSettings().MultipleCodeBlocks();
    zspections.Value = Program.GetSettings().OptimizationLevel();
    showToolTips.Checked = Program.GetSettings().AutoSave();
    assembler.Text = Program.GetSettings().MainSourceFile();
    linker.Text = Program.GetSettings().LibraryFolder();
    zxsp48ROMFile.Text = Program.GetSettings().OutputFolder();
  }

  private void BrowseClicked(object sender, EventArgs e) {
    if (openFileDialog.ShowDialog() == DialogResult.OK) {
      ccz80.Text = openFileDialog.FileName;
    }
  }

  private void OutputFolderClicked(object sender, EventArgs e) {
    if (romFileDialog.ShowDialog() == DialogResult.OK) {
      zxsp48ROMFile.Text = Path.GetDirectoryName(romFileDialog.FileName);
    }
  }

  private void OkClicked(object sender, EventArgs e) {
    Program.GetSettings().CompilerPath(ccz80.Text);
    Program.GetSettings().MultipleCodeBlocks(multicode.Checked);
    Program.GetSettings().OptimizationLevel((int)zspections.Value);
    Program.GetSettings().AutoSave(showToolTips.Checked);
    Program.GetSettings().MainSourceFile(assembler.Text);
    Program.GetSettings().LibraryFolder(linker.Text);
    Program.GetSettings().OutputFolder(zxsp48ROMFile.Text);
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
