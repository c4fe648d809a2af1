// Stand-in for the tree-view control library's Telerik.Windows.Controls: only the members the app and
// its XAML use; the host draws the tree.
namespace Telerik.Windows.Controls;

using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Automation;

public class RadTreeView
{
    private IEnumerable itemsSource;

    public event EventHandler<RadRoutedEventArgs> Checked;

    public bool IsOptionElementsEnabled { get; set; }

    public IEnumerable ItemsSource
    {
        get => this.itemsSource;
        set
        {
            this.itemsSource = value;
            foreach (RadTreeViewItem item in value)
            {
                item.Owner = this;
            }
        }
    }

    internal void OnChecked(RadTreeViewItem item) =>
        this.Checked?.Invoke(this, new RadRoutedEventArgs { OriginalSource = item });
}

public class RadTreeViewItem
{
    internal object Owner;
    private ToggleState checkState;

    public RadTreeViewItem()
    {
        this.Items = new ItemCollection(this);
    }

    public object Header { get; set; }

    public ItemCollection Items { get; }

    // Turning On, by a click or by code, raises Checked on the tree that holds the item at any depth.
    public ToggleState CheckState
    {
        get => this.checkState;
        set
        {
            ToggleState old = this.checkState;
            this.checkState = value;
            if (value == ToggleState.On && old != value)
            {
                this.Tree?.OnChecked(this);
            }
        }
    }

    private RadTreeView Tree => this.Owner as RadTreeView ?? (this.Owner as RadTreeViewItem)?.Tree;
}

// The items of an item; each item added learns its owner.
public class ItemCollection : Collection<object>
{
    private readonly object owner;

    internal ItemCollection(object owner)
    {
        this.owner = owner;
    }

    protected override void InsertItem(int index, object item)
    {
        ((RadTreeViewItem)item).Owner = this.owner;
        base.InsertItem(index, item);
    }
}
