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

  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }
}
