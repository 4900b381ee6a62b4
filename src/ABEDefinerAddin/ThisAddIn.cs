using System;
using ABEDefinerAddin.Events;
using Microsoft.Practices.Composite.Events;
using Unity;
using Excel = Microsoft.Office.Interop.Excel;

namespace ABEDefinerAddin
{
    /// <summary>
    /// The add-in that Excel loads: it builds the container and hands Excel's application events to the ribbon.
    /// </summary>
    public partial class ThisAddIn
    {
        public ThisAddIn(Excel.Application application)
        {
            Application = application;
            // Set here so the ribbon and other code can reach the add-in through Globals.
            Globals.ThisAddIn = this;
        }

        public Excel.Application Application { get; private set; }

        internal IUnityContainer Container { get; private set; }

        public void ThisAddIn_Startup(object sender, EventArgs e)
        {
            Container = new UnityContainer();
            // Registered so that resolved classes can take the container itself.
            Container.RegisterInstance<IUnityContainer>(Container);
            Container.RegisterInstance<IEventAggregator>(new EventAggregator());
            Container.RegisterInstance<ILogger>(new DebugLogger());
            Container.RegisterSingleton<ABEDatasheetRef>();
            Container.RegisterSingleton<IRibbonPresenter, RibbonPresenter>();
            // Resolved only to create the singleton presenter at startup, and the result is not
            // kept.
            Container.Resolve<IRibbonPresenter>();

            // Events arriving while Ribbon1 is null are ignored.
            Application.WorkbookOpen += wb => Globals.Ribbons.Ribbon1?.OnWorkbookOpen(wb);
            Application.NewWorkbook += wb => Globals.Ribbons.Ribbon1?.OnNewWorkbook(wb);
            Application.WorkbookBeforeSave += (Excel.Workbook wb, bool saveAsUI, ref bool cancel) => Globals.Ribbons.Ribbon1?.OnWorkbookBeforeSave(wb);
            // The closing workbook is passed because it still counts among the open ones during
            // BeforeClose.
            Application.WorkbookBeforeClose += (Excel.Workbook wb, ref bool cancel) => Globals.Ribbons.Ribbon1?.SetAbeDefinerTabButtonsVisibility(wb);
            Application.SheetActivate += sh => Globals.Ribbons.Ribbon1?.SetAbeDefinerTabButtonsVisibility();
            Application.SheetSelectionChange += (sh, target) => Globals.Ribbons.Ribbon1?.OnSheetSelectionChange(target);
        }

        public void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            Container.Resolve<IEventAggregator>().GetEvent<AddInShutdownEvent>().Publish(null);
        }
    }
}
