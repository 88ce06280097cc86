/*
 * Defines the nsEventHandler delegate and a listener that also keeps other listeners, adding,
 * removing or clearing them.
 */
namespace SolvoRio.Library.Event
{
    public delegate void nsEventHandler(object sender, EventParam e);

    public interface IEventHandle : IEventListener
    {
        void AddListener(IEventListener listener);
        void RemoveListener(IEventListener listener);
        void RemoveAllListener();

    }
}
