/*
 * Process-wide event hub. It keeps listeners as combined delegates keyed either by EType or by a
 * string name, in two separate maps, and Invoke runs every listener stored for that key. Add and
 * Remove rebuild the stored delegate with + and -, so a listener added twice runs twice and must
 * be removed twice.
 */
using System;
using System.Collections.Generic;

//事件类型
public enum EType
{
    InstanceMapChange,
    NewChat,
    DrugChange,
    NewMail_Received,
    Mail_StateChanged,
}

//事件中心
public class EventManager
{
    public static readonly EventManager Singleton = new EventManager();

    private readonly Dictionary<EType, Action> typeEvents = new Dictionary<EType, Action>();
    private readonly Dictionary<string, Action> nameEvents = new Dictionary<string, Action>();

    public void Add(EType e, Action a)
    {
        typeEvents[e] = typeEvents.GetValue(e) + a;
    }

    public void Remove(EType e, Action a)
    {
        // Subtracting a delegate that was never added leaves the chain unchanged; removing the
        // last one stores null, which Invoke skips through ?.
        typeEvents[e] = typeEvents.GetValue(e) - a;
    }

    public void Invoke(EType e)
    {
        typeEvents.GetValue(e)?.Invoke();
    }

    public void Add(string name, Action a)
    {
        nameEvents[name] = nameEvents.GetValue(name) + a;
    }

    public void Remove(string name, Action a)
    {
        nameEvents[name] = nameEvents.GetValue(name) - a;
    }

    public void Invoke(string name)
    {
        nameEvents.GetValue(name)?.Invoke();
    }
}
