// Stand-in for the web page and the Silverlight plug-in that host the app: creates App, raises
// Startup and draws the page's tree as text, one item a line.
namespace Host;

using System;
using System.Collections;
using System.Collections.Generic;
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
