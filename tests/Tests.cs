/*
 * Runs the game through Program.LoadScene with console output captured in a writer whose NewLine
 * is a space, so every printed sound name or trigger becomes one word followed by a space.
 * Assertions compare that whole sequence, which always starts with the Melange printed when Start
 * runs. The constructor rebuilds the scene for every test.
 */
using System;
using System.IO;
using Xunit;

public class Tests
{
    readonly StringWriter output = new() { NewLine = " " };
    readonly GameManager manager;
    readonly Piece[] pieces;

    public Tests()
    {
        Console.SetOut(output);
        (manager, pieces) = Program.LoadScene();
    }

    /// <summary>
    /// Calls Tourner on each of the four pieces with its own angle, in order, so it needs at least
    /// four angles.
    /// </summary>
    void Turn(params float[] angles)
    {
        for (int i = 0; i < 4; i++)
            pieces[i].Tourner(angles[i]);
    }

    [Fact]
    public void StartScramblesAndPlaysMelange()
    {
        // After Start, no piece is left at 0; each sits at 90, 180 or 270.
        Assert.All(pieces, p => Assert.Contains(p.transform.rotation.eulerZ, new[] { 90f, 180f, 270f }));
        Assert.Equal("Melange ", output.ToString());
    }

    [Fact]
    public void ClickPlaysClicAndTurnsAQuarter()
    {
        // Piece 0 at 270 plus one quarter turn wraps to 0, and a second click gives 90.
        Turn(270, 0, 0, 90);
        Program.Send(pieces[0], "OnMouseDown");
        Assert.Equal(0, pieces[0].transform.rotation.eulerZ);
        Assert.Equal("Melange Clic ", output.ToString());
        Program.Send(pieces[0], "OnMouseDown");
        Assert.Equal(90, pieces[0].transform.rotation.eulerZ);
    }

    [Fact]
    public void LastUprightPieceWins()
    {
        // Three pieces are upright and the fourth is at 270, so one click turns it to 0 and prints
        // Clic, then Gagne, then the flash trigger.
        Turn(0, 0, 0, 270);
        Program.Send(pieces[3], "OnMouseDown");
        Assert.Equal("Melange Clic Gagne flash ", output.ToString());
    }

    [Fact]
    public void UnknownSoundPlaysNothing()
    {
        // A name with no matching clip prints nothing, so only the Melange from Start remains.
        manager.JouerSon("Inconnu");
        Assert.Equal("Melange ", output.ToString());
    }
}
