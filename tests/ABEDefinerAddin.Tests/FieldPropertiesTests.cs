/*
 * Exercises the field property dialogs, the attribute browser, and the Set Wildcard, Set Object
 * and Replace route tools by scripting their WinForms dialogs. Before the click that opens a form,
 * a test registers a callback with AddinHost.WhenShown; the callback fills controls looked up by
 * name and presses a button. Helper methods build a host with class views and add fields with
 * routes written as view:class.attribute, which may carry (n) or (*) after the class. The
 * `changed` predicates and the assertions read the model objects directly, so each dialog's effect
 * is checked on the field itself.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ABEDefinerAddin.Events;
using ABEDefinerAddin.FieldPropertyForms;
using Microsoft.Practices.Composite.Events;
using Unity;
using Xunit;

namespace ABEDefinerAddin.Tests
{
    public class FieldPropertiesTests
    {
        /// <summary>
        /// A host whose datasheet has its class views, as the attribute browser and Replace need.
        /// </summary>
        private static AddinHost Host()
        {
            var host = new AddinHost();
            DatasheetProperties properties = host.Datasheet.Properties;
            properties.GlobalsClassView = "Process";
            properties.DocumentClassView = "Mechanical";
            properties.PageClassView = "Electrical";
            properties.DatasheetClassView = "Instrument";
            return host;
        }

        /// <summary>
        /// Adds a field to the cell with the ribbon button and gives it the route; returns its name.
        /// </summary>
        private static string AddField(AddinHost host, string cell, string button, string route = null)
        {
            host.Select(cell);
            host.Click(button);
            // The field name is read back from the cell's Excel name, since the add button names
            // the cell after the field it creates; cell must therefore be a single cell.
            string name = host.Sheet.Range[cell].Name.Name;
            // A null route leaves the field as the button created it.
            if (route != null) host.Datasheet.Fields[name].SetRoute(route);
            return name;
        }

        /// <summary>
        /// Qualifiers come only from older workbooks: the cell is named and the field added as RibbonPresenter expects.
        /// </summary>
        private static string AddQualifier(AddinHost host, string cell, string name, string route)
        {
            host.Sheet.Range[cell].Name = name;
            // The next line looks the field up as soon as Publish returns, so the subscriber must
            // create the field under the payload name before Publish returns.
            Publish<QualifierAddedEvent, string>(host, name);
            host.Datasheet.Fields[name].SetRoute(route);
            return name;
        }

        private static void Publish<TEvent, TPayload>(AddinHost host, TPayload payload) where TEvent : Composite.Events.CompositeEvent<TPayload>
        {
            // Resolves the add-in's own IEventAggregator from its Unity container, so the event
            // reaches the subscribers the add-in registered.
            host.AddIn.Container.Resolve<IEventAggregator>().GetEvent<TEvent>().Publish(payload);
        }

        private static void ChooseAttribute(SelectAttributeForm form, string view, string className, string attribute)
        {
            // The browser's tree is walked three levels deep: view, then class, then attribute,
            // each matched by node text. Single fails the test at once if a level has no match or
            // a duplicate.
            var tree = AddinHost.Find<TreeView>(form, "treeViewAttributes");
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == view)
                .Nodes.Cast<TreeNode>().Single(n => n.Text == className)
                .Nodes.Cast<TreeNode>().Single(n => n.Text == attribute);
            AddinHost.Find<Button>(form, "buttonOK").PerformClick();
        }

        /// <summary>
        /// Opens the field's property dialog with the edits: OK must change the field. With cancelFirst the dialog is
        /// first cancelled with the same edits, which must leave the field.
        /// Controls.Find ignores case, so "buttonOK" also finds the forms' "buttonOk".
        /// </summary>
        private static void Edit<TForm>(AddinHost host, string cell, Action<TForm> fill, Func<bool> changed, bool cancelFirst = false) where TForm : Form
        {
            // With cancelFirst the loop runs twice, Cancel and then OK, and reopens the dialog
            // with the same edits each time. One `changed` predicate therefore checks both
            // outcomes.
            foreach (string button in cancelFirst ? new[] { "buttonCancel", "buttonOK" } : new[] { "buttonOK" })
            {
                host.Select(cell);
                // The handler is registered before FieldButton is clicked, since the click is what
                // shows the form.
                AddinHost.WhenShown<TForm>(form =>
                {
                    fill(form);
                    // Find searches child controls recursively; OfType and Single require exactly
                    // one button of that name.
                    form.Controls.Find(button, true).OfType<Button>().Single().PerformClick();
                });
                host.Click("FieldButton");
                // Example: with cancelFirst true, the first pass clicks buttonCancel and expects
                // changed() to be false; the second clicks buttonOK and expects true.
                Assert.Equal(button == "buttonOK", changed());
            }
        }

        [Fact]
        public void EachPropertyFormChangesItsFieldOnOkAndLeavesItOnCancel()
        {
            using (var host = Host())
            {
                // The value field starts on Process:Pump.Tag; the browser opened from its property
                // form must preselect that route, which is captured from the selected node's Tag.
                var value = (ABEValue)host.Datasheet.Fields[AddField(host, "B2", "AddValueButton", "Process:Pump.Tag")];
                string startRoute = null;
                Edit<ABEValuePropertyForm>(host, "B2", form =>
                {
                    AddinHost.WhenShown<SelectAttributeForm>(browser =>
                    {
                        startRoute = (string)AddinHost.Find<TreeView>(browser, "treeViewAttributes").SelectedNode.Tag;
                        ChooseAttribute(browser, "Process", "Compressor", "Tag");
                    });
                    // buttonBrowse shows the SelectAttributeForm whose handler is registered just
                    // above; the chosen Compressor route and the read-only tick must take effect
                    // only on OK.
                    AddinHost.Find<Button>(form, "buttonBrowse").PerformClick();
                    AddinHost.Find<CheckBox>(form, "checkBoxReadOnly").Checked = true;
                }, () => value.Route == "Process:Compressor.Tag" && value.ReadOnly, cancelFirst: true);
                // startRoute is written on both passes, and Cancel leaves the route unchanged, so
                // both times the browser must have opened on Pump.Tag.
                Assert.Equal("Process:Pump.Tag", startRoute);

                var sketch = (ABESketch)host.Datasheet.Fields[AddField(host, "B3", "AddSketch", "Process:Pump.Tag")];
                // The sketch form takes its route as typed text, with no browser.
                Edit<ABESketchPropertyForm>(host, "B3", form => AddinHost.Find<TextBox>(form, "textBoxRoute").Text = "Process:Pump.Material",
                    () => sketch.Route == "Process:Pump.Material");

                var checkBox = (ABECheckBox)host.Datasheet.Fields[AddField(host, "B4", "AddCheckboxButton", "Process:Pump.Running")];
                Edit<ABECheckBoxPropertyForm>(host, "B4", form =>
                {
                    AddinHost.WhenShown<SelectAttributeForm>(browser => ChooseAttribute(browser, "Process", "Compressor", "Running"));
                    AddinHost.Find<Button>(form, "buttonBrowse").PerformClick();
                    AddinHost.Find<RadioButton>(form, "radioButtonCircle").PerformClick();
                }, () => checkBox.Style == ABECheckRadioBase.CheckBoxStyle.Circle && checkBox.Route == "Process:Compressor.Running");
                // Choosing the circle style must also swap the checkbox's shape, whose name is the
                // field name plus the style suffix. Field3 is expected because B2 and B3 took
                // Field1 and Field2.
                Assert.Contains(host.Sheet.Shapes.Cast<Microsoft.Office.Interop.Excel.Shape>(), s => s.Name == "Field3" + checkBox.GetStyleSuffix());

                // A group keyed "Service" is published before the radio field is added, so the
                // new-group dialog opened below sees that name as taken.
                Publish<RadioGroupsChangedEvent, RadioGroupsChangedPayload>(host, new RadioGroupsChangedPayload
                {
                    RadioGroupsNumber = 0,
                    RadioGroups = { ["Service"] = new RadioGroup("Group0", "Service", "Process:Pump.Service", "Default", false) },
                });
                string radioName = AddField(host, "B5", "AddRadioButton");
                var radio = (ABERadio)host.Datasheet.Fields[radioName];
                // Stays false only if the new-group dialog keeps OK disabled for the taken name
                // Service on both passes; each time the dialog is then cancelled, so no group is
                // added.
                bool takenNameAccepted = false;
                Edit<ABERadioPropertyForm>(host, "B5", form =>
                {
                    AddinHost.WhenShown<AddEditRadiobuttonGroupForm>(group =>
                    {
                        AddinHost.Find<TextBox>(group, "textBoxName").Text = "Service";
                        AddinHost.Find<TextBox>(group, "textBoxRoute").Text = "Process:Pump.Service";
                        takenNameAccepted |= AddinHost.Find<Button>(group, "buttonOK").Enabled;
                        AddinHost.Find<Button>(group, "buttonCancel").PerformClick();
                    });
                    AddinHost.Find<Button>(form, "buttonNewGroup").PerformClick();
                    // Index 0 selects the Service group, and index 1 of its values is expected to
                    // be Oil.
                    AddinHost.Find<ComboBox>(form, "comboBoxGroups").SelectedIndex = 0;
                    AddinHost.Find<ComboBox>(form, "comboBoxSelectedValue").SelectedIndex = 1;
                }, () => radio.Group == "Service" && radio.Value == "Oil");
                // After OK the group lists exactly this radio field.
                Assert.Equal(new[] { radioName }, host.Datasheet.RadioGroups["Service"].Fields);
                Assert.False(takenNameAccepted);

                string linkedName = AddField(host, "C2", "AddValueButton", "Process:Pump.DesignPressure");
                var linked = (ABEValue)host.Datasheet.Fields[linkedName];
                string revisionName = AddField(host, "C3", "AddRevisionButton");
                var revision = (ABERevision)host.Datasheet.Fields[revisionName];
                string dimensionName = AddField(host, "D2", "AddUnitOfMeasureButton");
                var dimension = (ABEDimension)host.Datasheet.Fields[dimensionName];
                // C2 is linked first to the revision in C3 and then to the dimension in D2, so the
                // value gains two back links and the dimension takes Pressure as its units.
                host.Select("C2:C3");
                host.Click("LinkButton");
                host.Select("C2:D2");
                host.Click("LinkButton");
                Assert.Equal("Pressure", dimension.Units);
                // Both link dialogs list linked fields in listBoxLinkedFields; removing the first
                // entry must drop the link on both sides on OK and must not drop it on Cancel.
                Action<Form> removeFirst = form =>
                {
                    AddinHost.Find<ListBox>(form, "listBoxLinkedFields").SelectedIndex = 0;
                    AddinHost.Find<Button>(form, "buttonRemove").PerformClick();
                };
                Edit<ABERevisionPropertyForm>(host, "C3", removeFirst, () => revision.LinkSet.Count == 0 && !linked.BackLinks.Contains(revisionName));
                Edit<ABEDimensionPropertyForm>(host, "D2", removeFirst, () => dimension.LinkSet.Count == 0 && !linked.BackLinks.Contains(dimensionName));
                // With its last link removed, the dimension loses its units and its cell shows the
                // UOM placeholder again.
                Assert.Null(dimension.Units);
                Assert.Equal("UOM", (string)host.Sheet.Range["D2"].Value);

                // Field99 is well above the numbers given to the seven fields added so far, so it
                // cannot clash with them.
                var qualifier = (ABEQualifier)host.Datasheet.Fields[AddQualifier(host, "E2", "Field99", "Process:Pump.Service")];
                Edit<ABEQualifierPropertyForm>(host, "E2", form =>
                {
                    AddinHost.Find<TextBox>(form, "textBoxRoute").Text = "Process:Compressor.Service";
                    AddinHost.Find<NumericUpDown>(form, "numericUpDownNumberOfFields").Value = 3;
                }, () => qualifier.Route == "Process:Compressor.Service" && qualifier.NumberOfFields == 3);
                // The OK passes above must have left the workbook marked as changed.
                Assert.False(host.Excel.ActiveWorkbook.Saved);

                // FieldButton with two cells selected is refused with a log message, because the
                // property dialog edits one field.
                host.Select("B2:B3");
                host.Click("FieldButton");
                Assert.Contains("Select exactly one field", host.Log);
            }
        }

        [Fact]
        public void AFieldOfAnOlderWorkbookWhoseCaseIsNotListedIsSavedOnOkWithItsCase()
        {
            // The host is made without a new workbook; the older workbook opened next is the one
            // host.Datasheet reads.
            using (var host = new AddinHost(newWorkbook: false))
            {
                host.Excel.Workbooks.Open(StartTests.OlderWorkbook(host.Excel, host.Workspace, "older.xlsm"));
                var value = (ABEValue)host.Datasheet.Fields["Field1"];
                var sketch = (ABESketch)host.Datasheet.Fields["Field3"];
                var checkBox = (ABECheckBox)host.Datasheet.Fields["Field4"];
                // Field4's Winter case is missing from the datasheet's case list, and the value
                // field has no case at all.
                Assert.Null(value.CaseName);
                Assert.DoesNotContain("Winter", host.Datasheet.Cases);

                // Each dialog is confirmed with a read-only edit that changes the field, which
                // proves OK saved. The value's definition starts it read-only, so it is cleared,
                // while the other two are set.
                Edit<ABEValuePropertyForm>(host, "B2", form => AddinHost.Find<CheckBox>(form, "checkBoxReadOnly").Checked = false, () => !value.ReadOnly);
                Edit<ABESketchPropertyForm>(host, "B3", form => AddinHost.Find<CheckBox>(form, "checkBoxReadOnly").Checked = true, () => sketch.ReadOnly);
                Edit<ABECheckBoxPropertyForm>(host, "B4", form => AddinHost.Find<CheckBox>(form, "checkBoxReadOnly").Checked = true, () => checkBox.ReadOnly);
                Assert.Null(value.CaseName);
                Assert.Null(sketch.CaseName);
                // The checkbox keeps Winter through OK even though the case list lacks it, and
                // fields without a case stay null.
                Assert.Equal("Winter", checkBox.CaseName);
            }
        }

        [Fact]
        public void TheBrowserAppliesItsRouteToTheSelectedFieldsAndRefusesANonBooleanOneForACheckBox()
        {
            using (var host = Host())
            {
                string first = AddField(host, "B2", "AddValueButton");
                string second = AddField(host, "B3", "AddValueButton");
                string checkBox = AddField(host, "B4", "AddCheckboxButton");

                // With both value cells selected, one browser choice must be applied to both
                // fields, and B3's text becomes the attribute name Tag.
                host.Select("B2:B3");
                AddinHost.WhenShown<SelectAttributeForm>(form => ChooseAttribute(form, "Process", "Pump", "Tag"));
                host.Click("BrowserButton");
                Assert.Equal("Process:Pump.Tag", host.Datasheet.Fields[first].GetRoute());
                Assert.Equal("Process:Pump.Tag", host.Datasheet.Fields[second].GetRoute());
                Assert.Equal("Tag", (string)host.Sheet.Range["B3"].Value);

                // Tag is expected to be refused for a checkbox, so its route stays null and the
                // log names the type the attribute should have.
                host.Select("B4");
                AddinHost.WhenShown<SelectAttributeForm>(form => ChooseAttribute(form, "Process", "Pump", "Tag"));
                host.Click("BrowserButton");
                Assert.Null(host.Datasheet.Fields[checkBox].GetRoute());
                Assert.Contains("should be \"Boolean\"", host.Log);
            }
        }

        [Fact]
        public void SetWildcardNumbersTheWildcardsFromTheChosenIndex()
        {
            using (var host = Host())
            {
                // Only routes with (*) after the class are numbered; the others must be left
                // alone.
                string[] names =
                {
                    AddField(host, "B2", "AddValueButton", "Process:Pump(*).Tag"),
                    AddField(host, "B3", "AddValueButton", "Process:Pump(*).Speed"),
                    AddField(host, "B4", "AddValueButton", "Process:Compressor.Tag"),
                    AddField(host, "B5", "AddValueButton", "Process:Compressor(*).Tag"),
                };

                host.Select("B2:B5");
                AddinHost.WhenShown<SetWildcardForm>(form =>
                {
                    AddinHost.Find<NumericUpDown>(form, "numericUpDownIndex").Value = 3;
                    AddinHost.Find<Button>(form, "buttonOK").PerformClick();
                });
                host.Click("SetWildcardButton");

                // Numbering starts at 3 and goes in selection order. B2 gets 3 and B3 gets 4. B4
                // has no wildcard, keeps its route and uses no number, so B5 gets 5.
                Assert.Equal(new[] { "Process:Pump(3).Tag", "Process:Pump(4).Speed", "Process:Compressor.Tag", "Process:Compressor(5).Tag" },
                    names.Select(n => host.Datasheet.Fields[n].GetRoute()));
            }
        }

        [Fact]
        public void SetObjectPutsAnIndexOrAWildcardAfterTheClassName()
        {
            using (var host = Host())
            {
                string first = AddField(host, "B2", "AddValueButton", "Process:Pump.Tag");
                string second = AddField(host, "B3", "AddValueButton", "Process:Pump.Speed");
                // B4 has no route, so Set Object must skip it.
                AddField(host, "B4", "AddValueButton");

                host.Select("B2:B4");
                AddinHost.WhenShown<SetObjectForm>(form =>
                {
                    AddinHost.Find<NumericUpDown>(form, "numericUpDownIndex").Value = 2;
                    AddinHost.Find<Button>(form, "buttonOK").PerformClick();
                });
                host.Click("SetObjectButton");
                // Index 2 goes to the first routed field and 3 to the next, written after Pump;
                // B3's text is expected to show the attribute Speed.
                Assert.Equal("Process:Pump(2).Tag", host.Datasheet.Fields[first].GetRoute());
                Assert.Equal("Process:Pump(3).Speed", host.Datasheet.Fields[second].GetRoute());
                Assert.Equal("Speed", (string)host.Sheet.Range["B3"].Value);

                AddinHost.WhenShown<SetObjectForm>(form =>
                {
                    // With the wildcard box ticked, the (2) and (3) indexes set above are replaced
                    // by (*) and no second index is added.
                    AddinHost.Find<CheckBox>(form, "checkBoxUseWildcard").Checked = true;
                    AddinHost.Find<Button>(form, "buttonOK").PerformClick();
                });
                host.Click("SetObjectButton");
                Assert.Equal("Process:Pump(*).Tag", host.Datasheet.Fields[first].GetRoute());
                Assert.Equal("Process:Pump(*).Speed", host.Datasheet.Fields[second].GetRoute());
            }
        }

        /// <summary>
        /// The replacement reaches the model through the event aggregator, from the presenter's message loop, as the
        /// form's list does after it: both run when the messages are pumped.
        /// </summary>
        [Fact]
        public void ReplaceChangesMatchingRoutesOnlyAndRefusesOneThatDoesNotValidate()
        {
            using (var host = Host())
            {
                // Only the Process:Pump routes contain the find text; the Mechanical vessel route
                // and the unrouted B5 field must be absent from the list.
                string pumpTag = AddField(host, "B2", "AddValueButton", "Process:Pump.Tag");
                string pumpRunning = AddField(host, "B3", "AddCheckboxButton", "Process:Pump.Running");
                string qualifier = AddQualifier(host, "C2", "Field99", "Process:Pump.Service");
                string vessel = AddField(host, "B4", "AddValueButton", "Mechanical:Vessel.Tag");
                AddField(host, "B5", "AddValueButton");
                string sketch = AddField(host, "B6", "AddSketch", "Process:Pump.Material");

                // Opens the dialog, fills in the find and replace texts, selects the first listed
                // field, presses the given button and returns the names still listed before
                // closing the form.
                Func<string, string, string, string[]> replace = (find, replacement, button) =>
                {
                    host.Click("ReplaceButton");
                    // The form is taken from Application.OpenForms, not through WhenShown, so the
                    // click must return with the form still open.
                    var form = System.Windows.Forms.Application.OpenForms.OfType<ReplaceRouteForm>().Single();
                    AddinHost.Find<TextBox>(form, "textBoxFind").Text = find;
                    AddinHost.Find<TextBox>(form, "textBoxReplace").Text = replacement;
                    var fields = AddinHost.Find<ListView>(form, "listViewFields");
                    // This check runs on every call, so every round must start with all four Pump
                    // routes listed; this is why routes are reset between rounds.
                    Assert.Equal(new[] { pumpTag, pumpRunning, qualifier, sketch }, fields.Items.Cast<ListViewItem>().Select(i => i.Text));
                    fields.Items[0].Selected = true;
                    AddinHost.Find<Button>(form, button).PerformClick();
                    System.Windows.Forms.Application.DoEvents();
                    string[] listed = fields.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    form.Close();
                    return listed;
                };

                // buttonReplace acts on the selected item only. B2's route is rewritten and drops
                // out of the list, and the other routes stay on Pump.
                Assert.Equal(new[] { pumpRunning, qualifier, sketch }, replace("Pump", "Compressor", "buttonReplace"));
                Assert.Equal("Process:Compressor.Tag", host.Datasheet.Fields[pumpTag].GetRoute());
                Assert.Equal("Process:Pump.Running", host.Datasheet.Fields[pumpRunning].GetRoute());

                // pumpTag is set back so that all four routes match again before Replace All.
                host.Datasheet.Fields[pumpTag].SetRoute("Process:Pump.Tag");
                // Replace All rewrites every listed route and empties the list; the vessel route
                // never matched and is unchanged.
                Assert.Empty(replace("Pump", "Compressor", "buttonReplaceAll"));
                Assert.Equal("Process:Compressor.Tag", host.Datasheet.Fields[pumpTag].GetRoute());
                Assert.Equal("Process:Compressor.Running", host.Datasheet.Fields[pumpRunning].GetRoute());
                Assert.Equal("Process:Compressor.Service", host.Datasheet.Fields[qualifier].GetRoute());
                Assert.Equal("Process:Compressor.Material", host.Datasheet.Fields[sketch].GetRoute());
                Assert.Equal("Mechanical:Vessel.Tag", host.Datasheet.Fields[vessel].GetRoute());

                // All four routes are set back to Pump before the round that must fail.
                foreach (string name in new[] { pumpTag, pumpRunning, qualifier, sketch })
                    host.Datasheet.Fields[name].SetRoute(host.Datasheet.Fields[name].GetRoute().Replace("Compressor", "Pump"));
                // The routes made with Blower are expected not to validate, so nothing is replaced
                // and the log says so. All routes stay on Pump, the selected one included.
                replace("Pump", "Blower", "buttonReplaceAll");
                Assert.Contains("not replaced", host.Log);
                Assert.Equal("Process:Pump.Tag", host.Datasheet.Fields[pumpTag].GetRoute());
                Assert.Equal("Process:Pump.Running", host.Datasheet.Fields[pumpRunning].GetRoute());
                Assert.Equal("Process:Pump.Service", host.Datasheet.Fields[qualifier].GetRoute());
            }
        }
    }
}
