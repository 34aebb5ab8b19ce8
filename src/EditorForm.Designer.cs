using System.Drawing;
using System.Windows.Forms;

public sealed partial class EditorForm {
  private void InitializeComponent() {
    this.elementHost = new System.Windows.Forms.Integration.ElementHost();
    this.saveFileDialog = new SaveFileDialog();
    this.SuspendLayout();
    this.elementHost.Dock = DockStyle.Fill;
    this.elementHost.Location = new Point(0, 0);
    this.elementHost.Name = "elementHost";
    this.elementHost.Size = new Size(784, 561);
    this.elementHost.TabIndex = 0;
    this.saveFileDialog.DefaultExt = StringTable.ResolveString(-1879177001);
    this.saveFileDialog.Filter = StringTable.ResolveString(-1879177985);
    this.saveFileDialog.SupportMultiDottedExtensions = true;
    this.AutoScaleDimensions = new SizeF(6f, 13f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.ClientSize = new Size(784, 561);
    this.Controls.Add(this.elementHost);
    this.Name = "EditorForm";
    this.ResumeLayout(false);
  }
}
