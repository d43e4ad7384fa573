/*
 * Runs the assembly that holds SoundManager through dotnet with the given arguments, captures its
 * standard output and matches it against regular expressions, checking how much health the pickup
 * restores for each level, whether sounds play or are muted, and whether both effects end up on.
 */
using System.Diagnostics;
using Xunit;

public class ExampleTests
{
    static string Run(string args)
    {
        Process process = Process.Start(new ProcessStartInfo("dotnet", $"\"{typeof(SoundManager).Assembly.Location}\" {args}") { RedirectStandardOutput = true });
        // Output is read to the end before waiting, since a child blocked on a full output pipe
        // would otherwise never exit.
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }

    /// <summary>
    /// The character class in the level 21 case accepts either 145 or 155, and 1.45 or 1.55 for the
    /// bar.
    /// </summary>
    [Theory]
    [InlineData("5", "health 120 of 100, bar 1.2, pickup destroyed")]
    [InlineData("15", "health 135 of 100, bar 1.35, pickup destroyed")]
    [InlineData("21", "health 1[45]5 of 100, bar 1.[45]5, pickup destroyed")]
    [InlineData("24", "health 100 of 100, bar 1, pickup destroyed")]
    [InlineData("5 Enemy", "^health 100 of 100, bar 1, pickup still there")]
    public void PickupRestoresHealthByLevelBand(string args, string expected)
    {
        Assert.Matches(expected, Run(args));
    }

    [Theory]
    [InlineData("5", "^SoundManager plays upgrade\nhealth 120.*\nPlayer plays swing[12]\nPlayer plays hit\npower")]
    [InlineData("5 Player mute", "^health 120.*\npower")]
    public void SoundsPlayUnlessMuted(string args, string expected)
    {
        Assert.Matches(expected, Run(args));
    }

    [Fact]
    public void EffectsTurnOn()
    {
        Assert.Contains("power-up effect True, level complete True", Run("5"));
    }
}
