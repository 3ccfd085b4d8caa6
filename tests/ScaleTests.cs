/*
 * Checks the scale wrapper on COM1. A command returns code 0 with a reply equal to the command
 * text, and a null command throws NullReferenceException.
 */
using System;
using System.Text;
using DllWrapper;
using Xunit;

public class ScaleTests
{
    [Fact]
    public void CommandRoundTripsUtf16()
    {
        int handle = Scal_cli.ScaleOpen("COM1", "0");
        Assert.True(handle > 0);
        var reply = new StringBuilder(64);
        Assert.Equal(0, Scal_cli.ScaleCommand(handle, "Tara €", reply));
        // The euro sign checks that non-ASCII text survives the round trip unchanged.
        Assert.Equal("Tara €", reply.ToString());
        Assert.Equal(0, Scal_cli.ScaleClose(handle));
    }

    [Fact]
    public void NullCommandThrows()
    {
        Assert.Throws<NullReferenceException>(() => Scal_cli.ScaleCommand(1, null, new StringBuilder(8)));
    }
}
