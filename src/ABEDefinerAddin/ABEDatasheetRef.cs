/*
 * Wraps the ABEDatasheet of one workbook together with an ABESpreadsheet, forwarding the field-id
 * and lookup calls to the datasheet. The Unity-injected logger is passed to whichever datasheet is
 * held at injection time. A datasheet assigned later through the setter keeps its own Logger.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace ABEDefinerAddin
{
	public class ABEDatasheetRef
	{
		/// <summary>
		/// Setter only; the value is not kept here but written straight into the current datasheet.
		/// </summary>
		[Unity.Dependency]
		public ILogger Logger
		{
			set { _abeDatasheet.Logger = value; }
		}

		ABEDatasheet _abeDatasheet = new ABEDatasheet();
		public ABEDatasheet ABEDatasheet
		{
			get { return _abeDatasheet; }
			set { _abeDatasheet = value; }
		}

		public ABESpreadsheet ABESpreadsheet { get; } = new ABESpreadsheet();

		public int GetNextId()
		{
			return this.ABEDatasheet.GetNextId();
		}

		public String GetNextFieldId()
		{
			return this.ABEDatasheet.GetNextFieldId();
		}

		public bool IsAbeField(String name)
		{
			return this.ABEDatasheet.IsAbeField(name);
		}

		public ABEField GetField(String name)
		{
			return this.ABEDatasheet.GetField(name);
		}

        /// <summary>
        /// Metadata counts as valid only when a datasheet exists and all four class-view properties
        /// (datasheet, document, globals, page) are non-empty; a missing title or help file does
        /// not matter.
        /// </summary>
        internal bool HasValidMetadata()
        {
            if (_abeDatasheet == null)
            {
                return false;
            }
            var abeDatasheetProperties = _abeDatasheet.Properties;
            if (abeDatasheetProperties == null || 
                String.IsNullOrEmpty(abeDatasheetProperties.DatasheetClassView) ||
                String.IsNullOrEmpty(abeDatasheetProperties.DocumentClassView) ||
                String.IsNullOrEmpty(abeDatasheetProperties.GlobalsClassView) ||
                String.IsNullOrEmpty(abeDatasheetProperties.PageClassView)) 
            {
                return false;
            }
            return true;
        }
    }
}
