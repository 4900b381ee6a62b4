/*
 * Holds the ABEValue being edited along with two string lists for a property form. SetViews fills
 * Views with four class-view names taken from DatasheetProperties. Cases is exposed as a mutable
 * IList for callers to fill.
 */
using System.Collections.Generic;

namespace ABEDefinerAddin.FieldPropertyForms
{
    public class ABEValuePropertyPresenter
    {
        private List<string> _views = new List<string>();
        private List<string> _cases = new List<string>();

        public ABEValue ABEValue { get; set; }

        public List<string> Views
        {
            get { return _views; }
        }

        public IList<string> Cases
        {
            get { return _cases; }
        }

        /// <summary>
        /// Appends in a fixed order: globals, document, page, datasheet. The list is not cleared
        /// first, so a second call adds four duplicate entries.
        /// </summary>
        public void SetViews(DatasheetProperties datasheetProperties)
        {
            _views.Add(datasheetProperties.GlobalsClassView);
            _views.Add(datasheetProperties.DocumentClassView);
            _views.Add(datasheetProperties.PageClassView);
            _views.Add(datasheetProperties.DatasheetClassView);
        }
    }
}
