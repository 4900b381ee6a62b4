// Stand-in for the VBA editor's object model (Microsoft.Vbe.Interop): a workbook's VBA project holds one document
// module per sheet (named by the sheet's code name) and the standard modules added to it; the code is only stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace Microsoft.Vbe.Interop
{
    public enum vbext_ComponentType { vbext_ct_StdModule = 1 }

    public class VBProject
    {
        internal VBProject(Workbook book) { VBComponents = new VBComponents(book); }
        public VBComponents VBComponents { get; }
    }

    public class VBComponents : IEnumerable
    {
        readonly Workbook book;
        internal VBComponents(Workbook book) { this.book = book; }
        IEnumerable<VBComponent> All => book.SheetList.Select(s => s.Module).Concat(book.Modules);
        public int Count => All.Count();

        // By 1-based index or by name; a sheet's module also answers to the sheet's name.
        public VBComponent Item(object Index) =>
            (Index is string s ? All.FirstOrDefault(c => Same(c.Name, s)) ?? book.SheetList.Find(w => Same(w.Name, s))?.Module
                : All.ElementAtOrDefault(Convert.ToInt32(Index) - 1))
            ?? throw new COMException("Subscript out of range: " + Index, unchecked((int)0x8002000B));

        // A new standard module is named "Module1", "Module2" ... by the first number free.
        public VBComponent Add(vbext_ComponentType ComponentType)
        {
            var n = 1;
            while (All.Any(c => Same(c.Name, "Module" + n))) n++;
            var module = new VBComponent("Module" + n);
            book.Modules.Add(module);
            return module;
        }

        public IEnumerator GetEnumerator() => All.ToList().GetEnumerator();
        static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }

    public class VBComponent
    {
        readonly Worksheet sheet;
        readonly string name;
        internal VBComponent(Worksheet sheet) { this.sheet = sheet; }
        internal VBComponent(string name) { this.name = name; }
        public string Name => sheet?.CodeName ?? name;
        public CodeModule CodeModule { get; } = new CodeModule();
    }

    public class CodeModule
    {
        // The module's whole text.
        public string Code { get; internal set; } = "";
        public void AddFromString(string String) => Code += String;
    }
}
