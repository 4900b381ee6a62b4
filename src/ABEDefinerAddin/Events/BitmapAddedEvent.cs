/*
 * A string-payload composite event with no members of its own.
 */
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
  internal class BitmapAddedEvent : CompositeEvent<string>
  {
  }
}
