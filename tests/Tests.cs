/*
 * Checks that the main form carries an icon, and that both unblock routes strip the marker, keep
 * the file and pass over missing folders.
 */
using System;
using System.IO;
using LanmeTra.Develop;
using PluginCore;
using Xunit;

public class Tests
{
    [Fact]
    public void MainFormCarriesProgramIcon()
    {
        using (var form = new MainForm())
            Assert.Equal(0, form.Icon.ToBitmap().GetPixel(8, 8).ToArgb());
    }

    [Theory, InlineData(false), InlineData(true)]
    public void UnblockRemovesMarkersAndSkipsMissingFolder(bool powerShell)
    {
        Action<string> unblock = powerShell ? (Action<string>)FileUnblocker.UnblockWithPowerShell : FileUnblocker.UnblockDirectory;
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string file = Path.Combine(dir, "sub", "b.dll");
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, "");
        // Gives the nested file the marker that both routes must remove.
        File.WriteAllText(file + ":Zone.Identifier", "");
        // A folder that does not exist must be passed over without throwing.
        unblock(dir + "-missing");
        unblock(dir);
        Assert.True(File.Exists(file));
        Assert.False(File.Exists(file + ":Zone.Identifier"));
    }
}
