/*
 * Drives the add-in's datasheet dialogs end to end, as a user would. Each test starts an
 * AddinHost, queues a driver with WhenShown for the form a ribbon click will open, clicks the
 * ribbon button by name, and then checks the datasheet model. A modal dialog keeps the click from
 * returning until the dialog closes, so its driver is registered before the click and runs from
 * Application.Idle while the dialog is up. Nested WhenShown calls prepare a child dialog before
 * pressing the parent's button that opens it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ABEDefinerAddin.Tests
{
    public class DatasheetDialogTests
    {
        /// <summary>
        /// Controls are found by name anywhere in the form's tree, and Find throws unless exactly
        /// one matches, so a renamed control fails the test at once.
        /// </summary>
        private static void Type(Form form, string textBox, string text)
        {
            AddinHost.Find<TextBox>(form, textBox).Text = text;
        }

        private static void Press(Form form, string button)
        {
            AddinHost.Find<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// The key these tests expect for per-sheet entries such as RepeatArea and Overspills: the
        /// active sheet's code name, or its name when the code name is empty.
        /// </summary>
        private static string SheetKey(AddinHost host)
        {
            return string.IsNullOrEmpty(host.Sheet.CodeName) ? host.Sheet.Name : host.Sheet.CodeName;
        }

        [Fact]
        public void PropertiesAreSavedOnOkAndUntouchedOnCancel()
        {
            using (var host = new AddinHost())
            {
                AddinHost.WhenShown<DatasheetPropertiesForm>(form =>
                {
                    Type(form, "textBoxTitle", "Pump datasheet");
                    // Registered before buttonPageClassView is pressed, because that press opens
                    // the browser and blocks until it closes.
                    AddinHost.WhenShown<ClassViewsBrowserForm>(browser =>
                    {
                        var list = AddinHost.Find<ListBox>(browser, "listBoxClassViews");
                        // The browser lists the class views in this order, so the assertion fixes
                        // the order as well as the contents.
                        Assert.Equal(new[] { "Process", "Mechanical", "Electrical", "Instrument" }, list.Items.Cast<string>());
                        list.SelectedItem = "Mechanical";
                        Press(browser, "buttonOK");
                    });
                    AddinHost.Find<TabControl>(form, "tabControlGeneralClassViews").SelectedIndex = 1;
                    Press(form, "buttonPageClassView");
                    Press(form, "buttonOK");
                });
                host.Click("PropertiesDatasheetButton");

                // Only the page class view was chosen, so the globals class view stays empty, and
                // Saved being false shows that the change marked the workbook dirty.
                Assert.Equal("Pump datasheet", host.Datasheet.Properties.Title);
                Assert.Equal("Mechanical", host.Datasheet.Properties.PageClassView);
                Assert.Equal("", host.Datasheet.Properties.GlobalsClassView);
                Assert.False(host.Excel.ActiveWorkbook.Saved);

                // Assert.Same below proves that Cancel left this very object in place, not just an
                // equal copy.
                DatasheetProperties saved = host.Datasheet.Properties;
                AddinHost.WhenShown<DatasheetPropertiesForm>(form =>
                {
                    Type(form, "textBoxTitle", "Changed");
                    AddinHost.WhenShown<ClassViewsBrowserForm>(browser => Press(browser, "buttonCancel"));
                    Press(form, "buttonPageClassView");
                    // Cancelling the browser keeps the value chosen in the first round.
                    Assert.Equal("Mechanical", AddinHost.Find<TextBox>(form, "textBoxPageClassView").Text);
                    Press(form, "buttonCancel");
                });
                host.Click("PropertiesDatasheetButton");

                Assert.Same(saved, host.Datasheet.Properties);
                Assert.Equal("Pump datasheet", host.Datasheet.Properties.Title);
            }
        }

        [Fact]
        public void RadioGroupAddedGetsTheNextGroupNumberAfterTheDatasheets()
        {
            using (var host = new AddinHost())
            {
                // Starting from 4, the added group is expected to get Id "Group5" and to raise the
                // counter to 5.
                host.Datasheet.RadioGroupsNumber = 4;
                AddinHost.WhenShown<EditRadioButtonGroupsForm>(form =>
                {
                    AddinHost.WhenShown<AddEditRadiobuttonGroupForm>(group =>
                    {
                        Type(group, "textBoxName", "Service");
                        Type(group, "textBoxRoute", "Process:Pump.Service");
                        Press(group, "buttonOK");
                    });
                    Press(form, "buttonAdd");
                    Press(form, "buttonOK");
                });
                host.Click("RadioGroupsButton");

                Assert.Equal("Group5", host.Datasheet.RadioGroups["Service"].Id);
                Assert.Equal("Process:Pump.Service", host.Datasheet.RadioGroups["Service"].Route);
                Assert.Equal(5, host.Datasheet.RadioGroupsNumber);
            }
        }

        [Fact]
        public void QualifierGroupAdded()
        {
            using (var host = new AddinHost())
            {
                // The count read from the sample workspace is the baseline, and one Add must raise
                // it by exactly one.
                int number = host.Datasheet.QualifierGroupsNumber;
                AddinHost.WhenShown<EditQualifierGroupsForm>(form =>
                {
                    Type(form, "textBoxName", "Sizes");
                    AddinHost.Find<NumericUpDown>(form, "numericUpDownStyle").Value = 2;
                    Press(form, "buttonAdd");
                    Press(form, "buttonOK");
                });
                host.Click("QualifierGroupsButton");

                Assert.Equal(2, host.Datasheet.QualifierGroups["Sizes"].Style);
                Assert.Equal(number + 1, host.Datasheet.QualifierGroupsNumber);
            }
        }

        [Fact]
        public void CaseAddedAndAppliedToTheSelectedField()
        {
            using (var host = new AddinHost())
            {
                // Each click on a single cell is expected to make a new field, Field1 for B2 and
                // then Field2 for B4.
                host.Select("B2");
                host.Click("AddValueButton");
                host.Select("B4");
                host.Click("AddValueButton");
                // B3 is no field.
                host.Select("B2:B4");
                AddinHost.WhenShown<EditCasesForm>(form =>
                {
                    // This dialog offers no rename button.
                    Assert.Empty(form.Controls.Find("buttonRename", true));
                    Type(form, "textBoxCase", "Design");
                    Press(form, "buttonAdd");
                    // The case is applied to the selected fields only when this box is checked
                    // before OK.
                    AddinHost.Find<CheckBox>(form, "checkBoxSetSelectedFields").Checked = true;
                    Press(form, "buttonOK");
                });
                host.Click("EditingCasesButton");

                Assert.Contains("Design", host.Datasheet.Cases);
                Assert.Equal("Design", host.Datasheet.Fields["Field1"].CaseName);
                Assert.Equal("Design", host.Datasheet.Fields["Field2"].CaseName);
            }
        }

        [Fact]
        public void RepeatAreaSetFromTheSelection()
        {
            using (var host = new AddinHost())
            {
                // The dialog is modeless, so Click returns at once and the form is taken from
                // OpenForms instead of through WhenShown.
                host.Click("SetRepeatAreaButton");
                var form = System.Windows.Forms.Application.OpenForms.OfType<EditRepeatAreaForm>().Single();
                // The dialog is modeless: the area is selected while it is open.
                host.Select("B3:D5");
                AddinHost.Find<RadioButton>(form, "radioButtonHorizontal").Checked = true;
                Press(form, "buttonOK");

                // With Horizontal checked, the selection B3:D5 is stored as the sheet key, then
                // "=H", then the absolute address.
                Assert.Equal(SheetKey(host) + "=H$B$3:$D$5", host.Datasheet.RepeatArea);
                Assert.False(form.Visible);

                // An area whose sheet is no longer there opens the dialog all the same.
                host.Datasheet.RepeatArea = "Data=H$B$3:$D$5";
                host.Click("SetRepeatAreaButton");
                form = System.Windows.Forms.Application.OpenForms.OfType<EditRepeatAreaForm>().Single();
                Assert.True(form.Visible);
                // Cancel closes the dialog so it does not stay open after the test.
                Press(form, "buttonCancel");
            }
        }

        [Fact]
        public void OverspillEditedOnASheetWithoutOne()
        {
            using (var host = new AddinHost())
            {
                AddinHost.WhenShown<EditOverspillsForm>(form =>
                {
                    Type(form, "textBoxTemplateId", "PumpOverspill");
                    AddinHost.Find<NumericUpDown>(form, "numericUpDownPageNumber").Value = 2;
                    // The blank middle line is left out of Routes, as the assertion below shows.
                    AddinHost.Find<TextBox>(form, "textBoxRoutes").Lines = new[] { "Process:Pump.Tag", "", "Process:Pump.Speed" };
                    Press(form, "buttonOK");
                });
                host.Click("EditOverspillButton");

                Overspill overspill = host.Datasheet.Overspills[SheetKey(host)];
                Assert.Equal("PumpOverspill", overspill.TemplateId);
                Assert.Equal(2, overspill.PageNumber);
                Assert.Equal(new[] { "Process:Pump.Tag", "Process:Pump.Speed" }, overspill.Routes);
            }
        }

        [Fact]
        public void SetOverspillAddsTheSelectedFieldsRoutes()
        {
            using (var host = new AddinHost())
            {
                host.Select("B2:B3");
                // One click on the two-cell range makes two fields, Field1 for B2 and Field2 for
                // B3.
                host.Click("AddValueButton");
                ((ABEValue)host.Datasheet.Fields["Field1"]).Route = "Process:Pump.Tag";
                ((ABEValue)host.Datasheet.Fields["Field2"]).Route = "Process:Pump.Speed";

                host.Select("D2");
                host.Click("SetOverspillButton");
                // D2 holds no field, so nothing is set and only a message reaches the trace log.
                Assert.Contains("no field with a route", host.Log);
                Assert.False(host.Datasheet.Overspills.ContainsKey(SheetKey(host)));

                // Saved is reset here so that the final assertion shows this successful set marked
                // the workbook dirty again.
                host.Excel.ActiveWorkbook.Saved = true;
                host.Select("B2:C3");
                host.Click("SetOverspillButton");

                // The selection also covers column C, yet only the two fields' routes are taken,
                // in the order Field1 then Field2.
                Assert.Equal(new[] { "Process:Pump.Tag", "Process:Pump.Speed" }, host.Datasheet.Overspills[SheetKey(host)].Routes);
                Assert.False(host.Excel.ActiveWorkbook.Saved);
            }
        }
    }
}
