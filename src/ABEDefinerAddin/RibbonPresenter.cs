/*
 * Keeps the in-memory datasheet model held by the shared ABEDatasheetRef in step with editing
 * actions raised elsewhere in the add-in, subscribing one handler per event on the event
 * aggregator. Most handlers look fields up by range name in the datasheet's Fields collection and
 * add, remove, reroute or relink them. Link handlers update both directions: a linking field's
 * Link or LinkSet on one side, and the target's BackLinks on the other. Opening a file or starting
 * a new template replaces the whole datasheet object, so every later handler acts on whichever
 * datasheet the reference holds at that moment. When a dimension field loses its links,
 * ExcelSetDimensionFieldBackRangeValueToUomEvent is published with that field's name.
 */
using ABEDefinerAddin.Events;
using Microsoft.Practices.Composite.Events;
using Unity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization; 

namespace ABEDefinerAddin
{
    /// <summary>
    /// Has no state of its own beyond the injected services; all model changes go to the datasheet
    /// behind _abeDatasheetRef.
    /// </summary>
    public class RibbonPresenter : IRibbonPresenter
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, and in that case no subscriptions
        /// exist.
        /// </summary>
        private IEventAggregator _eventAggregator;

        /// <summary>
        /// Handlers always read the datasheet through this holder instead of caching it, because
        /// the open and new-template handlers swap the datasheet object.
        /// </summary>
        private ABEDatasheetRef _abeDatasheetRef;
        /// <summary>
        /// Defaults to a DebugLogger so a presenter built without injection still has a logger; the
        /// injecting constructor overwrites it.
        /// </summary>
        private ILogger _logger = new DebugLogger();
        /// <summary>
        /// Paths of temporary files that the shutdown handler tries to delete.
        /// </summary>
        private IList<string> _tempFiles = new List<string>();

        /// <summary>
        /// Builds a presenter with no aggregator, datasheet reference or subscriptions, so none of
        /// the handlers below are wired to events.
        /// </summary>
        public RibbonPresenter()
        {
        }

        /// <summary>
        /// Every parameter is marked for Unity resolution, and all subscriptions are made here, so
        /// handlers fire only for presenters built this way.
        /// </summary>
        public RibbonPresenter(
            [Dependency] IEventAggregator eventAggregator,
            [Dependency] ABEDatasheetRef abeDatasheetRef,
            [Dependency] ILogger logger)
        {
            _eventAggregator = eventAggregator;
            _abeDatasheetRef = abeDatasheetRef;
            _logger = logger;
            // The true argument keeps a strong reference to each handler, so the subscription
            // lives as long as the aggregator even if nothing else references the presenter.
            _eventAggregator.GetEvent<CheckboxAddedEvent>().Subscribe(CheckboxAddedEventHandler,  true);
            _eventAggregator.GetEvent<BitmapAddedEvent>().Subscribe(BitmapAddedEventHandler, true);
            _eventAggregator.GetEvent<QualifierAddedEvent>().Subscribe(QualifierAddedEventHandler, true);
            _eventAggregator.GetEvent<RadioButtonAddedEvent>().Subscribe(RadioButtonAddedEventHandler, true);
            _eventAggregator.GetEvent<RevisionAddedEvent>().Subscribe(RevisionAddedEventHandler, true);
            _eventAggregator.GetEvent<UnitOfMeasureAddedEvent>().Subscribe(UnitOfMeasureAddedEventHandler, true);
            _eventAggregator.GetEvent<ValueFieldAddedEvent>().Subscribe(ValueFieldAddedEventHandler, true);
            _eventAggregator.GetEvent<FieldDeletedEvent>().Subscribe(FieldDeletedEventHandler, true);
            _eventAggregator.GetEvent<SketchAddedEvent>().Subscribe(SketchAddedEventHandler, true);
            _eventAggregator.GetEvent<FileOpenedEvent>().Subscribe(OpenFileEventHandler, true);
            _eventAggregator.GetEvent<FieldRouteChangedEvent>().Subscribe(FieldRouteChangedEventHandler, true);
            _eventAggregator.GetEvent<CasesChangedEvent>().Subscribe(CasesChangedEventHandler, true);
            _eventAggregator.GetEvent<RadioGroupsChangedEvent>().Subscribe(RadioGroupsChangedEventHandler, true);
            _eventAggregator.GetEvent<QualifierGroupChangedEvent>().Subscribe(QualifierGroupsChangedEventHandler, true);
            _eventAggregator.GetEvent<FieldsLinkedWithRevisionFieldEvent>().Subscribe(FieldsLinkedWithRevisionFieldEventHandler, true);
            _eventAggregator.GetEvent<DimensionValueFieldsLinkedEvent>().Subscribe(DimensionValueFieldsLinkedEventHandler, true);
            _eventAggregator.GetEvent<UnlinkRevisionableFieldsEvent>().Subscribe(UnlinkRevisionableFieldsEventHandler, true);
            _eventAggregator.GetEvent<UnlinkLinkableFieldsEvent>().Subscribe(UnlinkLinkableFieldsEventHandler, true);
            _eventAggregator.GetEvent<RemoveLinkableFieldFromRevisionableBacklinksEvent>().Subscribe(RemoveLinkableFieldFromRevisionableBacklinksEventHandler, true);
            _eventAggregator.GetEvent<NewDatasheetTemplateEvent>().Subscribe(NewDatasheetTemplateEventHandler, true);
            _eventAggregator.GetEvent<PasteFromCopyFieldsEvent>().Subscribe(PasteFromCopyFieldsEventHandler, true);
            _eventAggregator.GetEvent<RepeatAreaChangedEvent>().Subscribe(RepeatAreaChangedEventHandler, true);
            _eventAggregator.GetEvent<SetFieldReadonlyEvent>().Subscribe(SetFieldReadonlyEventHandler, true);
            // Unlike the other subscriptions, this handler runs on the thread that subscribed
            // rather than on the publisher's thread.
            _eventAggregator.GetEvent<ReplaceRouteEventForRibbonPresenter>().Subscribe(ReplaceRouteEventForRibbonPresenterHandler, Composite.Events.ThreadOption.SubscriberAffinityThread, true);
            _eventAggregator.GetEvent<SetOverspillEvent> ().Subscribe(SetOverspillEventHandler, true);
            _eventAggregator.GetEvent<AddInShutdownEvent> ().Subscribe(AddInShutdownEventHandler, true);
            _eventAggregator.GetEvent<UnlinkRadioToValueFieldsEvent>().Subscribe(UnlinkRadioToValueFieldsEventHandler, true);
            _eventAggregator.GetEvent<RadioValueFieldsLinkedEvent>().Subscribe(RadioValueFieldsLinkedEventHandler, true);
        }

        /// <summary>
        /// Links one radio button to one value field: the radio's Link stores the value field's
        /// name and the value field records the radio in BackLinks. Both casts throw if a name
        /// refers to a field of another type.
        /// </summary>
        public void RadioValueFieldsLinkedEventHandler(RadioValueFieldsLinkedPayload pair)
        {
            var radioButtonField = (ABERadio)_abeDatasheetRef.GetField(pair.RadioButtonFieldName);
            var valueField = (ABEValue)_abeDatasheetRef.GetField(pair.ValueFieldName);
            
            radioButtonField.Link = pair.ValueFieldName;
            valueField.BackLinks.Add(pair.RadioButtonFieldName);
        }

        /// <summary>
        /// Undoes the radio-to-value link for each listed radio: the radio is removed from its
        /// value field's BackLinks, then its Link is cleared. Radios without a Link are left as
        /// they are.
        /// </summary>
        public void UnlinkRadioToValueFieldsEventHandler (IList<string> radioFieldNames)
        {
            foreach (var radioFieldName in radioFieldNames)
            {
                try
                {
                    var radioField = (ABERadio)_abeDatasheetRef.GetField(radioFieldName);
                    if (radioField.Link != null)
                    {
                        var valueField = (ABEValue)_abeDatasheetRef.GetField(radioField.Link);
                        valueField.BackLinks.Remove(radioFieldName);
                        radioField.Link = null;
                    }
                }
                catch (KeyNotFoundException)
                {
                    // A radio or linked value field that cannot be found only skips that name; the
                    // remaining names are still processed.
                    continue;
                }
            }
        }

        /// <summary>
        /// Deletes each recorded temporary file that still exists; a failure to delete one is
        /// swallowed so the loop goes on to the next file. The string payload is not used.
        /// </summary>
        private void AddInShutdownEventHandler(string obj)
        {
            foreach (var file in _tempFiles)
            {
                if (File.Exists(file))
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception)
                    {
                    }
            }
        }

        /// <summary>
        /// Assigns through the indexer, so a later event for the same key overwrites the earlier
        /// overspill.
        /// </summary>
        public void  SetOverspillEventHandler (KeyValuePair<string, Overspill> obj)
        {
            _abeDatasheetRef.ABEDatasheet.Overspills[obj.Key] = obj.Value;
        }

        /// <summary>
        /// Runs a find-and-replace on one field's route. Links to value and dimension fields are
        /// recomputed and success is logged only when ReplaceRoute returns true; otherwise nothing
        /// else happens.
        /// </summary>
        public void ReplaceRouteEventForRibbonPresenterHandler (ReplaceRouteEventForRibbonPresenterData obj)
        {
            var field = _abeDatasheetRef.ABEDatasheet.Fields[obj._name];
            if (field.ReplaceRoute (obj._find, obj._replace, obj._validateRoute))
            {
                // The callback lets the field publish the dimension-reset event for any field name
                // it passes, without the field holding the aggregator.
                field.FixValueAndDimensionFieldsLinks(obj._name, _abeDatasheetRef.ABEDatasheet.Fields, x => _eventAggregator.GetEvent<ExcelSetDimensionFieldBackRangeValueToUomEvent>().Publish(x));
                _logger.WriteLine(LogLevel.INFO, $"Succesfully replaced route in {obj._name}");
            }
        }

        /// <summary>
        /// Each add handler below creates an empty field object of the matching type and registers
        /// it with Add under the range name, so that name must not already be in Fields.
        /// </summary>
        public void ValueFieldAddedEventHandler(string fieldName)
        {
            var valueField = new ABEValue();
            _abeDatasheetRef.ABEDatasheet.Fields.Add(fieldName, valueField);
        }

        /// <summary>
        /// The unit-of-measure event is stored as an ABEDimension field.
        /// </summary>
        public void UnitOfMeasureAddedEventHandler(string fieldname)
        {
            var uomField = new ABEDimension();
            _abeDatasheetRef.ABEDatasheet.Fields.Add(fieldname, uomField);
        }

        public void RevisionAddedEventHandler(string fieldName)
        {
            var revisionField = new ABERevision();
            _abeDatasheetRef.ABEDatasheet.Fields.Add(fieldName, revisionField);
        }

        public void BitmapAddedEventHandler(string fieldName)
        {
            var bitmapField = new ABEBitmap();
            _abeDatasheetRef.ABEDatasheet.Fields.Add(fieldName, bitmapField);
        }
        
        public void CheckboxAddedEventHandler(string fieldName)
        {
            var checkboxField = new ABECheckBox();
            _abeDatasheetRef.ABEDatasheet.Fields.Add(fieldName, checkboxField);
        }

        public void QualifierAddedEventHandler(string fieldName)
        {
            var qualifierField = new ABEQualifier();
            _abeDatasheetRef.ABEDatasheet.Fields.Add(fieldName, qualifierField);
        }

        public void RadioButtonAddedEventHandler(string fieldName)
        {
            var radioButtonField = new ABERadio();
            _abeDatasheetRef.ABEDatasheet.Fields.Add(fieldName, radioButtonField);
        }

        public void SketchAddedEventHandler(string fieldName)
        {
            var sketchField = new ABESketch();
            _abeDatasheetRef.ABEDatasheet.Fields.Add(fieldName, sketchField);
        }

        /// <summary>
        /// Removes a field and its relations in order: first a grouped radio's group membership and
        /// value back-link, then the links handled by DeleteFieldLinks, and only then the entry
        /// itself, because DeleteFieldLinks is handed the Fields collection while the field is
        /// still in it.
        /// </summary>
        public void FieldDeletedEventHandler(string fieldName)
        {
            var abeField = _abeDatasheetRef.ABEDatasheet.Fields[fieldName];
            var abeRadio = abeField as ABERadio;

            // The value-link cleanup is nested inside the group check, so it runs only for radios
            // that have a group.
            if (abeRadio != null && abeRadio.Group != null)
            {
                // The group name is looked up by indexer, so it has to be present in RadioGroups.
                _abeDatasheetRef.ABEDatasheet.RadioGroups[abeRadio.Group].Fields.Remove(fieldName);
                if (abeRadio.Link != null)
                {
                    var valueField = (ABEValue)_abeDatasheetRef.GetField(abeRadio.Link);
                    valueField.BackLinks.Remove(fieldName);
                }

            }
            abeField.DeleteFieldLinks(fieldName, _abeDatasheetRef.ABEDatasheet.Fields, x => _eventAggregator.GetEvent<ExcelSetDimensionFieldBackRangeValueToUomEvent>().Publish((x)));
            _abeDatasheetRef.ABEDatasheet.Fields.Remove(fieldName);
        }


        /// <summary>
        /// Replaces the datasheet with one deserialized from the XML text. The reference is
        /// assigned only after Deserialize returns, so malformed XML leaves the previous datasheet
        /// in place and is only logged. After assignment, cases are initialized and the logger is
        /// attached, as for a new template.
        /// </summary>
        private void OpenFileEventHandler(string xmlText)
        {
            try
            {
                var xmlSerializer = new XmlSerializer(typeof(ABEDatasheet));
                // XmlSerializer raises these events for content it cannot map and keeps
                // deserializing; the handlers below only log such content at debug level.
                xmlSerializer.UnknownAttribute += xmlSerializer_UnknownAttribute;
                xmlSerializer.UnknownElement += xmlSerializer_UnknownElement;
                xmlSerializer.UnknownNode += xmlSerializer_UnknownNode;
                xmlSerializer.UnreferencedObject += xmlSerializer_UnreferencedObject;

                using (StringReader reader = new StringReader(xmlText))
                {
                    _abeDatasheetRef.ABEDatasheet = (ABEDatasheet)xmlSerializer.Deserialize(reader);
                    _abeDatasheetRef.ABEDatasheet.InitializeCases();
                    _abeDatasheetRef.ABEDatasheet.Logger = _logger;
                }
            }
            catch (Exception ex)
            {
                // The inner exception's message is included when there is one, and is empty
                // otherwise.
                _logger.WriteLine(LogLevel.ERROR, $"Message: {ex.Message}\n" +
                    $"InnerExceptionMessage: {ex.InnerException?.Message ?? string.Empty}\n");
            }
        }


        void xmlSerializer_UnreferencedObject(object sender, UnreferencedObjectEventArgs e)
        {
            _logger.WriteLine(LogLevel.DEBUG, $"Unreferenced Object, Id:{e.UnreferencedId} Object: {e.UnreferencedObject.ToString()}");
        }

        void xmlSerializer_UnknownNode(object sender, XmlNodeEventArgs e)
        {
            _logger.WriteLine(LogLevel.DEBUG, $"Unknown Node, Line:{e.LineNumber} Name: {e.LocalName}");
        }

        void xmlSerializer_UnknownElement(object sender, XmlElementEventArgs e)
        {
            _logger.WriteLine(LogLevel.DEBUG, $"Unknown Element, Line:{e.LineNumber} Element: {e.Element.Name}");
        }

        void xmlSerializer_UnknownAttribute(object sender, XmlAttributeEventArgs e)
        {
            _logger.WriteLine(LogLevel.DEBUG, $"Unknown Attribute, Line:{e.LineNumber} Attribute: {e.Attr.Name}");
        }

        /// <summary>
        /// The key is the field name and the value its new route. After the route is set, the field
        /// recomputes its value and dimension links against the whole Fields collection, publishing
        /// the dimension-reset event through the callback.
        /// </summary>
        public void FieldRouteChangedEventHandler(KeyValuePair<string, string> kv)
        {
            var field = _abeDatasheetRef.ABEDatasheet.Fields[kv.Key];
            field.SetRoute(kv.Value);
            field.FixValueAndDimensionFieldsLinks(kv.Key, _abeDatasheetRef.ABEDatasheet.Fields, x => _eventAggregator.GetEvent<ExcelSetDimensionFieldBackRangeValueToUomEvent>().Publish(x));
        }

        /// <summary>
        /// Replaces the case list, adds Default if it is missing, and moves every field whose
        /// CaseName is not in the new list to Default. Example: new cases [A, B] with fields in
        /// cases B and C gives Cases [A, B, Default]; the B field stays, and the C field becomes
        /// Default.
        /// </summary>
        public void CasesChangedEventHandler(IList<string> newCases)
        {
            _abeDatasheetRef.ABEDatasheet.Cases.Clear();
            foreach (var newCase in newCases)
            {
                _abeDatasheetRef.ABEDatasheet.Cases.Add(newCase);
            }
            // Default must exist because it is the fallback that the loop below assigns.
            if (!_abeDatasheetRef.ABEDatasheet.Cases.Contains("Default"))
            {
                _abeDatasheetRef.ABEDatasheet.Cases.Add("Default");
            }
            int DefaultCaseApplied = 0;
            foreach (var abeField in _abeDatasheetRef.ABEDatasheet.Fields)
            {
                if (!_abeDatasheetRef.ABEDatasheet.Cases.Contains(abeField.Value.CaseName))
                {
                    abeField.Value.CaseName = "Default";
                    ++DefaultCaseApplied;
                }
            }
        }


        /// <summary>
        /// Applies an edited radio group set. Groups in the datasheet with no equal pair in the
        /// payload are treated as deleted and their radios lose Group and Value; then RadioGroups
        /// is rebuilt from the payload, and the group counter is taken from the payload.
        /// </summary>
        public void RadioGroupsChangedEventHandler(RadioGroupsChangedPayload payload)
        {
            _abeDatasheetRef.ABEDatasheet.RadioGroupsNumber = payload.RadioGroupsNumber;
            // Except compares whole key-value pairs, so a group kept under the same key counts as
            // deleted unless its value is equal by Equals. The query is deferred and must be
            // enumerated below before RadioGroups is cleared.
            var Deleted = _abeDatasheetRef.ABEDatasheet.RadioGroups.Except(payload.RadioGroups);
            var disconnected = new List<string>();
            foreach (var kv in Deleted)
            {
                foreach (var field in kv.Value.Fields)
                {
                    var radio = (ABERadio)_abeDatasheetRef.ABEDatasheet.Fields[field];
                    radio.Group = null;
                    radio.Value = null;
                    disconnected.Add(field);
                }
            }
            if (disconnected.Count > 0)
            {
                // Distinct removes repeats when a radio was listed under more than one deleted
                // group.
                _logger.WriteLine(LogLevel.INFO, $"Radio buttons with the following IDs (range names) were disconnected from deleted radiogroups: {string.Join(",", disconnected.Distinct().ToArray())}");
            }
            // Clearing has to come after the loop, since Deleted reads RadioGroups lazily.
            _abeDatasheetRef.ABEDatasheet.RadioGroups.Clear();
            foreach (var kv in payload.RadioGroups)
            {
                _abeDatasheetRef.ABEDatasheet.RadioGroups.Add(kv.Key, kv.Value);
            }

        }
        /// <summary>
        /// Same flow as for radio groups, but only each detached qualifier's Group is cleared.
        /// </summary>
        public void QualifierGroupsChangedEventHandler(QualifierGroupChangedPayload payload)
        {
            _abeDatasheetRef.ABEDatasheet.QualifierGroupsNumber = payload.QualifierGroupsNumber;
            var Deleted = _abeDatasheetRef.ABEDatasheet.QualifierGroups.Except(payload.QualifierGroups);
            var disconnected = new List<string>();
            foreach (var kv in Deleted)
            {
                foreach (var field in kv.Value.Qualifiers)
                {
                    var qualifier = (ABEQualifier)_abeDatasheetRef.ABEDatasheet.Fields[field];
                    qualifier.Group = null;
                    disconnected.Add(field);
                }
            }
            if (disconnected.Count > 0)
            {
                _logger.WriteLine(LogLevel.INFO, $"Qualifiers with the following IDs (range names) were disconnected from deleted qualifier groups: {string.Join(",", disconnected.Distinct().ToArray())}");
            }
            _abeDatasheetRef.ABEDatasheet.QualifierGroups.Clear();
            foreach (var kv in payload.QualifierGroups)
            {
                _abeDatasheetRef.ABEDatasheet.QualifierGroups.Add(kv.Key, kv.Value);
            }

        }

        /// <summary>
        /// Links one revision field to several revisionable fields in both directions: each target
        /// gets the revision's name in BackLinks, and the revision's LinkSet gets each target's
        /// name. The casts throw if a name refers to a field of another type.
        /// </summary>
        public void FieldsLinkedWithRevisionFieldEventHandler(FieldsLinkedWithRevisionFieldPayload payload)
        {
            var revisionField = (ABERevision)_abeDatasheetRef.ABEDatasheet.Fields[payload.LinkableFieldName];
            foreach (var revisionableFieldName in payload.BacklinkableFieldNames)
            {
                var revisionable = (ABERevisionable)_abeDatasheetRef.ABEDatasheet.Fields[revisionableFieldName];
                revisionable.BackLinks.Add(payload.LinkableFieldName);
                revisionField.LinkSet.Add(revisionableFieldName);
            }
        }

        /// <summary>
        /// Same two-way linking between one dimension field and value fields. The dimension's Units
        /// are replaced by the payload's before the links are added.
        /// </summary>
        public void DimensionValueFieldsLinkedEventHandler(DimensionValueFieldsLinkedPayload payload)
        {
            var uomField = (ABEDimension)_abeDatasheetRef.ABEDatasheet.Fields[payload.LinkableFieldName];
            uomField.Units = payload.Units;
            foreach (var valueFieldName in payload.BacklinkableFieldNames)
            {
                var uomable = (ABEValue)_abeDatasheetRef.ABEDatasheet.Fields[valueFieldName];
                uomable.BackLinks.Add(payload.LinkableFieldName);
                uomField.LinkSet.Add(valueFieldName);
            }
        }

        /// <summary>
        /// Detaches each listed revisionable field from every field that links to it. A radio holds
        /// a single Link, so it is cleared. Other linkables drop this name from LinkSet, and a
        /// dimension left with an empty LinkSet has its Units cleared and the reset event published
        /// with its name.
        /// </summary>
        public void UnlinkRevisionableFieldsEventHandler(IList<string> revisionableFieldsNames)
        {
            foreach (var revisionableFieldName in revisionableFieldsNames)
            {
                var revisionable = (ABERevisionable)_abeDatasheetRef.ABEDatasheet.Fields[revisionableFieldName];
                foreach (var backlink in revisionable.BackLinks)
                {
                    try
                    {
                        var linkableField = _abeDatasheetRef.ABEDatasheet.Fields[backlink];
                        var radio = linkableField as ABERadio;
                        //a radio can have a rev as value, but only one
                        if (radio != null)
                        {
                            radio.Link = null;
                            continue;
                        }
                        //all other linkable fields can have multiple linked revision/value fields
                        var revisionableLinkableField = (ABELinkable)linkableField;
                        revisionableLinkableField.LinkSet.Remove(revisionableFieldName);
                        //if the dimension has no more linked fields, we need to revert back to None Uom
                        var dimensionField = revisionableLinkableField as ABEDimension;
                        if (dimensionField != null && dimensionField.LinkSet.Count == 0)
                        {
                            dimensionField.Units = null;
                            _eventAggregator.GetEvent<ExcelSetDimensionFieldBackRangeValueToUomEvent>().Publish(backlink);
                        }
                    }
                    catch (KeyNotFoundException)
                    {
                        // A back-link naming a field that is no longer in Fields is skipped.
                        continue;
                    }
                }
                // BackLinks is cleared only after the loop, because changing it inside the foreach
                // would break the enumeration.
                revisionable.BackLinks.Clear();
            }
        }

        /// <summary>
        /// Mirror of the handler above, working from the linking side. Each listed linkable is
        /// removed from its targets' BackLinks and its LinkSet is emptied. A dimension then always
        /// gets its Units cleared and the reset event published, since its LinkSet is now empty.
        /// </summary>
        public void UnlinkLinkableFieldsEventHandler(IList<string> linkableFieldsNames)
        {
            foreach (var linkableFieldsName in linkableFieldsNames)
            {
                var linkable = (ABELinkable)_abeDatasheetRef.ABEDatasheet.Fields[linkableFieldsName];
                foreach (var revisionableFieldName in linkable.LinkSet)
                {
                    try
                    {
                        var revisionable = (ABERevisionable)_abeDatasheetRef.ABEDatasheet.Fields[revisionableFieldName];
                        revisionable.BackLinks.Remove(linkableFieldsName);
                    }
                    catch (KeyNotFoundException)
                    {
                        // A linked name that is no longer in Fields is skipped.
                        continue;
                    }
                }
                // Cleared after the loop for the same reason as BackLinks above: LinkSet is being
                // enumerated inside it.
                linkable.LinkSet.Clear();
                //if the dimension has no more linked fields, we need to revert back to None Uom
                var dimensionField = linkable as ABEDimension;
                if (dimensionField != null)
                {
                    dimensionField.Units = null;
                    _eventAggregator.GetEvent<ExcelSetDimensionFieldBackRangeValueToUomEvent>().Publish(linkableFieldsName);
                }
            }
        }

        /// <summary>
        /// The pair's key lists the revisionable fields, and its value names the linkable field to
        /// drop from each one's BackLinks. The linkable's own LinkSet is not changed here.
        /// </summary>
        public void RemoveLinkableFieldFromRevisionableBacklinksEventHandler(KeyValuePair<IEnumerable<string>, string> data)
        {
            IEnumerable<string> revisionableFieldNames = data.Key;
            var removedLinkableFieldName = data.Value;

            foreach (var revisionableFieldName in revisionableFieldNames)
            {
                var revisionableField = (ABERevisionable)_abeDatasheetRef.ABEDatasheet.Fields[revisionableFieldName];
                revisionableField.BackLinks.Remove(removedLinkableFieldName);
            }
        }

        /// <summary>
        /// Starts a fresh, empty datasheet and attaches the logger; the string payload is ignored.
        /// </summary>
        public void NewDatasheetTemplateEventHandler(string @null)
        {
            _abeDatasheetRef.ABEDatasheet = new ABEDatasheet();
            _abeDatasheetRef.ABEDatasheet.Logger = _logger;
        }

        /// <summary>
        /// Copies a field under a new name: the pair's value names the source and its key the
        /// destination. CleanForCopy is applied to the object returned by Clone before it is added,
        /// and Add requires the destination name to be unused.
        /// </summary>
        public void PasteFromCopyFieldsEventHandler(KeyValuePair<string, string> param)
        {
            var destFieldName = param.Key;
            var sourceFieldName = param.Value;
            var sourceField = _abeDatasheetRef.ABEDatasheet.Fields[sourceFieldName].Clone();
            sourceField.CleanForCopy();
            _abeDatasheetRef.ABEDatasheet.Fields.Add(destFieldName, sourceField);
        }

        private void RepeatAreaChangedEventHandler(string newRepeatArea)
        {
            _abeDatasheetRef.ABEDatasheet.RepeatArea = newRepeatArea;
        }

        /// <summary>
        /// The key names the field and the value is the read-only flag passed to that field's own
        /// SetReadonly.
        /// </summary>
        private void SetFieldReadonlyEventHandler(KeyValuePair<string, bool> param)
        {
            _abeDatasheetRef.ABEDatasheet.Fields[param.Key].SetReadonly(param.Value);
        }
    }
}
