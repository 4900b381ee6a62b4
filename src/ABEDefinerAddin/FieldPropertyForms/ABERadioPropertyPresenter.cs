/*
 * Holds what a radio-field property form works with: the radio being edited, radio groups keyed by
 * string, case names, and view names filled in from datasheet properties.
 */
using System.Collections.Generic;
using ABEDefinerAddin.Models;

namespace ABEDefinerAddin.FieldPropertyForms
{
    public class ABERadioPropertyPresenter
    {
        private readonly IDictionary<string, RadioGroup> _radioGroups = new Dictionary<string, RadioGroup>();
        private readonly IList<string> _cases = new List<string>();
        private readonly IList<string> _views = new List<string>();

        public int RadioGroupsNumber;
        public ABERadio ABERadio { get; set; }
        /// <summary>
        /// These getters return the readonly collections themselves, so callers add to or clear the
        /// same instances.
        /// </summary>
        public IDictionary<string, RadioGroup> RadioGroups => _radioGroups;
        public IList<string> Cases => _cases;
        public IList<string> Views => _views;

        /// <summary>
        /// Appends four class views in a fixed order: globals, document, page, then datasheet. The
        /// list is never cleared, so a second call leaves eight entries.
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
