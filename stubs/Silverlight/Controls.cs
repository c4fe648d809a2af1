// Stand-in for the Silverlight runtime's System.Windows.Controls: only the members the app and its
// XAML use.
namespace System.Windows.Controls;

using System.Collections.Generic;

public class UserControl
{
    public object Content { get; set; }

    public Dictionary<object, object> Resources { get; } = new Dictionary<object, object>();

    protected void InitializeComponent() => XamlLoader.Load(this);
}

public class Grid
{
    public string Background { get; set; }

    public List<object> Children { get; } = new List<object>();
}
