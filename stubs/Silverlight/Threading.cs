// Stand-in for Silverlight's System.Windows.Threading.
namespace System.Windows.Threading;

using System.Collections.Generic;

/// <summary>
/// Actions wait in the queue until Run is called; Silverlight's dispatcher runs them on its own
/// from the UI thread.
/// </summary>
public class Dispatcher
{
    private readonly Queue<Action> queue = new Queue<Action>();

    public void BeginInvoke(Action action) => this.queue.Enqueue(action);

    internal void Run()
    {
        while (this.queue.Count > 0)
        {
            this.queue.Dequeue()();
        }
    }
}
