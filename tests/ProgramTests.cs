/// <summary>
/// Runs the built program as a child process, feeds it five answers and then a label on standard
/// input, and checks how its output ends.
/// </summary>
public class ProgramTests {
    private static string Run(string label) {
        var start = new System.Diagnostics.ProcessStartInfo("dotnet", "Program.dll") {
            WorkingDirectory = System.AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true
        };
        using var process = System.Diagnostics.Process.Start(start);
        // The last line is the label to look up, and the test for Birth_year expects 1990 back.
        process.StandardInput.Write("Ann\n180\n1990\nblue\nPeru\n" + label + "\n");
        process.StandardInput.Close();
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        Xunit.Assert.Equal(0, process.ExitCode);
        return output;
    }

    [Xunit.Fact]
    public void RepliesWithTheAnswerStoredUnderTheTypedLabel() {
        Xunit.Assert.EndsWith("The Birth_year You entered is 1990!" + System.Environment.NewLine, Run("Birth_year"));
    }

    [Xunit.Fact]
    public void RepliesWithEmptyTextForALabelThatMatchesNone() {
        // Age matches none of the stored labels, so nothing appears between "is" and the
        // exclamation mark.
        Xunit.Assert.EndsWith("The Age You entered is !" + System.Environment.NewLine, Run("Age"));
    }
}
