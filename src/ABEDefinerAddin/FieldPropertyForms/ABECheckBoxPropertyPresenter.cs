/*
 * Carries a check box for editing, plus view and case name lists; SetViews fills the view list.
 */
using System.Collections.Generic;

namespace ABEDefinerAddin.FieldPropertyForms
{
    public class ABECheckBoxPropertyPresenter
    {
        public ABECheckBox ABECheckBox { get; set; }
        public List<string> Views { get { return _views; } }
        public IList<string> Cases { get { return _cases; } }

        /// <summary>
        /// Appends four views in fixed order and never clears the list, so repeated calls leave
        /// duplicates.
        /// </summary>
        public void SetViews(DatasheetProperties datasheetProperties)
        {
            _views.Add(datasheetProperties.GlobalsClassView);
            _views.Add(datasheetProperties.DocumentClassView);
            _views.Add(datasheetProperties.PageClassView);
            _views.Add(datasheetProperties.DatasheetClassView);
        }

        List<string> _views = new List<string>();
        List<string> _cases = new List<string>();

    }
}
