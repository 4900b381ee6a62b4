// Stand-in for Office's shared library (Microsoft.Office.Core): what src/Microsoft/Office/Core lacks, namely the
// document properties collection, the custom XML parts and the shape enumerations (values as in Office).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Core
{
    // The files under src/Microsoft carry [TypeIdentifier], which marks a type embedded from a PIA: a compiler that
    // meets such a type in a referenced assembly hides it (CS0246) or looks for its PIA (CS1748). Here they are the
    // real definitions, so this attribute of no meaning takes that name for them (one per namespace that uses it).
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }

    public interface _IMsoDispObj { }

    public interface CustomXMLParts : _CustomXMLParts
    {
    }

    public interface CustomXMLPart
    {
        string Id { get; }
        string XML { get; }
        void Delete();
    }

    internal sealed class XmlParts : CustomXMLParts
    {
        internal readonly List<XmlPart> List = new List<XmlPart>();
        public CustomXMLPart Add(string XML = "", object SchemaCollection = null) => Put("{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}", XML);
        internal XmlPart Put(string id, string xml)
        {
            var part = new XmlPart(this, id, xml);
            List.Add(part);
            return part;
        }
        public CustomXMLPart SelectByID(string Id) => List.Find(p => p.Id == Id);
        public IEnumerator GetEnumerator() => List.ToList().GetEnumerator();
    }

    internal sealed class XmlPart : CustomXMLPart
    {
        readonly XmlParts owner;
        internal XmlPart(XmlParts owner, string id, string xml) { this.owner = owner; Id = id; XML = xml; }
        public string Id { get; }
        public string XML { get; }
        public void Delete() => owner.List.Remove(this);
    }

    public class DocumentProperties : IEnumerable
    {
        internal readonly List<DocProperty> List = new List<DocProperty>();
        public int Count => List.Count;

        // By 1-based index or by name (any case); a missing one throws, as in Office.
        public DocumentProperty this[object Index] =>
            (Index is string s ? List.Find(p => string.Equals(p.Name, s, StringComparison.OrdinalIgnoreCase))
                : List.ElementAtOrDefault(Convert.ToInt32(Index) - 1))
            ?? throw new ArgumentException("No document property " + Index);

        public DocumentProperty Add(string Name, bool LinkToContent, object Type = null, object Value = null, object LinkSource = null)
        {
            if (List.Any(p => string.Equals(p.Name, Name, StringComparison.OrdinalIgnoreCase)))
                throw new ArgumentException("The document property " + Name + " exists already");
            var property = new DocProperty(this, Name, Type == null ? MsoDocProperties.msoPropertyTypeString : (MsoDocProperties)Convert.ToInt32(Type), Value);
            List.Add(property);
            return property;
        }

        public IEnumerator GetEnumerator() => List.ToList().GetEnumerator();
    }

    public class DocProperty : DocumentProperty
    {
        readonly DocumentProperties owner;
        internal DocProperty(DocumentProperties owner, string name, MsoDocProperties type, object value) { this.owner = owner; Name = name; Type = type; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
        public MsoDocProperties Type { get; }
        public void Delete() => owner.List.Remove(this);
    }

    public enum MsoAutoShapeType
    {
        msoShapeRectangle = 1,
        msoShapeDiamond = 4,
        msoShapeIsoscelesTriangle = 7,
        msoShapeOval = 9,
        msoShapeHexagon = 10,
        msoShapeNotPrimitive = 138,
    }

    public enum MsoShapeType
    {
        msoAutoShape = 1,
        msoFreeform = 5,
        msoGroup = 6,
        msoEmbeddedOLEObject = 7,
        msoFormControl = 8,
        msoLine = 9,
    }
}

namespace Microsoft.Office.Interop.Excel
{
    // See Microsoft.Office.Core.TypeIdentifierAttribute above: the same, for the AppEvents delegates.
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }
}
