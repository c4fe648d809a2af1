// Stand-in for the Silverlight SDK's markup compiler: the generated InitializeComponent's work, done at
// run time from the class's own XAML embedded in its assembly.
namespace System.Windows;

using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

internal static class XamlLoader
{
    private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

    internal static void Load(object root)
    {
        Type type = root.GetType();
        Fill(root, XElement.Load(type.Assembly.GetManifestResourceStream(type.FullName + ".xaml")), root);
    }

    private static Dictionary<object, object> Property(object target, string name) =>
        (Dictionary<object, object>)target.GetType().GetProperty(name).GetValue(target);

    private static void Fill(object target, XElement element, object root)
    {
        foreach (XAttribute attribute in element.Attributes())
        {
            string name = attribute.Name.LocalName, text = attribute.Value;
            // x: attributes such as x:Class and x:Name are skipped, while Silverlight's markup
            // compiler turns x:Name into a field of the class.
            if (attribute.IsNamespaceDeclaration || attribute.Name.Namespace == X)
            {
                continue;
            }
            if (target.GetType().GetEvent(name) is EventInfo evt)
            {
                evt.AddEventHandler(target, Delegate.CreateDelegate(evt.EventHandlerType, root, text));
                continue;
            }
            PropertyInfo property = target.GetType().GetProperty(name);
            // A StaticResource is looked up only in the root's Resources, while Silverlight also
            // searches enclosing elements and the application's resources.
            property.SetValue(target, text.StartsWith("{StaticResource ")
                ? Property(root, "Resources")[text.Substring(16).TrimEnd('}')]
                : Convert.ChangeType(text, property.PropertyType, CultureInfo.InvariantCulture));
        }
        foreach (XElement child in element.Elements())
        {
            string[] name = child.Name.LocalName.Split('.');
            if (name.Length == 2)
            {
                // A property element such as UserControl.Resources: its children are added by x:Key.
                foreach (XElement item in child.Elements())
                {
                    Property(target, name[1]).Add(item.Attribute(X + "Key").Value, Create(item, root));
                }
            }
            else if (target is Grid grid)
            {
                grid.Children.Add(Create(child, root));
            }
            else
            {
                ((UserControl)target).Content = Create(child, root);
            }
        }
    }

    private static object Create(XElement element, object root)
    {
        string ns = element.Name.NamespaceName, name = element.Name.LocalName;
        Type type;
        if (ns.StartsWith("clr-namespace:"))
        {
            // clr-namespace:N;assembly=A is N in A; clr-namespace:N alone is N in the app's assembly.
            string[] clr = ns.Substring(14).Split(";assembly=");
            type = (clr.Length == 2 ? Assembly.Load(clr[1]) : root.GetType().Assembly).GetType(clr[0] + "." + name);
        }
        else
        {
            type = typeof(Grid).Assembly.GetType("System.Windows.Controls." + name);
        }
        object result = Activator.CreateInstance(type);
        Fill(result, element, root);
        return result;
    }
}
