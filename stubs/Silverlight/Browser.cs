// Stand-in for Silverlight's System.Windows.Browser, the bridge to the web page.
namespace System.Windows.Browser;

public static class HtmlPage
{
    public static HtmlWindow Window { get; } = new HtmlWindow();
}

public class HtmlWindow
{
    // No script engine: the script goes to standard error, where the page's console would show it.
    public void Eval(string code) => Console.Error.WriteLine(code);
}
