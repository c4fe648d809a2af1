// Stand-in for the web page and the Silverlight plug-in that host the app: creates App, raises
// Startup, draws the page's tree as text, one item a line, and takes each typed line as a click.
namespace Host;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Automation;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using TreeViewBindCheckState;

public class PluginHost
{
    public readonly App App = new App();
    public readonly RadTreeView Tree;

    public PluginHost()
    {
        this.App.Start();
        this.Tree = (RadTreeView)((Grid)this.App.RootVisual.Content).Children[0];
    }

    public static void Main()
    {
        PluginHost host = new PluginHost();
        Console.Write(host.Draw());
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Console.Write(host.Click(line) ? host.Draw() : "No item has the header \"" + line + "\".\n");
        }
        host.App.Stop();
    }

    public string Draw()
    {
        string text = string.Empty;
        foreach (var (item, indent) in Walk(this.Tree.ItemsSource, string.Empty))
        {
            string box = item.CheckState == ToggleState.On ? "[x] " : "[ ] ";
            text += indent + (this.Tree.IsOptionElementsEnabled ? box : string.Empty) + item.Header + "\n";
        }
        return text;
    }

    // A click on the check box of the item with this header: its CheckState toggles.
    public bool Click(string header)
    {
        RadTreeViewItem item = Walk(this.Tree.ItemsSource, string.Empty).FirstOrDefault(x => Equals(x.Item.Header, header)).Item;
        if (item != null)
        {
            this.App.Input(() => item.CheckState = item.CheckState == ToggleState.On ? ToggleState.Off : ToggleState.On);
        }
        return item != null;
    }

    private static IEnumerable<(RadTreeViewItem Item, string Indent)> Walk(IEnumerable items, string indent)
    {
        foreach (RadTreeViewItem item in items)
        {
            yield return (item, indent);
            foreach (var child in Walk(item.Items, indent + "    "))
            {
                yield return child;
            }
        }
    }
}
