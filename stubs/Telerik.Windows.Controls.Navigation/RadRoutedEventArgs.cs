// Stand-in for the tree-view control library's Telerik.Windows: only the members the app calls.
namespace Telerik.Windows;

using System;

public class RadRoutedEventArgs : EventArgs
{
    public object OriginalSource { get; set; }
}
