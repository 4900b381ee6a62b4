/*
 * Extends SelectAttributePresenter so that every assignment to Route also broadcasts the new value
 * as a ToolBrowserRouteSelectedEvent through the event aggregator given at construction. Reading
 * Route simply returns the base value.
 */
namespace ABEDefinerAddin
{
    using Microsoft.Practices.Composite.Events;
    using ABEDefinerAddin.Events;

    public class ToolsBrowserPresenter : SelectAttributePresenter
    {
        #region Private fields

        private IEventAggregator _eventAggregator;

        #endregion

        #region Constructor

        public ToolsBrowserPresenter(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
        }

        #endregion

        #region Override methods

        public override string Route
        {
            get
            {
                return base.Route;
            }

            set
            {
                base.Route = value;
                // The event is published on every assignment, even when the value is unchanged,
                // and only after the base has stored it.
                _eventAggregator.GetEvent<ToolBrowserRouteSelectedEvent>().Publish(value);
            }
        }

        #endregion
    }
}
