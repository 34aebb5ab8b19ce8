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
    ccz80.Text = Program.GetSettings().ThemeName();
    multicode.Checked = Program.GetSettings().RestoreLastFile();
    zspections.Value = Program.GetSettings().TabWidth();
    showToolTips.Checked = Program.GetSettings().AutoSave();
    assembler.Text = Program.GetSettings().LastOpenedFile();
    linker.Text = Program.GetSettings().LastSearchText();
    zxsp48ROMFile.Text = Program.GetSettings().LastFolder();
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
    Program.GetSettings().ThemeName(ccz80.Text);
    Program.GetSettings().RestoreLastFile(multicode.Checked);
    Program.GetSettings().TabWidth((int)zspections.Value);
    Program.GetSettings().AutoSave(showToolTips.Checked);
    Program.GetSettings().LastOpenedFile(assembler.Text);
    Program.GetSettings().LastSearchText(linker.Text);
    Program.GetSettings().LastFolder(zxsp48ROMFile.Text);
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
