/*
 * A designer-built About dialog: the constructor only lays out its controls, and Dispose releases
 * the designer's component container before the base form.
 */
using System.Windows.Forms;

public sealed partial class AboutForm : Form {
  private System.ComponentModel.IContainer components;
  private PictureBox logoPictureBox;
  private Label titleLabel;
  private Button closeButton;
  private Label versionLabel;
  private Label descriptionLabel;
  private Label infoLabel;

  public AboutForm() {
    InitializeComponent();
  }

  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }
}
