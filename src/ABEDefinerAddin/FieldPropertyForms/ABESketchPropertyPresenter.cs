/*
 * Holds the sketch being edited, plus the view and case name lists that a sketch property form
 * draws from.
 */
using System.Collections.Generic;
using ABEDefinerAddin.Models;

namespace ABEDefinerAddin.FieldPropertyForms
{
    public class ABESketchPropertyPresenter
    {
        private readonly List<string> _views = new List<string>();
        private readonly List<string> _cases = new List<string>();
        public ABESketch ABESketch { get; set; }
        public List<string> Views => _views;
        public IList<string> Cases => _cases;

        /// <summary>
        /// Appends the globals, document, page and datasheet class views in that order without
        /// clearing, so repeated calls duplicate entries.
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
