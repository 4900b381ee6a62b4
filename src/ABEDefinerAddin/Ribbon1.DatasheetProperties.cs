using System.Collections.Generic;
using System.Windows.Forms;
using ABEDefinerAddin.Events;
using Microsoft.Office.Tools.Ribbon;
using Unity;

namespace ABEDefinerAddin
{
    public partial class Ribbon1
    {
        private void OnClickDatasheetProperties(object sender, RibbonControlEventArgs e)
        {
            // The dialog edits a copy, which replaces the datasheet's properties only on OK.
            var presenter = new DatasheetPropertiesPresenter()
            {
                DatasheetProperties = new DatasheetProperties(ABEDatasheetRef.ABEDatasheet.Properties)
            };

            using (var dialog = new DatasheetPropertiesForm() { DatasheetPropertiesPresenter = presenter })
            {
                _unityContainer.BuildUp(dialog);

                if (dialog.ShowDialog(new Win32Window(Globals.ThisAddIn.Application.Hwnd)) == DialogResult.OK)
                {
                    ABEDatasheetRef.ABEDatasheet.Properties = presenter.DatasheetProperties;

                    Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
                }
            }
        }

        /// <summary>
        /// Adds the routes of the selected fields to the active sheet's overspill, which is made when
        /// the sheet has none.
        /// </summary>
        private void OnClickToolsSetOverspillButton(object sender, RibbonControlEventArgs e)
        {
            dynamic activeSheet = Globals.ThisAddIn.Application.ActiveSheet;
            if (activeSheet == null)
            {
                return;
            }
            // Keyed as Edit overspill keys it: by the sheet code name, or by the sheet name when
            // there is no code name.
            string sheetName = string.IsNullOrEmpty(activeSheet.CodeName) ? activeSheet.Name : activeSheet.CodeName;
            Overspill overspill;
            if (!ABEDatasheetRef.ABEDatasheet.Overspills.TryGetValue(sheetName, out overspill))
            {
                overspill = new Overspill();
            }

            int routedFields = 0;
            ForAllSelectedRanges((range, rangeName) =>
            {
                ABEField field;
                string route = rangeName != null && ABEDatasheetRef.ABEDatasheet.Fields.TryGetValue(rangeName.Name, out field) ? field.GetRoute() : null;
                if (!string.IsNullOrEmpty(route))
                {
                    routedFields++;
                    if (!overspill.Routes.Contains(route))
                    {
                        overspill.Routes.Add(route);
                    }
                }
                return true;
            });
            if (routedFields == 0)
            {
                Logger.WriteLine(LogLevel.ERROR, "Set overspill: the selection holds no field with a route");
                return;
            }

            _eventAggregator.GetEvent<SetOverspillEvent>().Publish(new KeyValuePair<string, Overspill>(sheetName, overspill));

            Globals.ThisAddIn.Application.ActiveWorkbook.Saved = false;
        }
    }
}
