// Stand-in for Excel's file formats: a workbook is written as the stand-in's own XML document, whatever the file's
// extension (.xlsm, .ztx): sheets with their cells, formats, merged areas, comments, shapes, page setup, custom
// properties and VBA module, then the workbook's names, document properties, custom XML parts and VBA modules.
// Cells, shapes and page setups are written field by field; only what differs from the default is written.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Office.Core;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.Excel
{
    internal static class WorkbookFile
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>
        /// Excel saves .xlsm as an Office Open XML zip package, but this stub writes one plain XML
        /// document. Excel cannot open what it writes, and Read cannot load a file Excel saved,
        /// since XElement.Load throws on the zip.
        /// </summary>
        internal static void Write(Workbook book, string path)
        {
            var x = new XElement("workbook", new XAttribute("active", book.SheetList.IndexOf(book.Active)),
                book.SheetList.Select(ws => new XElement("sheet", new XAttribute("name", ws.Name), new XAttribute("codeName", ws.CodeName),
                    new XAttribute("code", ws.Module.CodeModule.Code), new XAttribute("shapeCount", ws.ShapeCount),
                    Put("pageSetup", ws.PageSetup, new PageSetup()),
                    ws.Data.Where(kv => kv.Value.Used).Select(kv => Put("cell", kv.Value, CellData.Empty,
                        new XAttribute("r", kv.Key.Item1), new XAttribute("c", kv.Key.Item2),
                        kv.Value.Edges.Select((e, i) => e == null ? null : Put("edge", e, Edge.None, new XAttribute("i", i))))),
                    ws.Merges.Select(m => new XElement("merge", new XAttribute("ref", m.Addr(false, false, false, false)))),
                    ws.ShapeList.Select(s => Put("shape", s, null)),
                    ws.Properties.Select(p => PutValue(new XElement("property", new XAttribute("name", p.Name)), "value", (object)p.Value)))),
                book.Names.List.Select(n => new XElement("name", new XAttribute("name", n.Name), new XAttribute("refersTo", (string)n.RefersTo))),
                book.DocProperties.List.Select(p => PutValue(new XElement("documentProperty", new XAttribute("name", p.Name), new XAttribute("type", p.Type)), "value", p.Value)),
                book.Parts.List.Select(p => new XElement("customXmlPart", new XAttribute("id", p.Id), new XAttribute("xml", p.XML ?? ""))),
                book.Modules.Select(m => new XElement("module", new XAttribute("name", m.Name), new XAttribute("code", m.CodeModule.Code))));
            using (var w = XmlWriter.Create(path, new XmlWriterSettings { Indent = true, NewLineHandling = NewLineHandling.Entitize }))
                x.Save(w);
        }

        internal static Workbook Read(Application application, string path, string name)
        {
            var x = XElement.Load(path);
            var book = new Workbook(application, name);
            foreach (var s in x.Elements("sheet"))
            {
                var ws = book.AddSheet((string)s.Attribute("name"), (string)s.Attribute("codeName"), book.SheetList.Count);
                ws.Module.CodeModule.Code = (string)s.Attribute("code");
                ws.ShapeCount = (int)s.Attribute("shapeCount");
                Get(s.Element("pageSetup"), ws.PageSetup);
                foreach (var c in s.Elements("cell"))
                {
                    var d = Get(c, ws.Cell((int)c.Attribute("r"), (int)c.Attribute("c")));
                    foreach (var e in c.Elements("edge")) d.Edges[(int)e.Attribute("i")] = Get(e, new Edge());
                }
                foreach (var m in s.Elements("merge"))
                {
                    Range.Parse((string)m.Attribute("ref"), out _, out var r1, out var c1, out var r2, out var c2);
                    ws.Merges.Add(new Range(ws, r1, c1, r2, c2));
                }
                foreach (var e in s.Elements("shape")) ws.ShapeList.Add(Get(e, new Shape(ws)));
                foreach (var p in s.Elements("property")) ws.Properties.Add(new CustomProperty((string)p.Attribute("name"), GetValue(p, "value")));
            }
            book.Active = book.SheetList[(int)x.Attribute("active")];
            foreach (var n in x.Elements("name")) book.Names.Add((string)n.Attribute("name"), (string)n.Attribute("refersTo"));
            foreach (var p in x.Elements("documentProperty"))
                book.DocProperties.Add((string)p.Attribute("name"), false, Enum.Parse(typeof(MsoDocProperties), (string)p.Attribute("type")), GetValue(p, "value"));
            foreach (var p in x.Elements("customXmlPart")) book.Parts.Put((string)p.Attribute("id"), (string)p.Attribute("xml"));
            foreach (var m in x.Elements("module"))
            {
                var module = new VBComponent((string)m.Attribute("name"));
                module.CodeModule.Code = (string)m.Attribute("code");
                book.Modules.Add(module);
            }
            return book;
        }

        // The fields that are written: strings, numbers, enums and values of any of these (object fields, typed).
        static IEnumerable<FieldInfo> Plain(Type t) => t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Where(f => f.FieldType == typeof(object) || f.FieldType == typeof(string) || f.FieldType.IsPrimitive || f.FieldType.IsEnum);

        internal static bool SameFields(object a, object b) => Plain(a.GetType()).All(f => Equals(f.GetValue(a), f.GetValue(b)));

        static XElement Put(string tag, object o, object defaults, params object[] content)
        {
            var e = new XElement(tag, content);
            foreach (var f in Plain(o.GetType()))
                if (defaults == null || !Equals(f.GetValue(o), f.GetValue(defaults))) PutValue(e, f.Name, f.GetValue(o), f.FieldType == typeof(object));
            return e;
        }

        static T Get<T>(XElement e, T o)
        {
            if (e != null)
                foreach (var f in Plain(o.GetType()))
                    if (e.Attribute(f.Name) != null) f.SetValue(o, GetValue(e, f.Name, f.FieldType == typeof(object) ? null : f.FieldType));
            return o;
        }

        static XElement PutValue(XElement e, string key, object v, bool typed = true)
        {
            if (v == null) return e;
            e.SetAttributeValue(key, v is double d ? d.ToString("R", Inv) : v is float s ? s.ToString("R", Inv) : v is DateTime t ? t.ToString("o", Inv) : Convert.ToString(v, Inv));
            if (typed) e.SetAttributeValue(key + ".t", v.GetType().FullName);
            return e;
        }

        static object GetValue(XElement e, string key, Type type = null)
        {
            var a = e.Attribute(key);
            if (a == null) return null;
            type = type ?? Type.GetType((string)e.Attribute(key + ".t"), true);
            return type.IsEnum ? Enum.Parse(type, a.Value)
                : type == typeof(DateTime) ? DateTime.Parse(a.Value, Inv, DateTimeStyles.RoundtripKind)
                : Convert.ChangeType(a.Value, type, Inv);
        }
    }
}
