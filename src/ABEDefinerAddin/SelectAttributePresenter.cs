/*
 * Holds a route and a list of view names; SetViews fills the list from datasheet properties with
 * the globals, document, page and datasheet class views, in that order.
 */
using System.Collections.Generic;

namespace ABEDefinerAddin
{
    public class SelectAttributePresenter 
    {
        public IList<string> Views { get; set; }
        public virtual string Route { get; set; }

        /// <summary>
        /// Appends without clearing, so each further call lists all four views again.
        /// </summary>
        public void SetViews(DatasheetProperties datasheetProperties)
        {
            Views.Add(datasheetProperties.GlobalsClassView);
            Views.Add(datasheetProperties.DocumentClassView);
            Views.Add(datasheetProperties.PageClassView);
            Views.Add(datasheetProperties.DatasheetClassView);
        }

        public SelectAttributePresenter()
        {
            Views = new List<string>();
        }

    }
}
