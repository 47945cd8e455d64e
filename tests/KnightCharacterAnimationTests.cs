/*
 * Runs the example's entry point on scripted key frames and compares the parameter numbers it
 * prints, one per frame, with the expected sequences.
 */
using Xunit;

public class KnightCharacterAnimationTests
{
    // Runs the example on the given frames and returns the values it prints, one a frame.
    static string Run(params string[] frames)
    {
        // The trailing newline keeps a final empty frame: frames W, empty, empty join to W\n\n,
        // which ReadLine would read as only two lines.
        Console.SetIn(new StringReader(string.Join("\n", frames) + "\n"));
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(KnightCharacterAnimation).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        // Keeps the first word of each printed line, which is the parameter, and drops the state
        // name.
        return string.Join(" ", output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split(' ')[0]));
    }

    [Fact]
    public void EachKeyGivesItsAnimationThenIdle() =>
        Assert.Equal("2 1 3 4 5 6 7 8 9 9 0", Run("W", "Q", "E", "R", "A", "S", "D", "Z", "X", "", ""));

    [Fact]
    public void HeldKeyComesFirstAndLastsPastItsClip() =>
        Assert.Equal("1 2 2 2 0", Run("qe", "W", "W", "W", ""));

    [Fact]
    public void PressedKeyPlaysItsAnimationOnceThrough() =>
        Assert.Equal("3 3 0 0 2 2 3 3", Run("E", "", "E", "", "W", "W", "E", ""));
}
