/// <summary>A message handed from a worker thread to the main thread by ThreadMsgDispatcher.</summary>
public class ThreadMessage
{
    public int what;
    public object obj;
}
