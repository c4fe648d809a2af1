// Stand-in for Silverlight's System.Windows.Browser, the bridge to the web page.
namespace System.Windows.Browser;

public static class HtmlPage
{
    public static HtmlWindow Window { get; } = new HtmlWindow();
}

public class HtmlWindow
{
    public void Eval(string code)
    {
    }
}
