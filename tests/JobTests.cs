/*
 * Runs Program.Main with the given collider tags, captures everything it prints, and checks the
 * printed engine calls and health values. The ad test changes the shared Advertisement.Ready flag
 * and resets it afterwards.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine.Advertisements;
using Xunit;

public class JobTests
{
    static string[] Run(params string[] tags)
    {
        var output = new StringWriter();
        var console = Console.Out;
        // Restored in finally, so a throwing Main doesn't leave later tests writing into this
        // buffer.
        Console.SetOut(output);
        try { Program.Main(tags); } finally { Console.SetOut(console); }
        return output.ToString().Split(Environment.NewLine);
    }

    [Fact]
    public void OnlyPlayerContactPunchesAndDamages()
    {
        var lines = Run("Enemy", "Player");
        Assert.Equal(["Animator.GetCurrentAnimatorStateInfo(0)", "Enemy: health 100",
            "Animator.SetTrigger(Punch)", "Animator.SetTrigger(animko)"], lines[..4]);
        Assert.Contains("Player: health 90", lines);
    }

    [Fact]
    public void TenthHitKnocksOutOnceAndLaterHitsAreIgnored()
    {
        var lines = Run(Enumerable.Repeat("Player", 11).ToArray());
        Assert.Single(lines, "Animator.Play(animko)");
        Assert.Equal(2, lines.Count(l => l == "Player: health 0"));
        // Requires the knockout animation two lines before the first zero-health report.
        Assert.Equal("Animator.Play(animko)", lines[Array.IndexOf(lines, "Player: health 0") - 2]);
    }

    [Theory, InlineData(true), InlineData(false)]
    public void AdShowsAndLoadsNextLevelOnlyWhenReady(bool ready)
    {
        Advertisement.Ready = ready;
        try
        {
            // Drops the empty string left after the final newline.
            var shown = Run()[..^1];
            Assert.Equal(ready ? ["Advertisement.Show()", "Application.LoadLevel(punch2)"] : [], shown);
        }
        finally { Advertisement.Ready = true; }
    }
}
