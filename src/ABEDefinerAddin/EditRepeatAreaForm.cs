using System;
using System.Windows.Forms;
using ABEDefinerAddin.Events;
using Microsoft.Practices.Composite.Events;
using Unity;
using Excel = Microsoft.Office.Interop.Excel;

namespace ABEDefinerAddin
{
    /// <summary>
    /// Shown modeless, so that the user can select the area on the sheet while it is open.
    /// </summary>
    internal partial class EditRepeatAreaForm : Form
    {
        /// <summary>
        /// Must be set before Load; its RepeatArea is "&lt;sheet code name&gt;=&lt;H|V&gt;&lt;absolute address&gt;",
        /// the form the generators parse.
        /// </summary>
        public EditRepeatAreaPresenter Presenter { get; set; }

        [Dependency]
        public IEventAggregator IEventAggregator { private get; set; }

        public EditRepeatAreaForm()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            textBoxRepeatArea.Text = Presenter.RepeatArea;
            // The letter after '=' is the direction; the generators take any letter but H as vertical.
            string[] parts = (Presenter.RepeatArea ?? string.Empty).Split('=');
            radioButtonHorizontal.Checked = parts.Length == 2 && parts[1].StartsWith("H");
            radioButtonVertical.Checked = !radioButtonHorizontal.Checked;
        }

        /// <summary>
        /// Takes the active sheet's selection as the repeat area.
        /// </summary>
        private void OnClickButtonOK(object sender, EventArgs e)
        {
            dynamic activeSheet = Globals.ThisAddIn.Application.ActiveSheet;
            Excel.Range selection = Globals.ThisAddIn.Application.Selection as Excel.Range;
            if (activeSheet == null || selection == null)
            {
                return;
            }
            // Sheets are named by code name, or by name when there is no code name, as everywhere else.
            string sheetName = string.IsNullOrEmpty(activeSheet.CodeName) ? activeSheet.Name : activeSheet.CodeName;
            Presenter.RepeatArea = sheetName + "=" + (radioButtonHorizontal.Checked ? "H" : "V") + selection.Address[true, true];

            IEventAggregator.GetEvent<RepeatAreaChangedEvent>().Publish(Presenter.RepeatArea);
            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
