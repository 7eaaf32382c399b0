/// <summary>
/// Collects five answers from the user into one Small Basic array keyed by a label, then reads a
/// label back and prints the answer stored under it. Each prompt is written, the typed line is read
/// and stored under a fixed key, and the final lookup uses whatever label the user types as the
/// key. Both fields are static and are shared across the whole run.
/// </summary>
internal sealed class _SmallBasicProgram {
    /// <summary>
    /// Array of answers. Each SetArrayValue result is stored back here, so every new key is added
    /// to the array that already holds the earlier answers.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive input;
    /// <summary>
    /// Raw text of the user's last entry, used as the lookup key.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive index;
    internal static void _Main() {
        // Starts the program run that EndProgram closes at the end of _Main.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"What is your name?: ");
        // Read waits for a line of input; the answer is stored under the key "Name".
        input = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.TextWindow.Read(), input, (Microsoft.SmallBasic.Library.Primitive)"Name");
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"How Tall Are You?: ");
        input = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.TextWindow.Read(), input, (Microsoft.SmallBasic.Library.Primitive)"Height");
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"What year were you born?: ");
        input = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.TextWindow.Read(), input, (Microsoft.SmallBasic.Library.Primitive)"Birth_Year");
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"What is your favorite color?: ");
        input = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.TextWindow.Read(), input, (Microsoft.SmallBasic.Library.Primitive)"Color");
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"What country were you born in?: ");
        input = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.TextWindow.Read(), input, (Microsoft.SmallBasic.Library.Primitive)"Country");
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"Please type one of the following to pull relevant data: Name, Height, Birth_year, Color or Country. ");
        // The typed label is used as the key exactly as entered.
        index = Microsoft.SmallBasic.Library.TextWindow.Read();
        // Example: with key "Height" holding "180", this prints "The Height You entered is 180!".
        Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The " + index + (Microsoft.SmallBasic.Library.Primitive)" You entered is " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(input, index) + (Microsoft.SmallBasic.Library.Primitive)"!");
        // Keeps a visible text window open until the user presses a key.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
