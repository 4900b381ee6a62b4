using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    // incomming: Datasheet-to_route  
    internal class ToolBrowserRouteSelectedEvent : CompositeEvent<string>
    {
    }
}
