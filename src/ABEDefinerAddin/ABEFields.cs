/*
 * Defines the abstract field model that a datasheet holds per named cell, and its first concrete
 * kinds. ABEField supplies overridable no-op hooks for routes, links, page generation and ZTX
 * export. ABERevisionable adds the set of fields that link back to it, and ABECheckRadioBase adds
 * shared check and radio styling. Cloning chains upward: each level's CloneTo copies its own
 * members and then calls its base, so a subclass Clone creates the instance and calls CloneTo
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AZCDataModelSvcs;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using System.Windows.Forms;
using LogManagement;
using System.Data.OleDb;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using ABEDefinerAddin.TemplateGenerator;

namespace ABEDefinerAddin
{
	[Serializable]
	public abstract class ABEField
	{
		public ABEField()
		{
			CaseName = "Default";
		}
		public ABEField(bool ArrayField)
		{
			this.ArrayField = ArrayField;
			CaseName = "Default";
		}
		[XmlAttribute]
		public Boolean ArrayField { get; set; }
		[XmlIgnore]
		public virtual String CaseName { get { return "Default"; } set { } }
		public abstract ABEField Clone();
		public virtual void SetReadonly(bool newVal) { }
		/// <summary>
		/// Prepares a copied field for pasting elsewhere by dropping per-instance state; overrides
		/// clear their own state and then call the base.
		/// </summary>
		public virtual void CleanForCopy()
		{
			ArrayField = false;
		}
		protected void CloneTo(ABEField clone)
		{
			clone.ArrayField = this.ArrayField;
		}
		public virtual void SetRoute(string route) { }
		internal virtual bool ReplaceRoute(string find, string replace, ValidateRoute validateRoute)
		{
			return false;
		}

		public virtual string GetRoute()
		{
			return null;
		}

		public virtual bool ShouldHaveRoute()
		{
			return false;
		}

		/// <summary>
		/// Applies the textual replacement to the route, runs the validator on the result, and
		/// returns whether validation passed.
		/// </summary>
		protected static bool DoReplaceRoute(string originalRoute, string find, string replace, ValidateRoute validateRoute)
		{
			string newRoute = originalRoute.Replace(find, replace);
			string errorMessage = String.Empty;
			bool validatedRoute = validateRoute(newRoute, out errorMessage);
			if (validatedRoute)
			{
				originalRoute = newRoute;
			}
			return validatedRoute;
		}

		internal virtual void FixValueAndDimensionFieldsLinks(String thisFieldName, Dictionary<String, ABEField> fields, Action<String> publishEvent) { }
		internal virtual void DeleteFieldLinks(string thisFieldName, Dictionary<string, ABEField> fields, Action<string> publishEvent) { }

		public virtual void Process(AdditionalFieldAttributes attr, AZCPage page, string fieldName, Boolean isArray, ILogger logger)
		{
		}

		/// <summary>
		/// Strips a leading "Field" only at position 0: "Field12" gives "12", while "MyField3" is
		/// returned unchanged.
		/// </summary>
		protected static String FieldIDNumberOnly(String fieldID)
		{
			if (fieldID.IndexOf("Field") == 0)
			{
				return fieldID.Substring(5);
			}
			else
			{
				return fieldID;
			}
		}
		/// <summary>
		/// Maps null, empty or "Default" to the generator's DEFAULT_CASE token; any other case name
		/// passes through as is.
		/// </summary>
		protected string GetDefaultCaseNameForGenerator()
		{
			var caseName = this.CaseName;
			if (String.IsNullOrEmpty(caseName) || caseName == "Default")
			{
				return "DEFAULT_CASE";
			}
			else
			{
				return caseName;
			}
		}

		public virtual HashSet<String> GetLinkSet() { return null; }

		public virtual void ProcessForZtx(String fieldName, Range range, DatasheetOptions options, Counters counters) { }
	}

	public abstract class ABERevisionable : ABEField
	{
		public ABERevisionable()
		{
		}

		/// <summary>
		/// Back links arrive as one semicolon-joined string, and empty pieces are removed, so
		/// "Field3;;Field7;" becomes {Field3, Field7}. A null string leaves the set empty.
		/// </summary>
		public ABERevisionable(String BackLinksString, Boolean ArrayField)
			: base(ArrayField)
		{
			if (BackLinksString != null)
			{
				String[] backlinks = BackLinksString.Split(new char[] { ';' }, Int32.MaxValue, StringSplitOptions.RemoveEmptyEntries);
				BackLinks = new HashSet<String>(backlinks);
			}
		}

		public HashSet<String> BackLinks = new HashSet<string>();

		protected void CloneTo(ABERevisionable clone)
		{
			// Copies into a new set so the clone and the original do not share one BackLinks
			// collection.
			clone.BackLinks = new HashSet<string>(BackLinks.ToList());
			base.CloneTo(clone);
		}

		public override void CleanForCopy()
		{
			BackLinks.Clear();
			base.CleanForCopy();
		}

		/// <summary>
		/// Removes this field from every field that links to it. A backlinked field that is not
		/// ABELinkable is treated as an ABERadio, and its Link is cleared. Each backlink name must
		/// exist in fields, otherwise the indexer throws.
		/// </summary>
		internal override void DeleteFieldLinks(string thisFieldName, Dictionary<string, ABEField> fields, Action<String> publishEvent)
		{
			foreach (var backlinkFieldName in BackLinks)
			{
				var fieldWithBacklink = fields[backlinkFieldName];
				var fieldAsLinkable = fieldWithBacklink as ABELinkable;
				if (fieldAsLinkable == null)
				{
					((ABERadio)fieldWithBacklink).Link = null;
					continue;
				}
				fieldAsLinkable.LinkSet.Remove(thisFieldName);
				// Exact type match only: when a dimension's last link is removed, its Units are
				// cleared and publishEvent reports that dimension's name so listeners can refresh
				// it.
				if (fieldAsLinkable.GetType() == typeof(ABEDimension))
				{
					if (fieldAsLinkable.LinkSet.Count == 0)
					{
						(fieldAsLinkable as ABEDimension).Units = null;
						publishEvent(backlinkFieldName);
					}
				}
			}
		}

		public override HashSet<string> GetLinkSet()
		{
			return this.BackLinks;
		}

	}

	public class ABEBitmap:ABEField
	{
		public ABEBitmap() { }
		public ABEBitmap(AZField azField)
			: base(azField.ArrayField)
		{
			FileName = azField.AZBitmap.FileName;
		}


		[XmlAttribute]
		public String FileName { get; set; }


		public override ABEField Clone()
		{
            ABEBitmap clone = new ABEBitmap()
			{
				FileName = FileName
			};
			CloneTo(clone);
			return clone;
		}

		public override void Process(AdditionalFieldAttributes attr, AZCPage page, string fieldName, Boolean IsArray, ILogger logger)
		{
			// Insets the cell rectangle by its borders, with Y as the bottom edge: X=10, Y=100,
			// Width=50, Height=20 and 1-point borders give (11, 81, 59, 99).
			page.AddBitmap(attr.X + attr.LeftBorderThickness, attr.Y - attr.Height + attr.TopBorderThickness, attr.X + attr.Width - attr.RightBorderThickness, attr.Y - attr.BottomBorderThickness, FileName);
		}

		/// <summary>
		/// The cell content is replaced by a page property: for Field12 showing logo.bmp, the key
		/// is "BitMap!12" and the value "Field12!!logo.bmp". The cell is locked, and the worksheet
		/// COM reference is released afterwards.
		/// </summary>
		public override void ProcessForZtx(string fieldName, Range range, DatasheetOptions options, Counters counters)
		{
			range.ClearContents();
			range.Locked = true;

			var worksheet = range.Worksheet;
			CustomPageProperties.Set(worksheet, String.Format("BitMap!{0}", ABEField.FieldIDNumberOnly(fieldName)), String.Format("{0}!!{1}", fieldName, FileName));
			ABEDefinerAddin.Marshal.ReleaseComObject(worksheet);
		}
	}

	public abstract class ABECheckRadioBase : ABERevisionable
	{
		public enum CheckBoxStyle
		{
			Square, Circle, SquareAndCircle, Hexagon, Diamond, Triangle, InvertedTriagle, Underline
		}

		public enum SelectedStyle
		{
			Cross, Check, Fill
		}

		[XmlAttribute]
		public CheckBoxStyle Style { get; set; }
		[XmlAttribute]
		public SelectedStyle Select { get; set; }
		[XmlAttribute]
		public byte Weight { get; set; }
		[XmlAttribute]
		public int BackgroundColor { get; set; }
		[XmlAttribute]
		public byte Offset { get; set; }
		[XmlAttribute]
		public bool KeepAspectRatio { get; set; }
		[XmlAttribute]
		public int ForegroundColor { get; set; }

		public ABECheckRadioBase(String BackLinksString, Boolean ArrayField, byte weight, byte indentation, bool squareShape, CheckBoxStyle style, SelectedStyle selected, int foregroundColor)
			: base(BackLinksString, ArrayField)
		{
			this.Weight = weight;
			this.Offset = indentation;
			this.KeepAspectRatio = squareShape;
			this.Style = style;
			this.Select = selected;
			this.ForegroundColor = foregroundColor;
		}

		/// <summary>
		/// Default styling for new fields: 1-unit line weight, offset 3, square aspect kept,
		/// selection drawn as fill.
		/// </summary>
		public ABECheckRadioBase()
		{
			Weight = 1;
			Offset = 3;
			KeepAspectRatio = true;
			Select = SelectedStyle.Fill;
		}

		/// <summary>
		/// Indexed by the CheckBoxStyle ordinal, so its order must follow the enum: Square gives
		/// "-R", and both Circle and SquareAndCircle give "-C".
		/// </summary>
		private static string[] _suffixes = { "-R", "-C", "-C", "-H", "-D", "-T", "-I", "-L" };

		protected void CloneTo(ABECheckRadioBase clone)
		{
			clone.Style = Style;
			clone.Select = Select;
			clone.Weight = Weight;
			clone.BackgroundColor = BackgroundColor;
			clone.Offset = Offset;
			clone.KeepAspectRatio = KeepAspectRatio;
			clone.ForegroundColor = ForegroundColor;
			base.CloneTo(clone);
		}

		public string GetStyleSuffix()
		{
			return _suffixes[(int)Style];
		}
	}
}
