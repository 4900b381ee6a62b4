/*
 * Declares three route events over CompositeEvent: two take a key-value pair of strings as
 * payload, and the third takes a struct that bundles a name, a find string, a replace string and a
 * ValidateRoute callback.
 */
using System.Collections.Generic;
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    internal class ReplaceRouteEventForExcel : CompositeEvent<KeyValuePair<string, string>>
    {
    }

    internal class ReplaceAllRoutesEventForExcel : CompositeEvent<KeyValuePair<string, string>>
    {
    }
    public struct ReplaceRouteEventForRibbonPresenterData
    {
        public string _name;
        public string _find;
        public string _replace;
        public ValidateRoute _validateRoute;
        /// <summary>
        /// Being a struct, a default instance skips this constructor and leaves all four fields
        /// null, so receivers cannot count on a callback being set.
        /// </summary>
        public ReplaceRouteEventForRibbonPresenterData(string name , string find, string replace,ValidateRoute validateRoute)
        {
            this._name=name;    
            this._find=find;
            this._replace=replace;
            this._validateRoute = validateRoute;
        }
    }
    internal class ReplaceRouteEventForRibbonPresenter : CompositeEvent<ReplaceRouteEventForRibbonPresenterData>
    {
    }
}
