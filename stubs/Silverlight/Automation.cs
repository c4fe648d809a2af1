// Stand-in for Silverlight's System.Windows.Automation.
namespace System.Windows.Automation;

public enum ToggleState
{
    Off,
    On
}
