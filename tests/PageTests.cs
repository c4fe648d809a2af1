/*
 * Drives the page through PluginHost: xUnit makes a new class instance, and so a fresh host, for
 * each test, which clicks items by header and compares the drawn tree text or reads standard
 * error, where the page's script arrives.
 */
namespace TreeViewBindCheckState.Tests;

using System;
using System.IO;
using Host;
using Xunit;

public class PageTests
{
    private readonly PluginHost host = new PluginHost();

    [Fact]
    public void StartShowsTheSampleTreeWithCheckBoxes()
    {
        Assert.Equal(
            "[ ] Item 1\n    [ ] Item 1.1\n    [ ] Item 1.2\n    [ ] Item 1.3\n" +
            "[ ] Item 2\n[ ] Item 3\n[x] Item 4\n[x] Item 5\n",
            this.host.Draw());
    }

    [Fact]
    public void CheckingAnItemChecksItsChildrenOnly()
    {
        this.host.Click("Item 1");

        Assert.Equal(
            "[x] Item 1\n    [x] Item 1.1\n    [x] Item 1.2\n    [x] Item 1.3\n" +
            "[ ] Item 2\n[ ] Item 3\n[x] Item 4\n[x] Item 5\n",
            this.host.Draw());
    }

    [Fact]
    public void UnhandledErrorIsReportedToThePage()
    {
        this.host.Tree.Checked += (sender, e) => throw new InvalidOperationException("a \"quoted\" error");
        StringWriter page = new StringWriter();
        Console.SetError(page);

        this.host.Click("Item 2");

        // The test expects the message's double quotes to arrive as single quotes, so the quoted
        // script string stays whole.
        Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight 2 Application a 'quoted' error", page.ToString());
    }
}
