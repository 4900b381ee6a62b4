/*
 * A modal Windows Forms dialog that edits a working copy of a datasheet's properties. On Load the
 * presenter's DatasheetProperties is copied into the private copy and shown in the controls. The
 * font, view-options and print-options dialogs write straight into that copy. OK reads the text
 * boxes and radio buttons back into it, then copies it onto the presenter's object; Cancel closes
 * without touching the presenter. DatasheetPropertiesPresenter must be set, and UnityContainer
 * injected, before the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AZCDataModelSvcs;
using Unity;

namespace ABEDefinerAddin
{
    public class DatasheetPropertiesForm : Form
    {
        public DatasheetPropertiesForm()
        {
            InitializeComponent();
            // Each handler forces the partner button to the opposite state whenever one changes,
            // including changes made by code in the Load handler. This lets the OK handler read
            // just one button of each pair.
            radioButtonSummary.CheckedChanged += (s, args) => {
                radioButtonDatasheet.Checked = !radioButtonSummary.Checked;
            };
            radioButtonCreateIndependently.CheckedChanged += (s, args) => {
                radioButtonInsertIntDatasheets.Checked = !radioButtonCreateIndependently.Checked;
            };
            radioButtonSafety.CheckedChanged += (s, args) => {
                radioButtonGeneral.Checked = !radioButtonSafety.Checked;
            };
        }


        /// <summary>
        /// Filled by Unity property injection. The private getter means only this form reads it, to
        /// build up the child dialogs it opens.
        /// </summary>
        [Dependency]
        public IUnityContainer UnityContainer { private get; set; }


        [Dependency]
        public IAZCCache AZCCache { private get; set; }


        /// <summary>
        /// The working copy that all edits go to. Cancel discards it, so the presenter's object
        /// changes only in the OK handler.
        /// </summary>
        private DatasheetProperties _datasheetProperties = new DatasheetProperties();
        /// <summary>
        /// Read on Load and written on OK with no null check, so it must be assigned before the
        /// form loads.
        /// </summary>
        public DatasheetPropertiesPresenter DatasheetPropertiesPresenter { get;  set; }


        private void DatasheetPropertiesForm_Load(object sender, EventArgs e)
        {
            // The values are copied instead of editing the presenter's object directly, so that
            // leaving through Cancel drops every change.
            _datasheetProperties.SetFrom(DatasheetPropertiesPresenter.DatasheetProperties);
            // General tab
            radioButtonSummary.Checked = (_datasheetProperties.DatasheetType == DatasheetProperties.Type.Summary);
            radioButtonSafety.Checked = (_datasheetProperties.DatasheetCategory == DatasheetProperties.Category.Safety);

            // The font box shows the size followed by the name; for example, a FontSize of 10.5
            // gives "10.5 " and then the name. When there is no font name, the box keeps its empty
            // designer text.
            if (!string.IsNullOrEmpty(_datasheetProperties.FontName))
            {
                textBoxFont.Text = _datasheetProperties.FontSize + " " + _datasheetProperties.FontName;
            }
            textBoxTitle.Text = _datasheetProperties.Title;
            textBoxHelpUrl.Text = _datasheetProperties.HeplFileUri;

            // Class Views Tab
            if (!string.IsNullOrEmpty(_datasheetProperties.GlobalsClassView))
            {
                // Null or empty class-view names leave the box empty. On OK, empty boxes are saved
                // as empty strings.
                textBoxGlobalClassView.Text = _datasheetProperties.GlobalsClassView;
            }
            if (!string.IsNullOrEmpty(_datasheetProperties.DocumentClassView))
            {
                textBoxDocumentClassView.Text = _datasheetProperties.DocumentClassView;
            }
            if (!string.IsNullOrEmpty(_datasheetProperties.DatasheetClassView))
            {
                textBoxObjectClassView.Text = _datasheetProperties.DatasheetClassView;
            }
            if (!string.IsNullOrEmpty(_datasheetProperties.PageClassView))
            {
                textBoxPageClassView.Text = _datasheetProperties.PageClassView;
            }

            // Behavior
            radioButtonCreateIndependently.Checked = _datasheetProperties.CreateIndependently;
        }


        private void OnClickButtonFont(object sender, EventArgs e)
        {
            var fontDialog = new FontDialog();
            var dialogResult = fontDialog.ShowDialog(this);
            // Only Cancel stops here. Any other result copies the chosen font into the working
            // copy.
            switch (dialogResult)
            {
                case DialogResult.Cancel:
                    return;
            }

            // Only the name, the size in points, italic and bold are stored. Other styles picked
            // in the dialog are not kept.
            _datasheetProperties.FontName = fontDialog.Font.Name;
            _datasheetProperties.FontSize = fontDialog.Font.SizeInPoints;
            _datasheetProperties.FontItalic = fontDialog.Font.Italic;
            _datasheetProperties.FontBold = fontDialog.Font.Bold;
            textBoxFont.Text = _datasheetProperties.FontSize + " " + _datasheetProperties.FontName;
        }


        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form. The working copy is dropped unread.
            DialogResult = DialogResult.Cancel;
        }


        private void OnClickButtonOk(object sender, EventArgs e)
        {
            // The text boxes are read only here. What the user types is not in the working copy
            // until OK.
            _datasheetProperties.HeplFileUri = textBoxHelpUrl.Text;
            _datasheetProperties.Title = textBoxTitle.Text;
            _datasheetProperties.GlobalsClassView = textBoxGlobalClassView.Text;
            _datasheetProperties.DocumentClassView = textBoxDocumentClassView.Text;
            _datasheetProperties.PageClassView = textBoxPageClassView.Text;
            _datasheetProperties.DatasheetClassView = textBoxObjectClassView.Text;
            // A checked Datasheet button gives Standard, and anything else gives Summary. The
            // paired handlers keep this the inverse of radioButtonSummary.
            _datasheetProperties.DatasheetType = radioButtonDatasheet.Checked
                                                     ? DatasheetProperties.Type.Standard
                                                     : DatasheetProperties.Type.Summary;
            _datasheetProperties.CreateIndependently = radioButtonCreateIndependently.Checked;
            _datasheetProperties.DatasheetCategory =
                radioButtonGeneral.Checked
                    ? DatasheetProperties.Category.General
                    : DatasheetProperties.Category.Safety;
            
            // Copies field by field into the presenter's existing object, so code holding that
            // reference sees the new values. This must come after all the assignments above.
            DatasheetPropertiesPresenter.DatasheetProperties.SetFrom(_datasheetProperties);
            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Each browse button passes its box's current text as the starting selection and writes
        /// back what GetClassView returns.
        /// </summary>
        private void OnClickButtonBrowseForGlobalClassView(object sender, EventArgs e)
        {
            textBoxGlobalClassView.Text = GetClassView(textBoxGlobalClassView.Text);
        }


        private void OnClickButtonBrowseForDocumentClassView(object sender, EventArgs e)
        {
            textBoxDocumentClassView.Text = GetClassView(textBoxDocumentClassView.Text);
        }


        private void OnClickButtonBrowseForPageClassView(object sender, EventArgs e)
        {
            textBoxPageClassView.Text = GetClassView(textBoxPageClassView.Text);
        }


        private void OnClickButtonBrowseForObjectClassView(object sender, EventArgs e)
        {
            textBoxObjectClassView.Text = GetClassView(textBoxObjectClassView.Text);
        }


        /// <summary>
        /// positionTo is the browser's initial selection. Any result other than OK returns it
        /// unchanged, so cancelling leaves the box's text as it was.
        /// </summary>
        private string GetClassView(string positionTo)
        {
            string classViewName = String.Empty;
            var presenter = new ClassViewsBrowserFormPresenter()
                               {
                                   Selection = positionTo
                               };
            // The presenter is read inside the using block, before the dialog is disposed.
            using (var dialog = new ClassViewsBrowserForm()
                          {
                              Presenter = presenter
                          })
            {
                // Fills the browser dialog's dependency members before it is shown. This throws if
                // this form's UnityContainer was never injected.
                UnityContainer.BuildUp(dialog);
                var result = dialog.ShowDialog(this);
                switch (result)
                {
                    case DialogResult.OK:
                        classViewName = presenter.Selection;
                        break;

                    default:
                        classViewName = positionTo;
                        break;
                }
            }
            return classViewName;
        }


        /// <summary>
        /// The presenter gets a new DatasheetOptions built from the current view options, so edits
        /// made in the child dialog reach the working copy only when the result is not Cancel.
        /// </summary>
        void buttonViewOptions_Click(object sender, EventArgs e)
        {
            var presenter =  new DatasheetOptionsPresenter()
                            {
                                DatasheetOptions = new DatasheetOptions(_datasheetProperties.ViewDatasheetOptions)
                            };
            using (var dialog = new DatasheetOptionsForm(){
                                         DatasheetOptionsPresenter = presenter
            })
            {
                // The "View " prefix on the dialog's Name is set before BuildUp and ShowDialog.
                dialog.Name = "View " + dialog.Name;
                UnityContainer.BuildUp(dialog);
                // The owner is the host application's window, wrapped from its Hwnd, and not this
                // form.
                var result = dialog.ShowDialog(new Win32Window(Globals.ThisAddIn.Application.Hwnd));
                switch (result)
                {
                    case DialogResult.Cancel:
                        return;
                }
                // Replaces the working copy's view options with the presenter's instance. They
                // reach the presenter's object only if this form then closes with OK.
                _datasheetProperties.ViewDatasheetOptions = presenter.DatasheetOptions;
            }
        }


        /// <summary>
        /// This follows the view-options handler, but it uses PrintDatasheetOptions and a "Print "
        /// Name prefix.
        /// </summary>
        void buttonPrintOptions_Click(object sender, EventArgs e)
        {
            var presenter = new DatasheetOptionsPresenter()
            {
                DatasheetOptions = new DatasheetOptions(_datasheetProperties.PrintDatasheetOptions) 
            
            };
            using (var dialog = new DatasheetOptionsForm()
            {
                DatasheetOptionsPresenter = presenter
                
            })
            {
                dialog.Name = "Print " + dialog.Name;
                UnityContainer.BuildUp(dialog);
                var result = dialog.ShowDialog(new Win32Window(Globals.ThisAddIn.Application.Hwnd));
                switch (result)
                {
                    case DialogResult.Cancel:
                        return;
                }
                _datasheetProperties.PrintDatasheetOptions = presenter.DatasheetOptions;
            }
        }


        /// <summary>
        /// Disposes the component container when disposing is true and it is not null, then lets
        /// Form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the two tabs and the OK/Cancel row, and wires the Click and Load handlers. By
        /// default, Datasheet, Create Independently and General are checked. Layout is suspended
        /// while the controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            panelCenter = new Panel();
            panelTop = new Panel();
            tabControlGeneralClassViews = new TabControl();
            tabPageGeneral = new TabPage();
            tableLayoutPanelTabGeneralBottom = new TableLayoutPanel();
            groupBoxUse = new GroupBox();
            tableLayoutPanelUse = new TableLayoutPanel();
            radioButtonDatasheet = new RadioButton();
            radioButtonSummary = new RadioButton();
            groupBoxViewAndPrintOptions = new GroupBox();
            tableLayoutPanelViewPrintOptions = new TableLayoutPanel();
            buttonViewOptions = new Button();
            buttonPrintOptions = new Button();
            tableLayoutPanelGeneral = new TableLayoutPanel();
            labelHelpUrl = new Label();
            labelFont = new Label();
            textBoxHelpUrl = new TextBox();
            tableLayoutPanelFontSelection = new TableLayoutPanel();
            buttonFont = new Button();
            textBoxFont = new TextBox();
            textBoxTitle = new TextBox();
            labelTitle = new Label();
            groupBoxBehavior = new GroupBox();
            tableLayoutPanelBehaviour = new TableLayoutPanel();
            radioButtonCreateIndependently = new RadioButton();
            radioButtonInsertIntDatasheets = new RadioButton();
            tabPageClassViews = new TabPage();
            tableLayoutPanelClassViews = new TableLayoutPanel();
            buttonBrowseGlobalClassView = new Button();
            buttonBrowseDocumentClassView = new Button();
            buttonPageClassView = new Button();
            buttonObjectClassView = new Button();
            labelGlobalClassView = new Label();
            labelDocumentClassView = new Label();
            labelPageClassView = new Label();
            labelObjectClassView = new Label();
            textBoxGlobalClassView = new TextBox();
            textBoxDocumentClassView = new TextBox();
            textBoxPageClassView = new TextBox();
            textBoxObjectClassView = new TextBox();
            flowLayoutPanelBottom = new FlowLayoutPanel();
            buttonCancel = new Button();
            buttonOK = new Button();
            groupBox_DatasheetType = new GroupBox();
            tableLayoutPanelDatasheetType = new TableLayoutPanel();
            radioButtonGeneral = new RadioButton();
            radioButtonSafety = new RadioButton();
            panelCenter.SuspendLayout();
            panelTop.SuspendLayout();
            tabControlGeneralClassViews.SuspendLayout();
            tabPageGeneral.SuspendLayout();
            tableLayoutPanelTabGeneralBottom.SuspendLayout();
            groupBoxUse.SuspendLayout();
            tableLayoutPanelUse.SuspendLayout();
            groupBoxViewAndPrintOptions.SuspendLayout();
            tableLayoutPanelViewPrintOptions.SuspendLayout();
            tableLayoutPanelGeneral.SuspendLayout();
            tableLayoutPanelFontSelection.SuspendLayout();
            groupBoxBehavior.SuspendLayout();
            tableLayoutPanelBehaviour.SuspendLayout();
            tabPageClassViews.SuspendLayout();
            tableLayoutPanelClassViews.SuspendLayout();
            flowLayoutPanelBottom.SuspendLayout();
            groupBox_DatasheetType.SuspendLayout();
            tableLayoutPanelDatasheetType.SuspendLayout();
            SuspendLayout();
            // panelCenter
            panelCenter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelCenter.Controls.Add(panelTop);
            panelCenter.Controls.Add(flowLayoutPanelBottom);
            panelCenter.Dock = DockStyle.Fill;
            panelCenter.Location = new Point(0, 0);
            panelCenter.Name = "panelCenter";
            panelCenter.Size = new Size(386, 494);
            panelCenter.TabIndex = 0;
            // panelTop
            panelTop.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelTop.Controls.Add(tabControlGeneralClassViews);
            panelTop.Dock = DockStyle.Fill;
            panelTop.Location = new Point(0, 0);
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(386, 458);
            panelTop.TabIndex = 1;
            // tabControlGeneralClassViews
            tabControlGeneralClassViews.Controls.Add(tabPageGeneral);
            tabControlGeneralClassViews.Controls.Add(tabPageClassViews);
            tabControlGeneralClassViews.Dock = DockStyle.Fill;
            tabControlGeneralClassViews.Location = new Point(0, 0);
            tabControlGeneralClassViews.Name = "tabControlGeneralClassViews";
            tabControlGeneralClassViews.SelectedIndex = 0;
            tabControlGeneralClassViews.Size = new Size(386, 458);
            tabControlGeneralClassViews.TabIndex = 0;
            // tabPageGeneral
            tabPageGeneral.Controls.Add(tableLayoutPanelTabGeneralBottom);
            tabPageGeneral.Location = new Point(4, 22);
            tabPageGeneral.Name = "tabPageGeneral";
            tabPageGeneral.Padding = new Padding(3);
            tabPageGeneral.Size = new Size(378, 432);
            tabPageGeneral.TabIndex = 0;
            tabPageGeneral.Text = "General";
            tabPageGeneral.UseVisualStyleBackColor = true;
            // tableLayoutPanelTabGeneralBottom
            tableLayoutPanelTabGeneralBottom.ColumnCount = 1;
            tableLayoutPanelTabGeneralBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelTabGeneralBottom.Controls.Add(groupBoxUse, 0, 1);
            tableLayoutPanelTabGeneralBottom.Controls.Add(groupBoxViewAndPrintOptions, 0, 3);
            tableLayoutPanelTabGeneralBottom.Controls.Add(tableLayoutPanelGeneral, 0, 0);
            tableLayoutPanelTabGeneralBottom.Controls.Add(groupBoxBehavior, 0, 2);
            tableLayoutPanelTabGeneralBottom.Controls.Add(groupBox_DatasheetType, 0, 4);
            tableLayoutPanelTabGeneralBottom.Dock = DockStyle.Fill;
            tableLayoutPanelTabGeneralBottom.Location = new Point(3, 3);
            tableLayoutPanelTabGeneralBottom.Name = "tableLayoutPanelTabGeneralBottom";
            tableLayoutPanelTabGeneralBottom.RowCount = 5;
            tableLayoutPanelTabGeneralBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 67.37805F));
            tableLayoutPanelTabGeneralBottom.RowStyles.Add(new RowStyle());
            tableLayoutPanelTabGeneralBottom.RowStyles.Add(new RowStyle());
            tableLayoutPanelTabGeneralBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 32.62195F));
            tableLayoutPanelTabGeneralBottom.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanelTabGeneralBottom.Size = new Size(372, 426);
            tableLayoutPanelTabGeneralBottom.TabIndex = 2;
            // groupBoxUse
            groupBoxUse.Controls.Add(tableLayoutPanelUse);
            groupBoxUse.Dock = DockStyle.Fill;
            groupBoxUse.Location = new Point(3, 195);
            groupBoxUse.Name = "groupBoxUse";
            groupBoxUse.Size = new Size(366, 42);
            groupBoxUse.TabIndex = 5;
            groupBoxUse.TabStop = false;
            groupBoxUse.Text = "Use";
            // tableLayoutPanelUse
            tableLayoutPanelUse.ColumnCount = 2;
            tableLayoutPanelUse.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelUse.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelUse.Controls.Add(radioButtonDatasheet, 0, 0);
            tableLayoutPanelUse.Controls.Add(radioButtonSummary, 1, 0);
            tableLayoutPanelUse.Dock = DockStyle.Fill;
            tableLayoutPanelUse.Location = new Point(3, 16);
            tableLayoutPanelUse.Name = "tableLayoutPanelUse";
            tableLayoutPanelUse.RowCount = 1;
            tableLayoutPanelUse.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanelUse.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanelUse.Size = new Size(360, 23);
            tableLayoutPanelUse.TabIndex = 0;
            // radioButtonDatasheet
            radioButtonDatasheet.Anchor = AnchorStyles.Right;
            radioButtonDatasheet.AutoSize = true;
            radioButtonDatasheet.Checked = true;
            radioButtonDatasheet.Location = new Point(103, 3);
            radioButtonDatasheet.Name = "radioButtonDatasheet";
            radioButtonDatasheet.Size = new Size(74, 17);
            radioButtonDatasheet.TabIndex = 0;
            radioButtonDatasheet.TabStop = true;
            radioButtonDatasheet.Text = "Datasheet";
            radioButtonDatasheet.UseVisualStyleBackColor = true;
            // radioButtonSummary
            radioButtonSummary.Anchor = AnchorStyles.Left;
            radioButtonSummary.AutoSize = true;
            radioButtonSummary.Location = new Point(183, 3);
            radioButtonSummary.Name = "radioButtonSummary";
            radioButtonSummary.Size = new Size(68, 17);
            radioButtonSummary.TabIndex = 1;
            radioButtonSummary.Text = "Summary";
            radioButtonSummary.UseVisualStyleBackColor = true;
            // groupBoxViewAndPrintOptions
            groupBoxViewAndPrintOptions.Controls.Add(tableLayoutPanelViewPrintOptions);
            groupBoxViewAndPrintOptions.Dock = DockStyle.Fill;
            groupBoxViewAndPrintOptions.Location = new Point(3, 293);
            groupBoxViewAndPrintOptions.Name = "groupBoxViewAndPrintOptions";
            groupBoxViewAndPrintOptions.Size = new Size(366, 86);
            groupBoxViewAndPrintOptions.TabIndex = 4;
            groupBoxViewAndPrintOptions.TabStop = false;
            groupBoxViewAndPrintOptions.Text = "View and Print options";
            // tableLayoutPanelViewPrintOptions
            tableLayoutPanelViewPrintOptions.ColumnCount = 2;
            tableLayoutPanelViewPrintOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelViewPrintOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelViewPrintOptions.Controls.Add(buttonViewOptions, 0, 0);
            tableLayoutPanelViewPrintOptions.Controls.Add(buttonPrintOptions, 1, 0);
            tableLayoutPanelViewPrintOptions.Dock = DockStyle.Fill;
            tableLayoutPanelViewPrintOptions.Location = new Point(3, 16);
            tableLayoutPanelViewPrintOptions.Name = "tableLayoutPanelViewPrintOptions";
            tableLayoutPanelViewPrintOptions.RowCount = 1;
            tableLayoutPanelViewPrintOptions.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanelViewPrintOptions.Size = new Size(360, 67);
            tableLayoutPanelViewPrintOptions.TabIndex = 0;
            // buttonViewOptions
            buttonViewOptions.Anchor = AnchorStyles.None;
            buttonViewOptions.AutoSize = true;
            buttonViewOptions.Location = new Point(47, 22);
            buttonViewOptions.Name = "buttonViewOptions";
            buttonViewOptions.Size = new Size(86, 23);
            buttonViewOptions.TabIndex = 0;
            buttonViewOptions.Text = "View options...";
            buttonViewOptions.UseVisualStyleBackColor = true;
            buttonViewOptions.Click += buttonViewOptions_Click;
            // buttonPrintOptions
            buttonPrintOptions.Anchor = AnchorStyles.None;
            buttonPrintOptions.AutoSize = true;
            buttonPrintOptions.Location = new Point(228, 22);
            buttonPrintOptions.Name = "buttonPrintOptions";
            buttonPrintOptions.Size = new Size(84, 23);
            buttonPrintOptions.TabIndex = 1;
            buttonPrintOptions.Text = "Print options...";
            buttonPrintOptions.UseVisualStyleBackColor = true;
            buttonPrintOptions.Click += buttonPrintOptions_Click;
            // tableLayoutPanelGeneral
            tableLayoutPanelGeneral.ColumnCount = 2;
            tableLayoutPanelGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanelGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80F));
            tableLayoutPanelGeneral.Controls.Add(labelHelpUrl, 0, 1);
            tableLayoutPanelGeneral.Controls.Add(labelFont, 0, 2);
            tableLayoutPanelGeneral.Controls.Add(textBoxHelpUrl, 1, 1);
            tableLayoutPanelGeneral.Controls.Add(tableLayoutPanelFontSelection, 1, 2);
            tableLayoutPanelGeneral.Controls.Add(textBoxTitle, 1, 0);
            tableLayoutPanelGeneral.Controls.Add(labelTitle, 0, 0);
            tableLayoutPanelGeneral.Dock = DockStyle.Fill;
            tableLayoutPanelGeneral.Location = new Point(3, 3);
            tableLayoutPanelGeneral.Name = "tableLayoutPanelGeneral";
            tableLayoutPanelGeneral.RowCount = 3;
            tableLayoutPanelGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 41.71429F));
            tableLayoutPanelGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 58.28571F));
            tableLayoutPanelGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 79F));
            tableLayoutPanelGeneral.Size = new Size(366, 186);
            tableLayoutPanelGeneral.TabIndex = 2;
            // labelHelpUrl
            labelHelpUrl.Anchor = AnchorStyles.Left;
            labelHelpUrl.AutoSize = true;
            labelHelpUrl.Location = new Point(3, 68);
            labelHelpUrl.Name = "labelHelpUrl";
            labelHelpUrl.Size = new Size(54, 13);
            labelHelpUrl.TabIndex = 1;
            labelHelpUrl.Text = "Help URL";
            // labelFont
            labelFont.Anchor = AnchorStyles.Left;
            labelFont.AutoSize = true;
            labelFont.Location = new Point(3, 139);
            labelFont.Name = "labelFont";
            labelFont.Size = new Size(28, 13);
            labelFont.TabIndex = 2;
            labelFont.Text = "Font";
            // textBoxHelpUrl
            textBoxHelpUrl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBoxHelpUrl.Location = new Point(76, 65);
            textBoxHelpUrl.Name = "textBoxHelpUrl";
            textBoxHelpUrl.Size = new Size(287, 20);
            textBoxHelpUrl.TabIndex = 4;
            // tableLayoutPanelFontSelection
            tableLayoutPanelFontSelection.ColumnCount = 2;
            tableLayoutPanelFontSelection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelFontSelection.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelFontSelection.Controls.Add(buttonFont, 1, 0);
            tableLayoutPanelFontSelection.Controls.Add(textBoxFont, 0, 0);
            tableLayoutPanelFontSelection.Dock = DockStyle.Fill;
            tableLayoutPanelFontSelection.Location = new Point(76, 109);
            tableLayoutPanelFontSelection.Name = "tableLayoutPanelFontSelection";
            tableLayoutPanelFontSelection.RowCount = 1;
            tableLayoutPanelFontSelection.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelFontSelection.Size = new Size(287, 74);
            tableLayoutPanelFontSelection.TabIndex = 5;
            // buttonFont
            buttonFont.Anchor = AnchorStyles.Right;
            buttonFont.Location = new Point(209, 25);
            buttonFont.Name = "buttonFont";
            buttonFont.Size = new Size(75, 23);
            buttonFont.TabIndex = 0;
            buttonFont.Text = "Font...";
            buttonFont.UseVisualStyleBackColor = true;
            buttonFont.Click += OnClickButtonFont;
            // textBoxFont
            textBoxFont.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBoxFont.Enabled = false;
            textBoxFont.Location = new Point(3, 27);
            textBoxFont.Name = "textBoxFont";
            textBoxFont.Size = new Size(200, 20);
            textBoxFont.TabIndex = 1;
            // textBoxTitle
            textBoxTitle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBoxTitle.Location = new Point(76, 12);
            textBoxTitle.Name = "textBoxTitle";
            textBoxTitle.Size = new Size(287, 20);
            textBoxTitle.TabIndex = 3;
            // labelTitle
            labelTitle.Anchor = AnchorStyles.Left;
            labelTitle.AutoSize = true;
            labelTitle.Location = new Point(3, 15);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(27, 13);
            labelTitle.TabIndex = 0;
            labelTitle.Text = "Title";
            // groupBoxBehavior
            groupBoxBehavior.Controls.Add(tableLayoutPanelBehaviour);
            groupBoxBehavior.Dock = DockStyle.Fill;
            groupBoxBehavior.Location = new Point(3, 243);
            groupBoxBehavior.Name = "groupBoxBehavior";
            groupBoxBehavior.Size = new Size(366, 44);
            groupBoxBehavior.TabIndex = 6;
            groupBoxBehavior.TabStop = false;
            groupBoxBehavior.Text = "Behavior";
            // tableLayoutPanelBehaviour
            tableLayoutPanelBehaviour.ColumnCount = 2;
            tableLayoutPanelBehaviour.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelBehaviour.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelBehaviour.Controls.Add(radioButtonCreateIndependently, 0, 0);
            tableLayoutPanelBehaviour.Controls.Add(radioButtonInsertIntDatasheets, 0, 0);
            tableLayoutPanelBehaviour.Dock = DockStyle.Fill;
            tableLayoutPanelBehaviour.Location = new Point(3, 16);
            tableLayoutPanelBehaviour.Name = "tableLayoutPanelBehaviour";
            tableLayoutPanelBehaviour.RowCount = 1;
            tableLayoutPanelBehaviour.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelBehaviour.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tableLayoutPanelBehaviour.Size = new Size(360, 25);
            tableLayoutPanelBehaviour.TabIndex = 0;
            // radioButtonCreateIndependently
            radioButtonCreateIndependently.Anchor = AnchorStyles.Left;
            radioButtonCreateIndependently.AutoSize = true;
            radioButtonCreateIndependently.Checked = true;
            radioButtonCreateIndependently.Location = new Point(183, 4);
            radioButtonCreateIndependently.Name = "radioButtonCreateIndependently";
            radioButtonCreateIndependently.Size = new Size(126, 17);
            radioButtonCreateIndependently.TabIndex = 4;
            radioButtonCreateIndependently.TabStop = true;
            radioButtonCreateIndependently.Text = "Create Independently";
            radioButtonCreateIndependently.UseVisualStyleBackColor = true;
            // radioButtonInsertIntDatasheets
            radioButtonInsertIntDatasheets.Anchor = AnchorStyles.Right;
            radioButtonInsertIntDatasheets.AutoSize = true;
            radioButtonInsertIntDatasheets.Location = new Point(49, 4);
            radioButtonInsertIntDatasheets.Name = "radioButtonInsertIntDatasheets";
            radioButtonInsertIntDatasheets.Size = new Size(128, 17);
            radioButtonInsertIntDatasheets.TabIndex = 5;
            radioButtonInsertIntDatasheets.Text = "Insert into Datasheets";
            radioButtonInsertIntDatasheets.UseVisualStyleBackColor = true;
            // tabPageClassViews
            tabPageClassViews.Controls.Add(tableLayoutPanelClassViews);
            tabPageClassViews.Location = new Point(4, 22);
            tabPageClassViews.Name = "tabPageClassViews";
            tabPageClassViews.Padding = new Padding(3);
            tabPageClassViews.Size = new Size(378, 432);
            tabPageClassViews.TabIndex = 1;
            tabPageClassViews.Text = "Class Views";
            tabPageClassViews.UseVisualStyleBackColor = true;
            // tableLayoutPanelClassViews
            tableLayoutPanelClassViews.ColumnCount = 3;
            tableLayoutPanelClassViews.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 31.69014F));
            tableLayoutPanelClassViews.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 68.30986F));
            tableLayoutPanelClassViews.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 117F));
            tableLayoutPanelClassViews.Controls.Add(buttonBrowseGlobalClassView, 2, 0);
            tableLayoutPanelClassViews.Controls.Add(buttonBrowseDocumentClassView, 2, 1);
            tableLayoutPanelClassViews.Controls.Add(buttonPageClassView, 2, 2);
            tableLayoutPanelClassViews.Controls.Add(buttonObjectClassView, 2, 3);
            tableLayoutPanelClassViews.Controls.Add(labelGlobalClassView, 0, 0);
            tableLayoutPanelClassViews.Controls.Add(labelDocumentClassView, 0, 1);
            tableLayoutPanelClassViews.Controls.Add(labelPageClassView, 0, 2);
            tableLayoutPanelClassViews.Controls.Add(labelObjectClassView, 0, 3);
            tableLayoutPanelClassViews.Controls.Add(textBoxGlobalClassView, 1, 0);
            tableLayoutPanelClassViews.Controls.Add(textBoxDocumentClassView, 1, 1);
            tableLayoutPanelClassViews.Controls.Add(textBoxPageClassView, 1, 2);
            tableLayoutPanelClassViews.Controls.Add(textBoxObjectClassView, 1, 3);
            tableLayoutPanelClassViews.Dock = DockStyle.Fill;
            tableLayoutPanelClassViews.Location = new Point(3, 3);
            tableLayoutPanelClassViews.Name = "tableLayoutPanelClassViews";
            tableLayoutPanelClassViews.RowCount = 4;
            tableLayoutPanelClassViews.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanelClassViews.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanelClassViews.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanelClassViews.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanelClassViews.Size = new Size(372, 426);
            tableLayoutPanelClassViews.TabIndex = 0;
            // buttonBrowseGlobalClassView
            buttonBrowseGlobalClassView.Anchor = AnchorStyles.Right;
            buttonBrowseGlobalClassView.Location = new Point(294, 41);
            buttonBrowseGlobalClassView.Name = "buttonBrowseGlobalClassView";
            buttonBrowseGlobalClassView.Size = new Size(75, 23);
            buttonBrowseGlobalClassView.TabIndex = 0;
            buttonBrowseGlobalClassView.Text = "Browse...";
            buttonBrowseGlobalClassView.UseVisualStyleBackColor = true;
            buttonBrowseGlobalClassView.Click += OnClickButtonBrowseForGlobalClassView;
            // buttonBrowseDocumentClassView
            buttonBrowseDocumentClassView.Anchor = AnchorStyles.Right;
            buttonBrowseDocumentClassView.Location = new Point(294, 147);
            buttonBrowseDocumentClassView.Name = "buttonBrowseDocumentClassView";
            buttonBrowseDocumentClassView.Size = new Size(75, 23);
            buttonBrowseDocumentClassView.TabIndex = 1;
            buttonBrowseDocumentClassView.Text = "Browse...";
            buttonBrowseDocumentClassView.UseVisualStyleBackColor = true;
            buttonBrowseDocumentClassView.Click += OnClickButtonBrowseForDocumentClassView;
            // buttonPageClassView
            buttonPageClassView.Anchor = AnchorStyles.Right;
            buttonPageClassView.Location = new Point(294, 253);
            buttonPageClassView.Name = "buttonPageClassView";
            buttonPageClassView.Size = new Size(75, 23);
            buttonPageClassView.TabIndex = 2;
            buttonPageClassView.Text = "Browse...";
            buttonPageClassView.UseVisualStyleBackColor = true;
            buttonPageClassView.Click += OnClickButtonBrowseForPageClassView;
            // buttonObjectClassView
            buttonObjectClassView.Anchor = AnchorStyles.Right;
            buttonObjectClassView.Location = new Point(294, 360);
            buttonObjectClassView.Name = "buttonObjectClassView";
            buttonObjectClassView.Size = new Size(75, 23);
            buttonObjectClassView.TabIndex = 3;
            buttonObjectClassView.Text = "Browse...";
            buttonObjectClassView.UseVisualStyleBackColor = true;
            buttonObjectClassView.Click += OnClickButtonBrowseForObjectClassView;
            // labelGlobalClassView
            labelGlobalClassView.Anchor = AnchorStyles.Left;
            labelGlobalClassView.AutoSize = true;
            labelGlobalClassView.Location = new Point(3, 40);
            labelGlobalClassView.Name = "labelGlobalClassView";
            labelGlobalClassView.Size = new Size(68, 26);
            labelGlobalClassView.TabIndex = 4;
            labelGlobalClassView.Text = "Global Class View";
            // labelDocumentClassView
            labelDocumentClassView.Anchor = AnchorStyles.Left;
            labelDocumentClassView.AutoSize = true;
            labelDocumentClassView.Location = new Point(3, 146);
            labelDocumentClassView.Name = "labelDocumentClassView";
            labelDocumentClassView.Size = new Size(59, 26);
            labelDocumentClassView.TabIndex = 5;
            labelDocumentClassView.Text = "Document Class View";
            // labelPageClassView
            labelPageClassView.Anchor = AnchorStyles.Left;
            labelPageClassView.AutoSize = true;
            labelPageClassView.Location = new Point(3, 252);
            labelPageClassView.Name = "labelPageClassView";
            labelPageClassView.Size = new Size(63, 26);
            labelPageClassView.TabIndex = 6;
            labelPageClassView.Text = "Page Class View";
            // labelObjectClassView
            labelObjectClassView.Anchor = AnchorStyles.Left;
            labelObjectClassView.AutoSize = true;
            labelObjectClassView.Location = new Point(3, 359);
            labelObjectClassView.Name = "labelObjectClassView";
            labelObjectClassView.Size = new Size(69, 26);
            labelObjectClassView.TabIndex = 7;
            labelObjectClassView.Text = "Object Class View";
            // textBoxGlobalClassView
            textBoxGlobalClassView.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBoxGlobalClassView.Location = new Point(83, 43);
            textBoxGlobalClassView.Name = "textBoxGlobalClassView";
            textBoxGlobalClassView.Size = new Size(168, 20);
            textBoxGlobalClassView.TabIndex = 8;
            // textBoxDocumentClassView
            textBoxDocumentClassView.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBoxDocumentClassView.Location = new Point(83, 149);
            textBoxDocumentClassView.Name = "textBoxDocumentClassView";
            textBoxDocumentClassView.Size = new Size(168, 20);
            textBoxDocumentClassView.TabIndex = 9;
            // textBoxPageClassView
            textBoxPageClassView.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBoxPageClassView.Location = new Point(83, 255);
            textBoxPageClassView.Name = "textBoxPageClassView";
            textBoxPageClassView.Size = new Size(168, 20);
            textBoxPageClassView.TabIndex = 10;
            // textBoxObjectClassView
            textBoxObjectClassView.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            textBoxObjectClassView.Location = new Point(83, 362);
            textBoxObjectClassView.Name = "textBoxObjectClassView";
            textBoxObjectClassView.Size = new Size(168, 20);
            textBoxObjectClassView.TabIndex = 11;
            // flowLayoutPanelBottom
            flowLayoutPanelBottom.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanelBottom.Controls.Add(buttonCancel);
            flowLayoutPanelBottom.Controls.Add(buttonOK);
            flowLayoutPanelBottom.Dock = DockStyle.Bottom;
            flowLayoutPanelBottom.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanelBottom.Location = new Point(0, 458);
            flowLayoutPanelBottom.Name = "flowLayoutPanelBottom";
            flowLayoutPanelBottom.Size = new Size(386, 36);
            flowLayoutPanelBottom.TabIndex = 0;
            // buttonCancel
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Location = new Point(308, 3);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 0;
            buttonCancel.Text = "&Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += OnClickButtonCancel;
            // buttonOK
            buttonOK.Location = new Point(227, 3);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 1;
            buttonOK.Text = "&OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += OnClickButtonOk;
            // groupBox_DatasheetType
            groupBox_DatasheetType.Controls.Add(tableLayoutPanelDatasheetType);
            groupBox_DatasheetType.Location = new Point(3, 385);
            groupBox_DatasheetType.Name = "groupBox_DatasheetType";
            groupBox_DatasheetType.Size = new Size(361, 34);
            groupBox_DatasheetType.TabIndex = 7;
            groupBox_DatasheetType.TabStop = false;
            groupBox_DatasheetType.Text = "Type";
            // tableLayoutPanelDatasheetType
            tableLayoutPanelDatasheetType.ColumnCount = 2;
            tableLayoutPanelDatasheetType.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelDatasheetType.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelDatasheetType.Controls.Add(radioButtonGeneral, 0, 0);
            tableLayoutPanelDatasheetType.Controls.Add(radioButtonSafety, 1, 0);
            tableLayoutPanelDatasheetType.Location = new Point(6, 9);
            tableLayoutPanelDatasheetType.Name = "tableLayoutPanelDatasheetType";
            tableLayoutPanelDatasheetType.RowCount = 1;
            tableLayoutPanelDatasheetType.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanelDatasheetType.Size = new Size(353, 28);
            tableLayoutPanelDatasheetType.TabIndex = 0;
            // radioButtonGeneral
            radioButtonGeneral.Anchor = AnchorStyles.Right;
            radioButtonGeneral.AutoSize = true;
            radioButtonGeneral.Location = new Point(111, 5);
            radioButtonGeneral.Name = "radioButtonGeneral";
            radioButtonGeneral.Checked = true;
            radioButtonGeneral.Size = new Size(62, 17);
            radioButtonGeneral.TabIndex = 0;
            radioButtonGeneral.TabStop = true;
            radioButtonGeneral.Text = "General";
            radioButtonGeneral.UseVisualStyleBackColor = true;
            // radioButtonSafety
            radioButtonSafety.Anchor = AnchorStyles.Left;
            radioButtonSafety.AutoSize = true;
            radioButtonSafety.Location = new Point(179, 5);
            radioButtonSafety.Name = "radioButtonSafety";
            radioButtonSafety.Size = new Size(55, 17);
            radioButtonSafety.TabIndex = 1;
            radioButtonSafety.TabStop = true;
            radioButtonSafety.Text = "Safety";
            radioButtonSafety.UseVisualStyleBackColor = true;
            // DatasheetPropertiesForm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(386, 494);
            Controls.Add(panelCenter);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DatasheetPropertiesForm";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Datasheet Properties";
            Load += DatasheetPropertiesForm_Load;
            panelCenter.ResumeLayout(false);
            panelTop.ResumeLayout(false);
            tabControlGeneralClassViews.ResumeLayout(false);
            tabPageGeneral.ResumeLayout(false);
            tableLayoutPanelTabGeneralBottom.ResumeLayout(false);
            groupBoxUse.ResumeLayout(false);
            tableLayoutPanelUse.ResumeLayout(false);
            tableLayoutPanelUse.PerformLayout();
            groupBoxViewAndPrintOptions.ResumeLayout(false);
            tableLayoutPanelViewPrintOptions.ResumeLayout(false);
            tableLayoutPanelViewPrintOptions.PerformLayout();
            tableLayoutPanelGeneral.ResumeLayout(false);
            tableLayoutPanelGeneral.PerformLayout();
            tableLayoutPanelFontSelection.ResumeLayout(false);
            tableLayoutPanelFontSelection.PerformLayout();
            groupBoxBehavior.ResumeLayout(false);
            tableLayoutPanelBehaviour.ResumeLayout(false);
            tableLayoutPanelBehaviour.PerformLayout();
            tabPageClassViews.ResumeLayout(false);
            tableLayoutPanelClassViews.ResumeLayout(false);
            tableLayoutPanelClassViews.PerformLayout();
            flowLayoutPanelBottom.ResumeLayout(false);
            groupBox_DatasheetType.ResumeLayout(false);
            tableLayoutPanelDatasheetType.ResumeLayout(false);
            tableLayoutPanelDatasheetType.PerformLayout();
            ResumeLayout(false);
        }


        private System.ComponentModel.IContainer components;
        private Panel panelCenter;
        private Panel panelTop;
        private TabControl tabControlGeneralClassViews;
        private TabPage tabPageGeneral;
        private TabPage tabPageClassViews;
        private FlowLayoutPanel flowLayoutPanelBottom;
        private Button buttonCancel;
        private Button buttonOK;
        private TableLayoutPanel tableLayoutPanelClassViews;
        private Button buttonBrowseGlobalClassView;
        private Button buttonBrowseDocumentClassView;
        private Button buttonPageClassView;
        private Button buttonObjectClassView;
        private Label labelGlobalClassView;
        private Label labelDocumentClassView;
        private Label labelPageClassView;
        private Label labelObjectClassView;
        private TextBox textBoxGlobalClassView;
        private TextBox textBoxDocumentClassView;
        private TextBox textBoxPageClassView;
        private TextBox textBoxObjectClassView;
        private TableLayoutPanel tableLayoutPanelTabGeneralBottom;
        private GroupBox groupBoxUse;
        private TableLayoutPanel tableLayoutPanelUse;
        private RadioButton radioButtonDatasheet;
        private RadioButton radioButtonSummary;
        private GroupBox groupBoxViewAndPrintOptions;
        private TableLayoutPanel tableLayoutPanelViewPrintOptions;
        private Button buttonViewOptions;
        private Button buttonPrintOptions;
        private TableLayoutPanel tableLayoutPanelGeneral;
        private Label labelTitle;
        private Label labelHelpUrl;
        private Label labelFont;
        private TextBox textBoxTitle;
        private TextBox textBoxHelpUrl;
        private TableLayoutPanel tableLayoutPanelFontSelection;
        private Button buttonFont;
        private TextBox textBoxFont;
        private GroupBox groupBoxBehavior;
        private TableLayoutPanel tableLayoutPanelBehaviour;
        /// <summary>
        /// This pair shares one table cell slot list and one container, so WinForms groups the two
        /// buttons as well as the handlers do.
        /// </summary>
        private RadioButton radioButtonCreateIndependently;
        private RadioButton radioButtonInsertIntDatasheets;
        private GroupBox groupBox_DatasheetType;
        private TableLayoutPanel tableLayoutPanelDatasheetType;
        private RadioButton radioButtonGeneral;
        private RadioButton radioButtonSafety;
    }
}
