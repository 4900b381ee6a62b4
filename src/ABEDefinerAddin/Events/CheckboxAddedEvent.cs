/*
 * A composite event with a string payload and no extra behaviour.
 */
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
  internal class CheckboxAddedEvent : CompositeEvent<string>
  {
  }
}
