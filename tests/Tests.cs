/*
 * Runs the example program's entry point with given commands and checks its console output, for
 * one tap and for two moves.
 */
using System;
using System.IO;
using Xunit;

public class Tests
{
    static string run(params string[] args)
    {
        StringWriter output = new();
        Console.SetOut(output);
        // The args array is wrapped as the single argument the entry point takes.
        typeof(Program).Assembly.EntryPoint.Invoke(null, [args]);
        return output.ToString();
    }

    [Fact]
    public void tap_plays_an_animation_with_particles_and_sound()
    {
        Assert.Matches("^animation [0-7], particles True, sound True\n$", run("tap"));
    }

    [Fact]
    public void each_move_takes_the_camera_to_its_next_stop()
    {
        Assert.Equal("camera at <0, 0, 10>, turned <0, 90, 0>\ncamera at <10, 0, 10>, turned <0, 180, 0>\n", run("move", "move"));
    }
}
