// Stand-in for the tree-view control library's Telerik.Windows.Controls: only the members the app and
// its XAML use; the host draws the tree.
namespace Telerik.Windows.Controls;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Automation;

public class RadTreeView
{
    public event EventHandler<RadRoutedEventArgs> Checked;

    public bool IsOptionElementsEnabled { get; set; }

    public IEnumerable ItemsSource { get; set; }
}

public class RadTreeViewItem
{
    public object Header { get; set; }

    public ToggleState CheckState { get; set; }

    public List<object> Items { get; } = new List<object>();
}
