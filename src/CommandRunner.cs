/*
 * Runs an external program to completion inside the constructor and collects its standard output
 * and error lines into one list. Callers read that list and the exit code afterwards.
 */
using System.Collections.Generic;
using System.Diagnostics;

internal sealed class CommandRunner {
  private List<string> logs = new List<string>();
  private int exitCode = 0;

  public CommandRunner(string exe, string args, string workingDirectory) {
    Process process = new Process();
    process.StartInfo.FileName = exe;
    process.StartInfo.Arguments = args;
    process.StartInfo.WorkingDirectory = workingDirectory;
    process.StartInfo.CreateNoWindow = true;
    process.StartInfo.UseShellExecute = false;
    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
    process.StartInfo.RedirectStandardError = true;
    process.StartInfo.RedirectStandardOutput = true;
    // Both streams feed the same handler, so output and error lines are interleaved in the order
    // they arrive.
    process.OutputDataReceived += this.AddToLog;
    process.ErrorDataReceived += this.AddToLog;
    try {
      process.Start();
    } catch (System.Exception ex) {
      // A start failure becomes log lines plus exit code -1 instead of an exception that leaves
      // the constructor.
      this.logs.AddRange(string.Format("Could not run command.\n{0}\n{1}\n{2}", ex.Message, exe, args).Split('\n'));
      this.exitCode = -1;
      return;
    }
    // Asynchronous reading can only begin after Start, and the parameterless WaitForExit also
    // waits for both redirected readers to finish.
    process.BeginOutputReadLine();
    process.BeginErrorReadLine();
    process.WaitForExit();
    this.exitCode = process.ExitCode;
  }

  private void AddToLog(object sender, DataReceivedEventArgs e) {
    // Null data marks the end of a stream, and the handlers run on pool threads, hence the lock.
    if (e.Data != null) {
      lock (this.logs) {
        this.logs.Add(e.Data);
      }
    }
  }

  /// <summary>
  /// The exit code of the command; -1 when it could not be started.
  /// </summary>
  public int GetExitCode() {
    return this.exitCode;
  }

  public string[] GetOutputLines() {
    return this.logs.ToArray();
  }
}
