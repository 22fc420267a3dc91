/*
 * Tests open host windows with fresh ribbon objects from CreateRibbonObjects and read them back
 * through Globals.Ribbons, either for one window or unindexed. The log tests call CreateLog and
 * LogWriter and then read back the files those calls append to.
 */
using System;
using System.IO;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;
using MyAddin_new;
using Xunit;

public class RibbonTests
{
    private readonly Factory host = new Factory();
    private readonly ThisAddIn addIn;

    /// <summary>
    /// Globals.Factory is static, and xUnit builds a new instance for each test, so every test
    /// replaces it with its own host.
    /// </summary>
    public RibbonTests() { addIn = new ThisAddIn(host); }

    [Fact]
    public void ComposeWindowShowsTheComposeRibbon()
    {
        var inspector = host.Open<Inspector>(addIn.CreateRibbonObjects());

        var ribbon = Globals.Ribbons[inspector].ComposeRibbon;
        Assert.Same(ribbon, Assert.Single(inspector.Ribbons));
        Assert.False(ribbon.StartFromScratch);
        var tab = Assert.Single(ribbon.Tabs);
        Assert.Equal("TabNewMailMessage", tab.ControlId.OfficeId);
        var group = Assert.Single(tab.Groups);
        Assert.Equal("Test", group.Label);
        var box = Assert.IsType<RibbonCheckBox>(Assert.Single(group.Items));
        Assert.Equal("MyAddin_new", box.Label);
        Assert.True(box.Checked);
    }

    [Fact]
    public void EachWindowHasItsOwnRibbon()
    {
        // Open keeps only ribbons whose RibbonType equals the window's kind, so the explorer is
        // expected to show no ComposeRibbon.
        var explorer = host.Open<Explorer>(addIn.CreateRibbonObjects());
        var first = host.Open<Inspector>(addIn.CreateRibbonObjects());
        var second = host.Open<Inspector>(addIn.CreateRibbonObjects());

        Globals.Ribbons[first].ComposeRibbon.MyAddin_new.Checked = false;

        Assert.True(Globals.Ribbons[second].ComposeRibbon.MyAddin_new.Checked);
        Assert.Null(Globals.Ribbons[explorer].ComposeRibbon);
        // With no window set, GetRibbon searches the open windows in the order they were opened.
        // The explorer has no compose ribbon, so the first inspector's ribbon is found first.
        Assert.Same(Globals.Ribbons[first].ComposeRibbon, Globals.Ribbons.ComposeRibbon);
    }
}

public class LogTests
{
    [Fact]
    public void CreateLogerAppendsEachTextToTheSecondFixedDrive()
    {
        var path = "/mnt/Intelliverselog.txt";
        // Clears earlier runs so the file holds only this test's text. File.Delete does not throw
        // when the file is absent.
        File.Delete(path);

        Assert.Equal("first ", new CreateLog().CreateLoger("first "));
        new CreateLog().CreateLoger("second\n");

        // Both calls append their text with no separator between them.
        Assert.Equal("first second\n", File.ReadAllText(path));
    }

    [Fact]
    public void WriteErrorLogAppendsTimeSourceAndMessage()
    {
        var path = Path.Combine(Path.GetTempPath(), "IntelliTrackerErrorLogFile.txt");
        File.WriteAllText(path, "earlier\n");
        try { throw new InvalidOperationException("broken job"); }
        catch (Exception ex) { LogWriter.WriteErrorLog(ex); }

        // The line is expected as the time, then a colon, the exception's Source, a semicolon and
        // the message.
        const string sourceAndMessage = ":tests;broken job";
        var lines = File.ReadAllLines(path);
        Assert.Equal(2, lines.Length);
        Assert.EndsWith(sourceAndMessage, lines[1]);
        // Removing the known suffix leaves only the time to parse.
        Assert.True(DateTime.Now - DateTime.Parse(lines[1].Substring(0, lines[1].Length - sourceAndMessage.Length)) < TimeSpan.FromMinutes(1));
    }

    [Fact]
    public void SchedulerLogAppendsMessageThenTime()
    {
        var path = Path.Combine(Path.GetTempPath(), "IntelliTrackerLogFile.txt");
        File.WriteAllText(path, "earlier\n");

        const string message = "sent at ";
        LogWriter.SchedulerLog(message);

        var lines = File.ReadAllLines(path);
        Assert.Equal(2, lines.Length);
        Assert.StartsWith(message, lines[1]);
        Assert.True(DateTime.Now - DateTime.Parse(lines[1].Substring(message.Length)) < TimeSpan.FromMinutes(1));
    }
}
