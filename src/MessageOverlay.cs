/*
 * Shows a borderless message window centred over the main form; it is laid out around its
 * auto-sized label and shows itself, without an owner, while it is constructed.
 */
using System.Drawing;
using System.Windows.Forms;

public sealed class MessageOverlay : Form
{
    private System.ComponentModel.IContainer components;
    private Label messageLabel;

    public MessageOverlay(string message)
    {
        InitializeComponent();
        messageLabel.Text = message;
        messageLabel.Location = new Point(messageLabel.Height * 2, messageLabel.Height * 2);
        // For a label 13 pixels high, the label sits at (26, 26) and the window is the label width
        // plus 52 wide and 65 tall.
        this.Size = new Size(messageLabel.Width + messageLabel.Height * 4, messageLabel.Height * 5);
        Location = new Point(Program.GetMainForm().Left + (Program.GetMainForm().Width - this.Width) / 2, Program.GetMainForm().Top + (Program.GetMainForm().Height - this.Height) / 2);
        base.Show();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        messageLabel = new Label();
        this.SuspendLayout();
        // 
        // messageLabel
        // 
        messageLabel.AutoSize = true;
        messageLabel.Font = new Font(StringTable.ResolveString(-1879167629), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        messageLabel.Location = new Point(0, 0);
        messageLabel.Name = StringTable.ResolveString(-1879167714);
        messageLabel.Size = new Size(0, 13);
        messageLabel.TabIndex = 0;
        // 
        // MessageOverlay
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = SystemColors.ActiveCaption;
        ClientSize = new Size(52, 65);
        ControlBox = false;
        this.Controls.Add(messageLabel);
        this.ForeColor = SystemColors.ActiveCaptionText;
        FormBorderStyle = FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = StringTable.ResolveString(-1879171388);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
