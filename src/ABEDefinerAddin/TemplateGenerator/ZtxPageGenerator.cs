/*
 * Prepares one worksheet of a template workbook for ztx output. It finds the workbook names that
 * start with "Field" and point at the sheet, then writes page-level custom properties: page id,
 * repeat area, used extent and font. Each field's range is handed to its field object, and radio
 * groups come last. GeneratePageZtx drives the work: RetrieveRepeatAreaProperties and A1ToInt
 * parse the repeat-area string into instance fields that are read back when CLRepeatRange is
 * written, and InjectUpdateRadioGroupVBACode writes a VBA Sub for each radio group that has a
 * shape on the sheet. A sheet with no matching field name is left unchanged.
 */
namespace ABEDefinerAddin.TemplateGenerator {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Marshal = ABEDefinerAddin.Marshal;
    using Excel = Microsoft.Office.Interop.Excel;

    public class ZtxPageGenerator {
        /// <summary>
        /// Filled by the Unity container through the public setter; the getter is private, so only
        /// this class reads it.
        /// </summary>
        [Unity.Dependency]
        public ILogger Logger{private get;set;}
        [Unity.Dependency]
        public ABEDatasheetRef ABEDatasheetRef { private get; set; }

        /// <summary>
        /// Cast to int and written into CLRepeatRange, so None is -1, Vertical 0 and Horizontal 1.
        /// </summary>
        private enum		RepeatDirection				{None = -1, Vertical, Horizontal };

        /// <summary>
        /// 1-based column and row bounds of the repeat area, set by RetrieveRepeatAreaProperties;
        /// they keep their previous values (0 at first) when the sheet has no repeat area.
        /// </summary>
        private int			m_nLeft						        = 0;
		private int			m_nRight					        = 0;
		private int			m_nTop						        = 0;
		private int			m_nBottom					        = 0;

		private RepeatDirection	m_RepeatDirection		= RepeatDirection.None;
		/// <summary>
		/// Last column and last row that hold content, found in GeneratePageZtx; both are -1 until
		/// then.
		/// </summary>
		private int			m_nTemplateMaxColumn		= -1;
		private int			m_nTemplateMaxRow			= -1;
		/// <summary>
		/// Names of the fields whose route ends in ::PageNumber or ::NumberOfPages; if several
		/// fields match, the last one processed wins.
		/// </summary>
		private string		m_strNamedRangeOfPageNumber	= string.Empty;
		private string		m_strNamedRangeOfNumberOfPages	= string.Empty;
		/// <summary>
		/// Array field names of a repeating page, each followed by "!!"; starting from null, the
		/// first += gives just "Name!!" because C# concatenation treats null as empty.
		/// </summary>
		private string		m_CLRepeatingFields		    = null;

		// constructor
		public ZtxPageGenerator() { }


		/// <summary>
		/// Does nothing unless a workbook name starting with "Field" refers to ws. Otherwise it
		/// activates ws, writes the page properties, processes the fields on it with one shared
		/// Counters object, and then handles each radio group. pageIndex is used only in
		/// TemplatePageId, as "SheetName!!index".
		/// </summary>
		public void GeneratePageZtx(Excel.Worksheet ws, int pageIndex) {
			Excel.Workbook wb = ws.Parent;
			bool bValidPageWithValidNamedRanges = false;
            Excel.Names names = wb.Names;
            List<Excel.Name> fieldNames = new List<Excel.Name>();
            // A name whose range lookup or check throws is skipped by the catch; the list can hold
            // names that point at any sheet of the workbook.
            foreach (Excel.Name name in names) {
                try {
                    Excel.Range range = name.RefersToRange;
                    // This check uses the name attached to the referred range, while the later
                    // loop checks the workbook name itself.
                    if (name.Name.IndexOf("Field") == 0 && ABEDatasheetRef.IsAbeField(range.Name.Name)) {
                        fieldNames.Add(name);
                    }
                } catch {
                    continue;
                }
            }
            foreach (Excel.Name name in fieldNames) {
                if (ws.Name == name.RefersToRange.Worksheet.Name) {
                    bValidPageWithValidNamedRanges = true;
                    break;
                }
            }
			if(!bValidPageWithValidNamedRanges)
				return;

			// The VBA code injected later goes into the active workbook's project, so ws is
			// activated before any radio group is handled.
			ws.Activate();
			CustomPageProperties.Set(ws, "TemplatePageId", string.Format("{0}!!{1}", ws.Name, pageIndex));

            string strRepeatArea = ABEDatasheetRef.ABEDatasheet.RepeatArea;
			
			// The repeat area is the one of the sheet named before '=' (by code name, or by name when
			// it has none), as the template's page has it.
			if(!string.IsNullOrEmpty(strRepeatArea) && strRepeatArea.Split('=')[0] == (string.IsNullOrEmpty(ws.CodeName) ? ws.Name : ws.CodeName)){
				CustomPageProperties.Set(ws, "CLRepeatArea", strRepeatArea);
				// Must run before CLRepeatRange is written, since that string is built from the
				// fields it sets.
				RetrieveRepeatAreaProperties(strRepeatArea);
				CustomPageProperties.Set(ws, "CLRepeatRange", string.Format("{0}!!{1}!!{2}!!{3}!!{4}", (int)m_RepeatDirection, m_nLeft, m_nRight, m_nTop, m_nBottom));
			}
			// The code name is replaced only after the repeat-area check above, which compares
			// against the old code name; Random.Next(1, 10000000) yields 1 to 9999999, giving for
			// example "A4821".
			ws._CodeName = "A" + new Random().Next(1, 10000000);

			// make note in worksheet of the white area
			Excel.Range NextWhiteAreaCell = ws.Cells.Find("*", Type.Missing,
				Type.Missing, Type.Missing, Excel.XlSearchOrder.xlByColumns, Excel.XlSearchDirection.xlPrevious,
				Type.Missing, Type.Missing, Type.Missing);
			Excel.Range usedRange = ws.UsedRange;
			Excel.Range columns = usedRange.Columns;
			// Find("*") searching backwards by columns returns the last cell with content, so its
			// column is the rightmost used one; on an empty sheet Find returns null and the used
			// range's column count is used instead.
			m_nTemplateMaxColumn = (NextWhiteAreaCell == null ? columns.Count : NextWhiteAreaCell.Column);

			NextWhiteAreaCell = ws.Cells.Find("*", Type.Missing,
				Type.Missing, Type.Missing, Excel.XlSearchOrder.xlByRows, Excel.XlSearchDirection.xlPrevious,
				Type.Missing, Type.Missing, Type.Missing);
			Excel.Range rows = usedRange.Rows;
			// Same search by rows for the bottom row; content at C5 and F2 gives max row 5 and max
			// column 6.
			m_nTemplateMaxRow = (NextWhiteAreaCell == null ? rows.Count : NextWhiteAreaCell.Row);

			CustomPageProperties.Set(ws, "TemplateMaxRowColumn", string.Format("{0}!!{1}", this.m_nTemplateMaxRow, this.m_nTemplateMaxColumn));

			Excel.Range topLeft = ws.Cells[1, 1];
			Excel.Range bottomRight = ws.Cells[m_nTemplateMaxRow, m_nTemplateMaxColumn];
			Excel.Range usedCells = ws.Range[topLeft, bottomRight];

			// Height and Width are in points and are truncated by the int cast; the property below
			// stores width first, then height.
			int nTemplateUsedHeight = (int)usedCells.Height;
			int nTemplateUsedWidth = (int)usedCells.Width;

			CustomPageProperties.Set(ws, "TemplateUsedMaxRowColumn", string.Format("{0}!!{1}", nTemplateUsedWidth, nTemplateUsedHeight));

            // Font info is written only when both a non-zero size and a font name exist; the size
            // is rounded half away from zero, so 10.5 becomes 11.
            if (ABEDatasheetRef.ABEDatasheet.Properties.FontSize != 0 && !string.IsNullOrEmpty(ABEDatasheetRef.ABEDatasheet.Properties.FontName)) {
                Double dFontSize = ABEDatasheetRef.ABEDatasheet.Properties.FontSize;
                dFontSize = Math.Round(dFontSize, MidpointRounding.AwayFromZero);
                CustomPageProperties.Set(ws, "TemplateFontInfo", string.Format("{0}!!{1}", ABEDatasheetRef.ABEDatasheet.Properties.FontName, dFontSize));
            }

			// One Counters object is shared by every ProcessForZtx call for this page.
			Counters counters = new Counters();

            Excel.Names nms = wb.Names;

            // The workbook reference is released here; wb is not used after this point.
            Marshal.ReleaseComObject(wb);

			Excel.Shapes sheetShapes = ws.Shapes;
						
			foreach (Excel.Name name in fieldNames) {
                if (name == null) {
                    continue;
                }
				// The checks are repeated because fieldNames holds names from every sheet.
				if (ws.Name == name.RefersToRange.Worksheet.Name && name.Name.IndexOf("Field") == 0 && ABEDatasheetRef.IsAbeField(name.Name)) {

					Excel.Range range = name.RefersToRange;
					string fieldName = name.Name;
                    var field = ABEDatasheetRef.GetField(fieldName);
                    // m_RepeatDirection stays None unless RetrieveRepeatAreaProperties has set it,
                    // so array fields are recorded only on a page with a repeat area.
                    if(m_RepeatDirection != RepeatDirection.None && field.ArrayField){
						m_CLRepeatingFields += fieldName + "!!";
                    }
					try {
						// For a merged cell the whole merged block is passed on, not just its
						// top-left cell.
						if (range.MergeCells)
							range = range.MergeArea;
						string route = field.GetRoute();
						if (!string.IsNullOrEmpty(route)) {
							if (route.EndsWith("::PageNumber")) {
								m_strNamedRangeOfPageNumber = fieldName;
							} else if (route.EndsWith("::NumberOfPages")) {
								m_strNamedRangeOfNumberOfPages = fieldName;
							}
						}
                        DatasheetOptions options = ABEDatasheetRef.ABEDatasheet.Properties.ViewDatasheetOptions;
						field.ProcessForZtx(fieldName, range, options, counters);
					} catch (Exception ex) {
						// A failing field is logged and skipped so the remaining fields are still
						// processed; the finally block still releases the range.
						Logger.WriteLine(LogLevel.ERROR, string.Format("Field \"{0}\" is not processed in the template workbook: {1}", fieldName, ex.Message));
						continue;
					} finally {
						Marshal.FinalReleaseComObject(range);
					}
				}
			}

            Marshal.FinalReleaseComObject(nms);

			// Counts radio buttons processed across all groups on the page, not groups; it is
			// pre-incremented, so the first button gets 1.
			uint m_RadioGroupCount = 0;

			foreach (KeyValuePair<string, RadioGroup> current in ABEDatasheetRef.ABEDatasheet.RadioGroups) {
                RadioGroup radioGroup = current.Value;
				List<string> shapeNames = new List<string>();
				HashSet<string> fieldsOnThisPage = new HashSet<string>();
				string shapeName = null;
				// First pass: a field counts for this page only if ws.Range resolves its name (a
				// COMException means it is not here) and a shape is found, first under the field
				// name plus its style suffix, then under the bare field name.
				foreach (string fieldName in radioGroup.Fields) {
					Excel.Range range2 = null;
					try {
                        range2 = ws.Range[fieldName];
					} catch(System.Runtime.InteropServices.COMException) {
						continue;
					}
					if (range2 != null) {
						Marshal.FinalReleaseComObject(range2);
					}
					Excel.Shape shape = null;
					try {
						ABERadio radio = null;
						try {
							radio = (ABERadio)this.ABEDatasheetRef.GetField(fieldName);
						} catch (KeyNotFoundException) {
							Logger.WriteLine(LogLevel.WARNING, string.Format("Field \"{0}\" is present in radiogroup \"{1}\" but not defined", fieldName, radioGroup.Name));
							// Leaves the outer try and moves on to the next field in the group.
							continue;
						}
						shapeName = fieldName + radio.GetStyleSuffix();
						shape = sheetShapes.Item(shapeName);
					} catch (Exception) {
					}
					try {
						// Any exception in the styled lookup, including a failed cast to ABERadio,
						// leaves shape null, so the bare name is tried here.
						if (shape == null) {
							shapeName = fieldName;
							shape = sheetShapes.Item(shapeName);
						}
					} catch (ArgumentException) {
					}
					if (shape != null) {
						shapeNames.Add(shapeName);
						// Only fields with a matching shape are processed in the second pass.
						// shapeNames keeps the shape names in group order, and that order decides which
						// button index maps to which shape in the macro.
						fieldsOnThisPage.Add(fieldName);
						if (shape != null) {
							Marshal.FinalReleaseComObject(shape);
						}
					}
				}
				// Second pass, again in group order, so button numbering follows
				// radioGroup.Fields; every button receives the full shapeNames list.
				foreach (string fieldName in radioGroup.Fields) {
					if (fieldsOnThisPage.Contains(fieldName)) {
						ABERadio radioButton = (ABERadio)this.ABEDatasheetRef.GetField(fieldName);
						Excel.Range range3 = null;
						try {
                            range3 = ws.Range[fieldName];
						} catch (System.Runtime.InteropServices.COMException)
                        {
							Logger.WriteLine(LogLevel.DEBUG, string.Format("Range named \"{0}\" not found for radio group \"{1}\" on a page \"{2}\"", fieldName, radioGroup.Name, ws.Name));
							continue;
						}
						try {
							if (range3.MergeCells) {
								Excel.Range range4 = range3.MergeArea;
								Marshal.FinalReleaseComObject(range3);
								range3 = range4;
							}
							radioButton.ProcessRadioFieldForZtx(fieldName, range3, radioGroup, ++m_RadioGroupCount, shapeNames, Logger);
						} finally
                        {
							Marshal.FinalReleaseComObject(range3);
						}
					}
				}
                //if our datasheet was created with the new tool the radio group will have an id but the create from an existing tool will not
                var generatedGroupIdNumberOnly = 
                    radioGroup.Id != null ? 
                        radioGroup.Id.Substring("Group".Length) : //have ID
                        m_RadioGroupCount.ToString();        //not updating naming, hide issue with new templates
                // An Id of "Group7" gives "7"; with no Id, a first group of three buttons gives
                // "3". A group with no shape on this page leaves shapeNames empty, and no code is
                // written.
                InjectUpdateRadioGroupVBACode(ws, shapeNames, generatedGroupIdNumberOnly, false);
			}
			Marshal.ReleaseComObject(sheetShapes);
			sheetShapes = null;
		}
        /// <summary>
        /// Writes a VBA Sub named UpdateRG plus the id (UpdateQG when bQualifier is true) into the
        /// code module of ws. Index i selects RadioButtonsList[i], and 0 or -1 select the first
        /// button. The selected shape is filled with the given colour and the others are filled
        /// white. With -1 the selected shape is filled white too and all lines turn black. An index
        /// outside the list leaves shape empty and the Sub exits.
        /// </summary>
        private void InjectUpdateRadioGroupVBACode(Excel.Worksheet ws, List<string> RadioButtonsList, string GroupIdNumberOnly, bool bQualifier) {

			int NoOfButton = RadioButtonsList.Count;
			if (NoOfButton == 0) {
                return;
            }

			string sFunc = "Private Sub {0}" + GroupIdNumberOnly + "(value As String,iRed As Integer,iGreen As Integer,iBlue As Integer)\r\n'Function called by XLDSE to receive {1} value changes\r\n\r\n\tDim shape As String\r\n";
			if (bQualifier)
				sFunc = string.Format(sFunc, "UpdateQG", "Qualifier Radio Group");
			else
				sFunc = string.Format(sFunc, "UpdateRG", "Radio Group");

			// One otherShape variable for each non-selected button, numbered from 1.
			string dimStr = string.Empty;
			for (int i=1;i < NoOfButton; i++)
				dimStr += "\tDim otherShape" + i + " As String\r\n";

			string ifStatements = string.Empty;
			string elsString = string.Empty;
			// With shapes a, b and c, value 1 sets shape "b", otherShape1 "a" and otherShape2 "c",
			// so the otherShape numbering skips the selected button.
			for (int i=0;i<NoOfButton;i++)
			{
				string sWGCheck;
				if (i==0) {
					// elsString is still empty on the first pass, so the chain opens with "If
					// value = 0 Or value = -1"; later passes add "ElseIf value = i".
					ifStatements = "\tIf ";
					sWGCheck = i + " Or value = -1";
				} else {
					elsString = "\tElseIf";
					sWGCheck = i.ToString();
				}
				ifStatements += elsString + " value = " + sWGCheck + " Then\r\n\t\tShape = \"" + RadioButtonsList[i] + "\"\r\n";
				int y=0;
				for (int j=0;j<RadioButtonsList.Count;j++)
				{
					if (j!=i)
					{
						y++;
						ifStatements += "\t\totherShape" + y + " = \"" + RadioButtonsList[j] + "\"\r\n";
					}
				}
			}
			if (NoOfButton>0) 
				ifStatements += "\tEnd If\r\n";
				

			// elsString is reused for the shape-loop branch that matches any non-selected button;
			// three buttons give "ElseIf (shp.Name = otherShape1 Or shp.Name = otherShape2) Then".
			elsString = "\t\tElseIf ";
			if (NoOfButton>=2) 
			{ 
				elsString += "(";
				for (int i=1;i<NoOfButton-1;i++)
					elsString += "shp.Name = otherShape" + i + " Or ";
                int lastIdx = NoOfButton - 1;
				elsString += "shp.Name = otherShape" + lastIdx + ") Then\r\n";
			}
			else
				elsString+= "shp.Name = otherShape1 Then\r\n";

           
            // work out variables
            var excelApp = ws.Application;
            // The project comes from the application's active workbook, so the workbook of ws has
            // to be the active one.
            var activeWB = excelApp.ActiveWorkbook;
            var vbProject = activeWB.VBProject;
            var vbComponents = vbProject.VBComponents;
            // The component is looked up by code name, or by sheet name when the code name is
            // empty.
            var sheetName = string.IsNullOrEmpty(ws.CodeName) ? ws.Name : ws.CodeName;
            var vbComponentObj = vbComponents.Item(sheetName);
            var codeModule = vbComponentObj.CodeModule;
            // insert code
            codeModule.AddFromString(
		        sFunc + dimStr + ifStatements +
				"\tIf Len(shape) = 0 Then Exit Sub\r\n\tDim shp As Excel.shape" +
				"\r\n\tFor Each shp In ActiveSheet.shapes" +
				"\r\n\t\tIf shp.Name = shape Then" +
				"\r\n\t\t\tIf value = -1 Then\r\n\t\t\t\tshp.Fill.ForeColor.RGB = RGB(255, 255, 255)" +
				"\r\n\t\t\t\tshp.Line.ForeColor.RGB = RGB(0, 0, 0) 'Change line color to Black" +
				"\r\n\t\t\tElse" +
				"\r\n\t\t\t\tshp.Fill.ForeColor.RGB = RGB(iRed, iGreen, iBlue)" +
				"\r\n\t\t\t\tshp.Line.ForeColor.RGB = RGB(iRed, iGreen, iBlue)\r\n\t\t\tEnd If\r\n" + elsString +
				"\t\t'Clear other buttons in group" +
				"\r\n\t\t\tshp.Fill.ForeColor.RGB = RGB(255, 255, 255)" +
				"\r\n\t\t\tIf value = -1 Then\r\n\t\t\t\tshp.Line.ForeColor.RGB = RGB(0, 0, 0)\r\n\t\t\tElse" +
				"\r\n\t\t\t\tshp.Line.ForeColor.RGB = RGB(iRed, iGreen, iBlue)\r\n\t\t\tEnd If" +
				"\r\n\t\tEnd If\r\n\tNext\r\nEnd Sub\r\n");

            // manually release com object reference for code module
            Marshal.FinalReleaseComObject(codeModule);
            Marshal.FinalReleaseComObject(vbComponentObj);
            Marshal.FinalReleaseComObject(vbComponents);
            Marshal.FinalReleaseComObject(vbProject);
            Marshal.ReleaseComObject(activeWB);
            Marshal.ReleaseComObject(excelApp);
		}

		/// <summary>
		/// Parses the repeat-area string into direction and bounds. "Sheet1=H$A$1:$Z$30" yields
		/// "H$A$1:$Z$30" after the split on '='. 'H' means Horizontal and any other letter
		/// Vertical. The rest, "$A$1:$Z$30", splits on "$" and ":$" into A, 1, Z and 30, giving
		/// left 1, top 1, right 26 and bottom 30.
		/// </summary>
		private void RetrieveRepeatAreaProperties(string strRepeatArea) {
            if (strRepeatArea == null || strRepeatArea.Length <= 0) {
                return;
            }

			// can be =H$A$1:$A$30 OR =V$A$1:$Z$30
			string[] parts = strRepeatArea.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
			string strRange = parts[1];

            m_RepeatDirection = (strRange[0] == 'H') ? RepeatDirection.Horizontal : RepeatDirection.Vertical;

            string strRange2 = strRange.Substring(1);
            string[] parts2 = strRange2.Split(new string[] { "$", ":$" }, StringSplitOptions.RemoveEmptyEntries);

            m_nLeft = A1ToInt(parts2[0]);
            m_nTop = int.Parse(parts2[1]);
            m_nRight = A1ToInt(parts2[2]);
            m_nBottom = int.Parse(parts2[3]);
		}

		/// <summary>
		/// Converts column letters to a 1-based index, reading left to right and weighting each
		/// letter by a power of 26: "AB" gives 1*26 + 2 = 28. Null gives 0.
		/// </summary>
		private int A1ToInt(string sA1) {
			int iDecIndex = 0;
			if(sA1 != null){
				for(int i = sA1.Length; i > 0; i--){
					iDecIndex = ((sA1[0] - 'A') + 1) * (int)Math.Pow(26, i-1) + iDecIndex;
					sA1 = sA1.Substring(1, sA1.Length-1);
				}
			}
			return iDecIndex;
		}
	}//class
}//namespace
