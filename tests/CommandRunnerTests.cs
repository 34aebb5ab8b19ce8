/*
 * Runs real processes through CommandRunner and checks two cases: output and error lines come back
 * together with the exit code, and a program that cannot start gives exit code -1 and a message
 * naming it.
 */
using System.IO;
using Xunit;

public class CommandRunnerTests
{
    [Fact]
    public void CollectsOutputErrorsAndExitCode()
    {
        CommandRunner runner = new CommandRunner("/bin/sh", "-c \"echo compiled; echo warning 1>&2; exit 3\"", Path.GetTempPath());

        Assert.Equal(3, runner.GetExitCode());
        // Sorted before comparing because lines of the two streams may arrive in either order.
        Assert.Equal(new[] { "compiled", "warning" }, System.Linq.Enumerable.OrderBy(runner.GetOutputLines(), line => line));
    }

    [Fact]
    public void ReportsAProgramThatCannotRun()
    {
        CommandRunner runner = new CommandRunner("/nonexistent/ccz80.exe", "\"main.ccz\"", Path.GetTempPath());

        Assert.Equal(-1, runner.GetExitCode());
        string[] lines = runner.GetOutputLines();
        Assert.Equal("Could not run command.", lines[0]);
        Assert.Equal(new[] { "/nonexistent/ccz80.exe", "\"main.ccz\"" }, new[] { lines[2], lines[3] });
    }
}
