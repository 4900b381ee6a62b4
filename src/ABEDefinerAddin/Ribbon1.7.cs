using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace ABEDefinerAddin
{
    // Datasheet dialogs: issue 5 writes these handlers and the classes below.
    public partial class Ribbon1
    {
        private void OnClickDatasheetProperties(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickToolsSetOverspillButton(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
    }

    public class EditRadioButtonGroupsForm : Form { public EditRadioButtonGroupsPresenter Presenter { get; set; } }
    public class EditQualifierGroupsPresenter { public int QualifierGroupsNumber { get; set; } public IDictionary<string, QualifierGroup> QualifierGroups => throw new NotImplementedException(); }
    public class EditQualifierGroupsForm : Form { public EditQualifierGroupsPresenter Presenter { get; set; } }
    public class EditCasesPresenter { public IList<string> Cases => throw new NotImplementedException(); public string selectedCase = string.Empty; }
    public class EditCasesForm : Form { public EditCasesPresenter EditCasesPresenter { get; set; } }
    internal class EditRepeatAreaForm : Form { public EditRepeatAreaPresenter Presenter { get; set; } }
    public class OverspillPresenter { public OverspillPresenter(Overspill overspill) => throw new NotImplementedException(); public Overspill Overspill { get; set; } }
    public class EditOverspillsForm : Form { public OverspillPresenter Presenter { get; set; } }
}
