/*
 * Finds and replaces text inside field routes. The injected datasheet's fields are listed whenever
 * the find text changes. Replace and Replace all each publish one event per chosen field, carrying
 * the field key, both texts and a validator callback, and the list is rebuilt afterwards. A
 * replaced route that the validator rejects is written to the logger.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using ABEDefinerAddin.Events;
using AZCDataModelSvcs;
using Microsoft.Practices.Composite.Events;
using Unity;

namespace ABEDefinerAddin
{
    /// <summary>
    /// Lists the fields whose routes contain the find text and replaces it, in the chosen field or
    /// in all listed ones; a replaced route that does not validate is refused and reported.
    /// </summary>
    public partial class ReplaceRouteForm : Form
    {
        [Dependency]
        public ILogger Logger { get; set; }

        [Dependency]
        public ABEDatasheetRef ABEDatasheetRef { private get; set; }

        [Dependency]
        public IEventAggregator IEventAggregator { private get; set; }

        [Dependency]
        public IAZCCache AZCCache { private get; set; }

        private AZCValidator _azcValidator;

        public ReplaceRouteForm()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // The validator must exist before ListFields runs, and before any replacement can call
            // back into ValidateReplacedRoute.
            _azcValidator = AZCCache.NewValidator();
            ListFields();
        }

        private void ListFields()
        {
            // Clearing the items also drops the selection, which is why Replace is disabled again
            // at the end of the list.
            listViewFields.Items.Clear();
            foreach (var field in ABEDatasheetRef.ABEDatasheet.Fields)
            {
                string route = field.Value.GetRoute();
                // An empty find text lists no fields, and fields without a route are skipped.
                // Contains is case-sensitive and ordinal, so the find text "a.b" matches the route
                // "x.a.b.c" but not "X.A.B.C".
                if (textBoxFind.Text.Length > 0 && route != null && route.Contains(textBoxFind.Text))
                {
                    listViewFields.Items.Add(field.Key).SubItems.Add(route);
                }
            }
            buttonReplace.Enabled = false;
            buttonReplaceAll.Enabled = listViewFields.Items.Count > 0;
        }

        private void Replace(IEnumerable items)
        {
            // ToList copies the chosen items first, so the loop does not walk the ListView's live
            // collection while the subscribers handle each event.
            foreach (ListViewItem item in items.Cast<ListViewItem>().ToList())
            {
                IEventAggregator.GetEvent<ReplaceRouteEventForRibbonPresenter>().Publish(
                    new ReplaceRouteEventForRibbonPresenterData(item.Text, textBoxFind.Text, textBoxReplace.Text, ValidateReplacedRoute));
            }
            // The presenter replaces the routes from this thread's message loop: the list follows after it.
            BeginInvoke((Action)ListFields);
        }

        /// <summary>
        /// Passed along with every event as the check a replaced route must pass; it returns true
        /// when the route is valid. Otherwise it logs the route with the part that failed, which is
        /// also returned through failedPart, and returns false.
        /// </summary>
        private bool ValidateReplacedRoute(string route, out string failedPart)
        {
            if (_azcValidator.ValidateRoute(route, out failedPart))
            {
                return true;
            }
            Logger.WriteLine(LogLevel.ERROR, $"Route \"{route}\" not replaced: {failedPart}");
            return false;
        }

        private void OnTextChangedTextBoxFind(object sender, EventArgs e)
        {
            // The list is rebuilt on every keystroke in the find box.
            ListFields();
        }

        private void OnSelectedIndexChangedListViewFields(object sender, EventArgs e)
        {
            buttonReplace.Enabled = listViewFields.SelectedItems.Count > 0;
        }

        private void OnClickButtonReplace(object sender, EventArgs e)
        {
            Replace(listViewFields.SelectedItems);
        }

        private void OnClickButtonReplaceAll(object sender, EventArgs e)
        {
            Replace(listViewFields.Items);
        }

        private void OnClickButtonClose(object sender, EventArgs e)
        {
            Close();
        }
    }
}
