/*
 * Contract for objects that expose an nsEventHandler event and can both fire and perform events.
 */
namespace SolvoRio.Library.Event
{
    public interface IEventListener
    {
        event nsEventHandler eventHandler;

        void FireEvent(object sender, EventParam eventArgs);
        void PerformEvent(object sender, EventParam e);
    }
}
