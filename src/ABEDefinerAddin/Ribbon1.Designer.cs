namespace ABEDefinerAddin
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Ribbon1()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Ribbon Designer

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tab1 = this.Factory.CreateRibbonTab();
            this.AbeDatasheetEditorTab = this.Factory.CreateRibbonTab();
            this.ConnectionGroup = this.Factory.CreateRibbonGroup();
            this.WorkspaceButton = this.Factory.CreateRibbonSplitButton();
            this.WorkspaceOpenButton = this.Factory.CreateRibbonButton();
            this.WorkspaceCloseButton = this.Factory.CreateRibbonButton();
            this.PreviewGroup = this.Factory.CreateRibbonGroup();
            this.PreviewModeToggleButton = this.Factory.CreateRibbonToggleButton();
            this.EditingGroup = this.Factory.CreateRibbonGroup();
            this.CutFieldButton = this.Factory.CreateRibbonButton();
            this.CopyFieldButton = this.Factory.CreateRibbonButton();
            this.PasteFieldButton = this.Factory.CreateRibbonButton();
            this.separator1 = this.Factory.CreateRibbonSeparator();
            this.AddButton = this.Factory.CreateRibbonSplitButton();
            this.AddValueButton = this.Factory.CreateRibbonButton();
            this.AddUnitOfMeasureButton = this.Factory.CreateRibbonButton();
            this.AddRevisionButton = this.Factory.CreateRibbonButton();
            this.AddSketch = this.Factory.CreateRibbonButton();
            this.AddBitmapButton = this.Factory.CreateRibbonButton();
            this.AddCheckboxButton = this.Factory.CreateRibbonButton();
            this.AddRadioButton = this.Factory.CreateRibbonButton();
            this.RadioGroupsButton = this.Factory.CreateRibbonButton();
            this.QualifierGroupsButton = this.Factory.CreateRibbonButton();
            this.SetRepeatAreaButton = this.Factory.CreateRibbonButton();
            this.ReplaceButton = this.Factory.CreateRibbonButton();
            this.EditingCasesButton = this.Factory.CreateRibbonButton();
            this.EditOverspillButton = this.Factory.CreateRibbonButton();
            this.DeleteButton = this.Factory.CreateRibbonButton();
            this.PropertiesGroup = this.Factory.CreateRibbonGroup();
            this.PropertiesDatasheetButton = this.Factory.CreateRibbonButton();
            this.FieldButton = this.Factory.CreateRibbonButton();
            this.ReadOnlyButton = this.Factory.CreateRibbonSplitButton();
            this.ReadOnlySetButton = this.Factory.CreateRibbonButton();
            this.ReadOnlyClearButton = this.Factory.CreateRibbonButton();
            this.LinkGroup = this.Factory.CreateRibbonGroup();
            this.LinkButton = this.Factory.CreateRibbonButton();
            this.UnlinkButton = this.Factory.CreateRibbonButton();
            this.ToolsGroup = this.Factory.CreateRibbonGroup();
            this.BrowserButton = this.Factory.CreateRibbonButton();
            this.SetWildcardButton = this.Factory.CreateRibbonButton();
            this.SetObjectButton = this.Factory.CreateRibbonButton();
            this.SetOverspillButton = this.Factory.CreateRibbonButton();
            this.ValidateFieldsButton = this.Factory.CreateRibbonButton();
            this.RefreshAllPagesButton = this.Factory.CreateRibbonButton();
            this.ReloadTemplateButton = this.Factory.CreateRibbonButton();
            this.GenerateTemplateButton = this.Factory.CreateRibbonButton();
            this.GenerateTemplatesIinBatch = this.Factory.CreateRibbonButton();            
            this.buttonMigrateDatasheetsInBatch = this.Factory.CreateRibbonButton();
            this.HelpGroup = this.Factory.CreateRibbonGroup();
            this.BasicEngineeringHelpButton = this.Factory.CreateRibbonButton();
            this.DocumentationButton = this.Factory.CreateRibbonButton();
            this.tab1.SuspendLayout();
            this.AbeDatasheetEditorTab.SuspendLayout();
            this.ConnectionGroup.SuspendLayout();
            this.PreviewGroup.SuspendLayout();
            this.EditingGroup.SuspendLayout();
            this.PropertiesGroup.SuspendLayout();
            this.LinkGroup.SuspendLayout();
            this.ToolsGroup.SuspendLayout();
            this.HelpGroup.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.Label = "TabAddIns";
            this.tab1.Name = "tab1";
            // 
            // AbeDatasheetEditorTab
            // 
            this.AbeDatasheetEditorTab.Groups.Add(this.ConnectionGroup);
            this.AbeDatasheetEditorTab.Groups.Add(this.PreviewGroup);
            this.AbeDatasheetEditorTab.Groups.Add(this.EditingGroup);
            this.AbeDatasheetEditorTab.Groups.Add(this.PropertiesGroup);
            this.AbeDatasheetEditorTab.Groups.Add(this.LinkGroup);
            this.AbeDatasheetEditorTab.Groups.Add(this.ToolsGroup);
            this.AbeDatasheetEditorTab.Groups.Add(this.HelpGroup);
            this.AbeDatasheetEditorTab.Label = "ABE Datasheet Definer";
            this.AbeDatasheetEditorTab.Name = "AbeDatasheetEditorTab";
            // 
            // ConnectionGroup
            // 
            this.ConnectionGroup.Items.Add(this.WorkspaceButton);
            this.ConnectionGroup.Label = "Connection";
            this.ConnectionGroup.Name = "ConnectionGroup";
            // 
            // WorkspaceButton
            // 
            this.WorkspaceButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.WorkspaceButton.Image = global::ABEDefinerAddin.Properties.Resources.OpenCloseWorkspace_32;
            this.WorkspaceButton.Items.Add(this.WorkspaceOpenButton);
            this.WorkspaceButton.Items.Add(this.WorkspaceCloseButton);
            this.WorkspaceButton.Label = "Workspace";
            this.WorkspaceButton.Name = "WorkspaceButton";
            // 
            // WorkspaceOpenButton
            // 
            this.WorkspaceOpenButton.Label = "Open";
            this.WorkspaceOpenButton.Name = "WorkspaceOpenButton";
            this.WorkspaceOpenButton.ShowImage = true;
            this.WorkspaceOpenButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickWorkspaceOpen);
            // 
            // WorkspaceCloseButton
            // 
            this.WorkspaceCloseButton.Enabled = false;
            this.WorkspaceCloseButton.Label = "Close";
            this.WorkspaceCloseButton.Name = "WorkspaceCloseButton";
            this.WorkspaceCloseButton.ShowImage = true;
            this.WorkspaceCloseButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickWorkspaceClose);
            // 
            // PreviewGroup
            // 
            this.PreviewGroup.Items.Add(this.PreviewModeToggleButton);
            this.PreviewGroup.Label = "Preview";
            this.PreviewGroup.Name = "PreviewGroup";
            // 
            // PreviewModeToggleButton
            // 
            this.PreviewModeToggleButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.PreviewModeToggleButton.Enabled = false;
            this.PreviewModeToggleButton.Label = "Preview Mode";
            this.PreviewModeToggleButton.Name = "PreviewModeToggleButton";
            this.PreviewModeToggleButton.OfficeImageId = "FilePrintPreview";
            this.PreviewModeToggleButton.ScreenTip = "Show the longest possibile strings in fields";
            this.PreviewModeToggleButton.ShowImage = true;
            this.PreviewModeToggleButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickPreviewModeButton);
            // 
            // EditingGroup
            // 
            this.EditingGroup.Items.Add(this.CutFieldButton);
            this.EditingGroup.Items.Add(this.CopyFieldButton);
            this.EditingGroup.Items.Add(this.PasteFieldButton);
            this.EditingGroup.Items.Add(this.separator1);
            this.EditingGroup.Items.Add(this.AddButton);
            this.EditingGroup.Items.Add(this.RadioGroupsButton);
            this.EditingGroup.Items.Add(this.QualifierGroupsButton);
            this.EditingGroup.Items.Add(this.SetRepeatAreaButton);
            this.EditingGroup.Items.Add(this.ReplaceButton);
            this.EditingGroup.Items.Add(this.EditingCasesButton);
            this.EditingGroup.Items.Add(this.EditOverspillButton);
            this.EditingGroup.Items.Add(this.DeleteButton);
            this.EditingGroup.Label = "Editing";
            this.EditingGroup.Name = "EditingGroup";
            // 
            // CutFieldButton
            // 
            this.CutFieldButton.Enabled = false;
            this.CutFieldButton.Label = "Cut Field";
            this.CutFieldButton.Name = "CutFieldButton";
            this.CutFieldButton.OfficeImageId = "Cut";
            this.CutFieldButton.ScreenTip = "Cut fields and metadata";
            this.CutFieldButton.ShowImage = true;
            this.CutFieldButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickCutFieldButton);
            // 
            // CopyFieldButton
            // 
            this.CopyFieldButton.Enabled = false;
            this.CopyFieldButton.Label = "Copy Field";
            this.CopyFieldButton.Name = "CopyFieldButton";
            this.CopyFieldButton.OfficeImageId = "Copy";
            this.CopyFieldButton.ScreenTip = "Copy fields with definer metadata";
            this.CopyFieldButton.ShowImage = true;
            this.CopyFieldButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickCopyFieldButton);
            // 
            // PasteFieldButton
            // 
            this.PasteFieldButton.Enabled = false;
            this.PasteFieldButton.Label = "Paste Field";
            this.PasteFieldButton.Name = "PasteFieldButton";
            this.PasteFieldButton.OfficeImageId = "Paste";
            this.PasteFieldButton.ScreenTip = "Paste fields with definer metadata";
            this.PasteFieldButton.ShowImage = true;
            this.PasteFieldButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickPasteFieldButton);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // AddButton
            // 
            this.AddButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.AddButton.Enabled = false;
            this.AddButton.Image = global::ABEDefinerAddin.Properties.Resources.AddFields16;
            this.AddButton.Items.Add(this.AddValueButton);
            this.AddButton.Items.Add(this.AddUnitOfMeasureButton);
            this.AddButton.Items.Add(this.AddRevisionButton);
            this.AddButton.Items.Add(this.AddSketch);
            this.AddButton.Items.Add(this.AddBitmapButton);
            this.AddButton.Items.Add(this.AddCheckboxButton);
            this.AddButton.Items.Add(this.AddRadioButton);
            this.AddButton.Label = "Add";
            this.AddButton.Name = "AddButton";
            this.AddButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickAddValue);
            // 
            // AddValueButton
            // 
            this.AddValueButton.Label = "Value";
            this.AddValueButton.Name = "AddValueButton";
            this.AddValueButton.ShowImage = true;
            this.AddValueButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickAddValue);
            // 
            // AddUnitOfMeasureButton
            // 
            this.AddUnitOfMeasureButton.Label = "Unit of measure";
            this.AddUnitOfMeasureButton.Name = "AddUnitOfMeasureButton";
            this.AddUnitOfMeasureButton.ShowImage = true;
            this.AddUnitOfMeasureButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickAddUnitOfMeasure);
            // 
            // AddRevisionButton
            // 
            this.AddRevisionButton.Label = "Revision";
            this.AddRevisionButton.Name = "AddRevisionButton";
            this.AddRevisionButton.ShowImage = true;
            this.AddRevisionButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickAddFieldRevision);
            // 
            // AddSketch
            // 
            this.AddSketch.Label = "Sketch";
            this.AddSketch.Name = "AddSketch";
            this.AddSketch.ScreenTip = "Insert OLE object";
            this.AddSketch.ShowImage = true;
            this.AddSketch.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickAddSketch);
            // 
            // AddBitmapButton
            // 
            this.AddBitmapButton.Label = "Bitmap";
            this.AddBitmapButton.Name = "AddBitmapButton";
            this.AddBitmapButton.ShowImage = true;
            this.AddBitmapButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickAddBitmap);
            // 
            // AddCheckboxButton
            // 
            this.AddCheckboxButton.Label = "Checkbox";
            this.AddCheckboxButton.Name = "AddCheckboxButton";
            this.AddCheckboxButton.ShowImage = true;
            this.AddCheckboxButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickAddCheckBox);
            // 
            // AddRadioButton
            // 
            this.AddRadioButton.Label = "Radio button";
            this.AddRadioButton.Name = "AddRadioButton";
            this.AddRadioButton.ShowImage = true;
            this.AddRadioButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickAddRadioButton);
            // 
            // RadioGroupsButton
            // 
            this.RadioGroupsButton.Description = "Edit radio and checkbox groups";
            this.RadioGroupsButton.Enabled = false;
            this.RadioGroupsButton.Label = "Radio groups";
            this.RadioGroupsButton.Name = "RadioGroupsButton";
            this.RadioGroupsButton.OfficeImageId = "GroupMarginsAndPadding";
            this.RadioGroupsButton.ScreenTip = "Edit radio and checkbox groups";
            this.RadioGroupsButton.ShowImage = true;
            this.RadioGroupsButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickEditRadioGroups);
            // 
            // QualifierGroupsButton
            // 
            this.QualifierGroupsButton.Description = "Edit qualifier groups";
            this.QualifierGroupsButton.Enabled = false;
            this.QualifierGroupsButton.Label = "Qualifier Groups";
            this.QualifierGroupsButton.Name = "QualifierGroupsButton";
            this.QualifierGroupsButton.OfficeImageId = "GroupMarginsAndPadding";
            this.QualifierGroupsButton.ScreenTip = "Edit qualifier groups";
            this.QualifierGroupsButton.ShowImage = true;
            this.QualifierGroupsButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickEditQualifierGroups);
            // 
            // SetRepeatAreaButton
            // 
            this.SetRepeatAreaButton.Enabled = false;
            this.SetRepeatAreaButton.Label = "Set Repeat Area";
            this.SetRepeatAreaButton.Name = "SetRepeatAreaButton";
            this.SetRepeatAreaButton.OfficeImageId = "Repeat";
            this.SetRepeatAreaButton.ShowImage = true;
            this.SetRepeatAreaButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickSetRepeatAreaButton);
            // 
            // ReplaceButton
            // 
            this.ReplaceButton.Description = "Replace route";
            this.ReplaceButton.Enabled = false;
            this.ReplaceButton.Label = "Replace";
            this.ReplaceButton.Name = "ReplaceButton";
            this.ReplaceButton.OfficeImageId = "ShapeRerouteConnectors";
            this.ReplaceButton.ScreenTip = "Replace route";
            this.ReplaceButton.ShowImage = true;
            this.ReplaceButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickReplaceButton);
            // 
            // EditingCasesButton
            // 
            this.EditingCasesButton.Enabled = false;
            this.EditingCasesButton.Label = "Cases";
            this.EditingCasesButton.Name = "EditingCasesButton";
            this.EditingCasesButton.OfficeImageId = "DataOptionsMenu";
            this.EditingCasesButton.ShowImage = true;
            this.EditingCasesButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickEditingCases);
            // 
            // EditOverspillButton
            // 
            this.EditOverspillButton.Enabled = false;
            this.EditOverspillButton.Label = "Overspill";
            this.EditOverspillButton.Name = "EditOverspillButton";
            this.EditOverspillButton.OfficeImageId = "FileServerTransferDatabase";
            this.EditOverspillButton.ShowImage = true;
            this.EditOverspillButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickEditOverspillButton);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Enabled = false;
            this.DeleteButton.Label = "Delete";
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.OfficeImageId = "Delete";
            this.DeleteButton.ShowImage = true;
            this.DeleteButton.SuperTip = "Delete field(s) and field metadata";
            this.DeleteButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickDelete);
            // 
            // PropertiesGroup
            // 
            this.PropertiesGroup.Items.Add(this.PropertiesDatasheetButton);
            this.PropertiesGroup.Items.Add(this.FieldButton);
            this.PropertiesGroup.Items.Add(this.ReadOnlyButton);
            this.PropertiesGroup.Label = "Properties";
            this.PropertiesGroup.Name = "PropertiesGroup";
            // 
            // PropertiesDatasheetButton
            // 
            this.PropertiesDatasheetButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.PropertiesDatasheetButton.Enabled = false;
            this.PropertiesDatasheetButton.Label = "Datasheet";
            this.PropertiesDatasheetButton.Name = "PropertiesDatasheetButton";
            this.PropertiesDatasheetButton.OfficeImageId = "DatasheetView";
            this.PropertiesDatasheetButton.ShowImage = true;
            this.PropertiesDatasheetButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickDatasheetProperties);
            // 
            // FieldButton
            // 
            this.FieldButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.FieldButton.Enabled = false;
            this.FieldButton.Label = "Field";
            this.FieldButton.Name = "FieldButton";
            this.FieldButton.OfficeImageId = "FieldInsert";
            this.FieldButton.ShowImage = true;
            this.FieldButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickFieldProperties);
            // 
            // ReadOnlyButton
            // 
            this.ReadOnlyButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.ReadOnlyButton.Enabled = false;
            this.ReadOnlyButton.Items.Add(this.ReadOnlySetButton);
            this.ReadOnlyButton.Items.Add(this.ReadOnlyClearButton);
            this.ReadOnlyButton.Label = "Read Only";
            this.ReadOnlyButton.Name = "ReadOnlyButton";
            this.ReadOnlyButton.OfficeImageId = "ReadOnly";
            // 
            // ReadOnlySetButton
            // 
            this.ReadOnlySetButton.Label = "Set";
            this.ReadOnlySetButton.Name = "ReadOnlySetButton";
            this.ReadOnlySetButton.ShowImage = true;
            this.ReadOnlySetButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickReadOnlyButtonSet);
            // 
            // ReadOnlyClearButton
            // 
            this.ReadOnlyClearButton.Label = "Clear";
            this.ReadOnlyClearButton.Name = "ReadOnlyClearButton";
            this.ReadOnlyClearButton.ShowImage = true;
            this.ReadOnlyClearButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickReadOnlyButtonClear);
            // 
            // LinkGroup
            // 
            this.LinkGroup.Items.Add(this.LinkButton);
            this.LinkGroup.Items.Add(this.UnlinkButton);
            this.LinkGroup.Label = "Link";
            this.LinkGroup.Name = "LinkGroup";
            // 
            // LinkButton
            // 
            this.LinkButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.LinkButton.Enabled = false;
            this.LinkButton.Label = "Link";
            this.LinkButton.Name = "LinkButton";
            this.LinkButton.OfficeImageId = "TextBoxLinkCreate";
            this.LinkButton.ScreenTip = "Valid links are between: Value and radio button; One unit of measure field and value field(s);  One revision field and other field(s).";
            this.LinkButton.ShowImage = true;
            this.LinkButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickLinkLink);
            // 
            // UnlinkButton
            // 
            this.UnlinkButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.UnlinkButton.Enabled = false;
            this.UnlinkButton.Label = "Unlink";
            this.UnlinkButton.Name = "UnlinkButton";
            this.UnlinkButton.OfficeImageId = "TextBoxLinkBreak";
            this.UnlinkButton.ShowImage = true;
            this.UnlinkButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickButtonUnlink);
            // 
            // ToolsGroup
            // 
            this.ToolsGroup.Items.Add(this.BrowserButton);
            this.ToolsGroup.Items.Add(this.SetWildcardButton);
            this.ToolsGroup.Items.Add(this.SetObjectButton);
            this.ToolsGroup.Items.Add(this.SetOverspillButton);
            this.ToolsGroup.Items.Add(this.ValidateFieldsButton);
            this.ToolsGroup.Items.Add(this.RefreshAllPagesButton);
            this.ToolsGroup.Items.Add(this.ReloadTemplateButton);
            this.ToolsGroup.Items.Add(this.GenerateTemplateButton);
            this.ToolsGroup.Items.Add(this.GenerateTemplatesIinBatch);
            this.ToolsGroup.Items.Add(this.buttonMigrateDatasheetsInBatch);
            this.ToolsGroup.Label = "Tools";
            this.ToolsGroup.Name = "ToolsGroup";
            // 
            // BrowserButton
            // 
            this.BrowserButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.BrowserButton.Enabled = false;
            this.BrowserButton.Label = "Browser";
            this.BrowserButton.Name = "BrowserButton";
            this.BrowserButton.OfficeImageId = "ResearchPane";
            this.BrowserButton.ShowImage = true;
            this.BrowserButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickToolsBrowser);
            // 
            // SetWildcardButton
            // 
            this.SetWildcardButton.Description = "Replace wildcard (*) in the route with numeric index";
            this.SetWildcardButton.Enabled = false;
            this.SetWildcardButton.Label = "Set Wildcard";
            this.SetWildcardButton.Name = "SetWildcardButton";
            this.SetWildcardButton.OfficeImageId = "MultiplicationSign";
            this.SetWildcardButton.ScreenTip = "Replace wildcard (*) in the route to numeric index";
            this.SetWildcardButton.ShowImage = true;
            this.SetWildcardButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickToolsSetWildcard);
            // 
            // SetObjectButton
            // 
            this.SetObjectButton.Description = "Add wildcard (*) or index in the route after the class name";
            this.SetObjectButton.Enabled = false;
            this.SetObjectButton.Image = global::ABEDefinerAddin.Properties.Resources.Object16;
            this.SetObjectButton.Label = "Set Object";
            this.SetObjectButton.Name = "SetObjectButton";
            this.SetObjectButton.ScreenTip = "Add wildcard (*) or index in the route after the class name";
            this.SetObjectButton.ShowImage = true;
            this.SetObjectButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickToolsSetObject);
            // 
            // SetOverspillButton
            // 
            this.SetOverspillButton.Enabled = false;
            this.SetOverspillButton.Label = "Set Overspill";
            this.SetOverspillButton.Name = "SetOverspillButton";
            this.SetOverspillButton.OfficeImageId = "FileServerTransferDatabase";
            this.SetOverspillButton.ShowImage = true;
            this.SetOverspillButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickToolsSetOverspillButton);
            // 
            // ValidateFieldsButton
            // 
            this.ValidateFieldsButton.Enabled = false;
            this.ValidateFieldsButton.Label = "Validate Fields";
            this.ValidateFieldsButton.Name = "ValidateFieldsButton";
            this.ValidateFieldsButton.OfficeImageId = "AcceptAndAdvance";
            this.ValidateFieldsButton.ShowImage = true;
            this.ValidateFieldsButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickToolsValidateFields);
            // 
            // RefreshAllPagesButton
            // 
            this.RefreshAllPagesButton.Enabled = false;
            this.RefreshAllPagesButton.Label = "Refresh all pages";
            this.RefreshAllPagesButton.Name = "RefreshAllPagesButton";
            this.RefreshAllPagesButton.OfficeImageId = "AccessRefreshAllLists";
            this.RefreshAllPagesButton.ShowImage = true;            
            // 
            // ReloadTemplateButton
            // 
            this.ReloadTemplateButton.Enabled = false;
            this.ReloadTemplateButton.Label = "Reload Template";
            this.ReloadTemplateButton.Name = "ReloadTemplateButton";
            this.ReloadTemplateButton.OfficeImageId = "_3DTiltLeftClassic";
            this.ReloadTemplateButton.ScreenTip = "Make server reload datasheet template";
            this.ReloadTemplateButton.ShowImage = true;
            this.ReloadTemplateButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnRibbonToolReloadTemplateClick);
            // 
            // GenerateTemplateButton
            // 
            this.GenerateTemplateButton.Enabled = false;
            this.GenerateTemplateButton.Label = "Generate Template";
            this.GenerateTemplateButton.Name = "GenerateTemplateButton";
            this.GenerateTemplateButton.OfficeImageId = "AnimationTransitionGallery";
            this.GenerateTemplateButton.ShowImage = true;
            this.GenerateTemplateButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickToolsGenerateTemplate);
            // 
            // GenerateTemplatesIinBatch
            // 
            this.GenerateTemplatesIinBatch.Enabled = false;
            this.GenerateTemplatesIinBatch.Label = "Generate Templates in batch";
            this.GenerateTemplatesIinBatch.Name = "GenerateTemplatesIinBatch";
            this.GenerateTemplatesIinBatch.OfficeImageId = "AnimationPreview";
            this.GenerateTemplatesIinBatch.ShowImage = true;
            this.GenerateTemplatesIinBatch.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickToolsGenerateTemplatesInBatch);            
            // 
            // buttonMigrateDatasheetsInBatch
            // 
            this.buttonMigrateDatasheetsInBatch.Description = "Migrate datasheets to v9+ data format";
            this.buttonMigrateDatasheetsInBatch.Label = "Migrate datasheets in batch";
            this.buttonMigrateDatasheetsInBatch.Name = "buttonMigrateDatasheetsInBatch";
            this.buttonMigrateDatasheetsInBatch.OfficeImageId = "AssetSettings";
            this.buttonMigrateDatasheetsInBatch.ScreenTip = "Migrate all datasheets in folder from pre v10 format to v10 and later format in batch";
            this.buttonMigrateDatasheetsInBatch.ShowImage = true;
            this.buttonMigrateDatasheetsInBatch.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickButtonToolsBatchMigrate);
            // 
            // HelpGroup
            // 
            this.HelpGroup.Items.Add(this.BasicEngineeringHelpButton);
            this.HelpGroup.Items.Add(this.DocumentationButton);
            this.HelpGroup.Label = "Help";
            this.HelpGroup.Name = "HelpGroup";
            // 
            // BasicEngineeringHelpButton
            // 
            this.BasicEngineeringHelpButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.BasicEngineeringHelpButton.Label = "Basic Engineering Help";
            this.BasicEngineeringHelpButton.Name = "BasicEngineeringHelpButton";
            this.BasicEngineeringHelpButton.OfficeImageId = "Help";
            this.BasicEngineeringHelpButton.ShowImage = true;
            this.BasicEngineeringHelpButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickBasicEngineeringHelpButton);
            // 
            // DocumentationButton
            // 
            this.DocumentationButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.DocumentationButton.Image = global::ABEDefinerAddin.Properties.Resources.OnlineDocumentation32;
            this.DocumentationButton.Label = "Documentation";
            this.DocumentationButton.Name = "DocumentationButton";
            this.DocumentationButton.ShowImage = true;
            this.DocumentationButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.OnClickDocumentationButton);
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.Tabs.Add(this.AbeDatasheetEditorTab);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon1_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.AbeDatasheetEditorTab.ResumeLayout(false);
            this.AbeDatasheetEditorTab.PerformLayout();
            this.ConnectionGroup.ResumeLayout(false);
            this.ConnectionGroup.PerformLayout();
            this.PreviewGroup.ResumeLayout(false);
            this.PreviewGroup.PerformLayout();
            this.EditingGroup.ResumeLayout(false);
            this.EditingGroup.PerformLayout();
            this.PropertiesGroup.ResumeLayout(false);
            this.PropertiesGroup.PerformLayout();
            this.LinkGroup.ResumeLayout(false);
            this.LinkGroup.PerformLayout();
            this.ToolsGroup.ResumeLayout(false);
            this.ToolsGroup.PerformLayout();
            this.HelpGroup.ResumeLayout(false);
            this.HelpGroup.PerformLayout();

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab AbeDatasheetEditorTab;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup ConnectionGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonSplitButton WorkspaceButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton WorkspaceOpenButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton WorkspaceCloseButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup PreviewGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton PreviewModeToggleButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup EditingGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton CutFieldButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton CopyFieldButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton PasteFieldButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator1;
        internal Microsoft.Office.Tools.Ribbon.RibbonSplitButton AddButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AddValueButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AddUnitOfMeasureButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AddRevisionButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AddSketch;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AddBitmapButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AddCheckboxButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton AddRadioButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton RadioGroupsButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SetRepeatAreaButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ReplaceButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton EditingCasesButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton EditOverspillButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton DeleteButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup PropertiesGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton PropertiesDatasheetButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton FieldButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonSplitButton ReadOnlyButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ReadOnlySetButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ReadOnlyClearButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup LinkGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton LinkButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton UnlinkButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup ToolsGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton BrowserButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SetWildcardButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SetObjectButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SetOverspillButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ValidateFieldsButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton RefreshAllPagesButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ReloadTemplateButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton GenerateTemplateButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton GenerateTemplatesIinBatch;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonMigrateDatasheetsInBatch;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup HelpGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton BasicEngineeringHelpButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton DocumentationButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton QualifierGroupsButton;
    }
}
