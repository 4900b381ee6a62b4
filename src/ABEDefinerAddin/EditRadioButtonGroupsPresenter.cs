/*
 * Holds the editing state for radio button groups: groups keyed by string, a list of cases and a
 * list of view names filled by SetViews. The getters hand out the live collections, so caller
 * changes alter this state.
 */
using System.Collections.Generic;

namespace ABEDefinerAddin
{
    public class EditRadioButtonGroupsPresenter
    {
        private Dictionary<string, RadioGroup> _radioGroups = new Dictionary<string, RadioGroup>();
        private List<string> _cases = new List<string>();
        private IList<string> _views = new List<string>();

        /// <summary>
        /// Set separately from RadioGroups; nothing here keeps it equal to the dictionary's count.
        /// </summary>
        public int RadioGroupsNumber { get; set; }
        public IDictionary<string, RadioGroup> RadioGroups
        {
            get { return _radioGroups; }
        }

        /// <summary>
        /// The cases
        /// </summary>
        public IList<string> Cases
        {
            get { return _cases; }
        }

        /// <summary>
        /// The views
        /// </summary>
        public IList<string> Views
        {
            get { return _views; }
        }

        #region Public Methods

        /// <summary>
        /// Sets the views.
        /// </summary>
        /// <param name="datasheetProperties">The datasheet properties.</param>
        public void SetViews(DatasheetProperties datasheetProperties)
        {
            // Appends without clearing, so each call adds four entries in the order globals,
            // document, page, datasheet.
            _views.Add(datasheetProperties.GlobalsClassView);
            _views.Add(datasheetProperties.DocumentClassView);
            _views.Add(datasheetProperties.PageClassView);
            _views.Add(datasheetProperties.DatasheetClassView);
        }
        #endregion
    }
}
