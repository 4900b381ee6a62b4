/*
 * Edits one overspill's template ID, page number and routes: OnLoad copies them into the controls,
 * and OK writes them back with one route per line of the text box, while Cancel leaves the
 * presenter's data as it was.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ABEDefinerAddin
{
    public partial class EditOverspillsForm : Form
    {
        /// <summary>
        /// Must be set before Load. Its Overspill is written only on OK.
        /// </summary>
        public OverspillPresenter Presenter { get; set; }

        public EditOverspillsForm()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            textBoxTemplateId.Text = Presenter.Overspill.TemplateId;
            // Setting Value throws if PageNumber lies outside the control's range of 0 to 1000.
            numericUpDownPageNumber.Value = Presenter.Overspill.PageNumber;
            textBoxRoutes.Lines = Presenter.Overspill.Routes.ToArray();
        }

        private void OnClickButtonOK(object sender, EventArgs e)
        {
            Presenter.Overspill.TemplateId = textBoxTemplateId.Text;
            Presenter.Overspill.PageNumber = (int)numericUpDownPageNumber.Value;
            // Empty lines are no routes.
            Presenter.Overspill.Routes.Clear();
            // Each line is trimmed before the length check, so " R1 " is stored as "R1" and a line
            // of only spaces is dropped.
            Presenter.Overspill.Routes.AddRange(textBoxRoutes.Lines.Select(line => line.Trim()).Where(line => line.Length > 0));
            DialogResult = DialogResult.OK;
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
