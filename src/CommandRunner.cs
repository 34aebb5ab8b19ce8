using System.Collections.Generic;
using System.Diagnostics;

internal sealed partial class CommandRunner {
  private List<string> logs = new List<string>();
  private int exitCode = 0;

  public CommandRunner(string exe, string args, string wd) {
    Process prc = new Process();
    prc.StartInfo.FileName = exe;
    prc.StartInfo.Arguments = args;
    prc.StartInfo.WorkingDirectory = wd;
    prc.StartInfo.CreateNoWindow = true;
    prc.StartInfo.UseShellExecute = false;
    prc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
    prc.StartInfo.RedirectStandardError = true;
    prc.StartInfo.RedirectStandardOutput = true;
    prc.OutputDataReceived += this.AddToLog;
    prc.ErrorDataReceived += this.AddToLog;
    try {
      prc.Start();
    } catch (System.Exception ex) {
      this.logs.AddRange(string.Format("Could not run command.\n{0}\n{1}\n{2}", ex.Message, exe, args).Split('\n'));
      this.exitCode = -1;
      return;
    }
    prc.BeginOutputReadLine();
    prc.BeginErrorReadLine();
    prc.WaitForExit();
    this.exitCode = prc.ExitCode;
  }

  private void AddToLog(object sender, DataReceivedEventArgs e) {
    if (e.Data != null) {
      lock (this.logs) {
        this.logs.Add(e.Data);
      }
    }
  }

  /// <summary>
  /// The exit code of the command; -1 when it could not be started.
  /// </summary>
  public int Run() {
    return this.exitCode;
  }

  public string[] GetOutputLines() {
    return this.logs.ToArray();
  }
}
