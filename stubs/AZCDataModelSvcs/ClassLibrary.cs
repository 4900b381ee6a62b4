// Stand-in for the vendor's class-library services (AZCDataModelSvcs): the workspace, its class library cache
// (class views, classes, attributes, enumerations, quantity types) and the route validator, read from the
// workspace folder's ClassLibrary.xml.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace AZCDataModelSvcs
{
    public class AZCWorkspace
    {
        private AZCWorkspace(string folder, IAZCCache cache) { Folder = folder; Cache = cache; }

        public static AZCWorkspace Open(string folder)
        {
            if (!Directory.Exists(folder)) throw new DirectoryNotFoundException($"Workspace folder \"{folder}\" does not exist");
            string file = Path.Combine(folder, "ClassLibrary.xml");
            if (!File.Exists(file)) throw new FileNotFoundException($"Workspace \"{folder}\" has no ClassLibrary.xml", file);
            return new AZCWorkspace(Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar),
                new AZCCacheClass(XDocument.Load(file).Root));
        }

        public string Workspace => Path.GetFileName(Folder);
        private string Folder { get; }
        public IAZCCache Cache { get; }
        public string TemplatesFolder => Path.Combine(Folder, "Templates");

        public string SaveTemplate(AZCTemplate template)
        {
            Directory.CreateDirectory(TemplatesFolder);
            string path = Path.Combine(TemplatesFolder, template.TemplateID + ".xml");
            template.Save(path);
            return path;
        }

        public AZCTemplate ReloadTemplate(string templateId)
        {
            string path = Path.Combine(TemplatesFolder, templateId + ".xml");
            return File.Exists(path) ? AZCTemplateClass.Load(path) : null;
        }
    }

    public interface IAZCCache
    {
        AZCValidator NewValidator();
        AZCEnumeration FindEnumeration(string name);
        AZCQuantityType FindQuantityType(string name);
        string[] ClassViews { get; }
        IEnumerable<AZCClass> ClassesOfView(string view);
    }

    internal class AZCCacheClass : IAZCCache
    {
        private readonly Dictionary<string, List<AZCClass>> _views = new Dictionary<string, List<AZCClass>>();
        private readonly List<AZCEnumeration> _enumerations;
        private readonly List<AZCQuantityType> _quantityTypes;

        public AZCCacheClass(XElement root)
        {
            foreach (XElement view in root.Elements("ClassView"))
                _views.Add((string)view.Attribute("Name"), view.Elements("Class").Select(c => new AZCClass(c)).ToList());
            _enumerations = root.Elements("Enumeration").Select(e => new AZCEnumeration(e)).ToList();
            _quantityTypes = root.Elements("QuantityType").Select(q => new AZCQuantityType(q)).ToList();
            ClassViews = _views.Keys.ToArray();
        }

        public AZCValidator NewValidator() => new AZCValidator(this);
        public AZCEnumeration FindEnumeration(string name) => _enumerations.FirstOrDefault(e => e.Name == name);
        public AZCQuantityType FindQuantityType(string name) => _quantityTypes.FirstOrDefault(q => q.Name == name);
        public string[] ClassViews { get; }
        public IEnumerable<AZCClass> ClassesOfView(string view) =>
            _views.TryGetValue(view, out List<AZCClass> classes) ? classes : Enumerable.Empty<AZCClass>();
    }

    public class AZCClass
    {
        internal AZCClass(XElement e)
        {
            Name = (string)e.Attribute("Name");
            Attributes = e.Elements("Attribute").Select(a => new AZCAttribute(a)).ToList();
        }

        public string Name { get; }
        public IEnumerable<AZCAttribute> Attributes { get; }
    }

    public interface IAZCAttribute
    {
        string DataType { get; }
    }

    public class AZCAttribute : IAZCAttribute
    {
        internal AZCAttribute(XElement e)
        {
            Name = (string)e.Attribute("Name");
            DataType = (string)e.Attribute("DataType");
            QuantityType = (string)e.Attribute("QuantityType");
            ENUMName = (string)e.Attribute("ENUMName");
        }

        public string Name { get; }
        public string DataType { get; }
        public string QuantityType { get; }
        public string ENUMName { get; }
    }

    public class AZCEnumeration
    {
        private readonly List<XElement> _options;

        internal AZCEnumeration(XElement e)
        {
            Name = (string)e.Attribute("Name");
            Closed = (bool?)e.Attribute("Closed") ?? false;
            _options = e.Elements("Option").ToList();
        }

        public string Name { get; }
        public bool Closed { get; }
        public int OptionCount => _options.Count;
        public int OptionIntegerValue(int index) => (int)_options[index - 1].Attribute("Value");
        public string OptionStringValue(int index) => (string)_options[index - 1].Attribute("Text");
    }

    public class AZCQuantityType
    {
        internal AZCQuantityType(XElement e)
        {
            Name = (string)e.Attribute("Name");
            UnitsOfMeasure = e.Elements("Unit").Select(u => new AZCUnitOfMeasure(u.Value)).ToList();
        }

        public string Name { get; }
        public IEnumerable<AZCUnitOfMeasure> UnitsOfMeasure { get; }
    }

    public class AZCUnitOfMeasure
    {
        internal AZCUnitOfMeasure(string unit) { UnitString = unit; }
        public string UnitString { get; }
    }

    public interface IAZCValidator
    {
        AZCAttribute AttributeByRoute(string route);
    }

    /// <summary>Resolves routes "View:Class.Attribute", with an optional "(*)" or "(n)" after the class.</summary>
    public class AZCValidator : IAZCValidator
    {
        private static readonly Regex RouteSyntax = new Regex(@"^([^:]+):([^.(]+)(\((\*|\d+)\))?\.(.+)$");
        private readonly IAZCCache _cache;

        internal AZCValidator(IAZCCache cache) { _cache = cache; }

        public AZCAttribute AttributeByRoute(string route)
        {
            Resolve(route, out AZCAttribute attribute);
            return attribute;
        }

        public bool ValidateRoute(string route, out string message)
        {
            message = Resolve(route, out AZCAttribute _) ?? string.Empty;
            return message.Length == 0;
        }

        // Returns null when the route resolves, else the message naming the first part that fails.
        private string Resolve(string route, out AZCAttribute attribute)
        {
            attribute = null;
            Match m = route == null ? Match.Empty : RouteSyntax.Match(route);
            if (!m.Success)
                return $"Route \"{route}\" is not of the form View:Class.Attribute (with an optional (*) or (n) after the class)";
            string view = m.Groups[1].Value, className = m.Groups[2].Value, attributeName = m.Groups[5].Value;
            if (!_cache.ClassViews.Contains(view))
                return $"Class view \"{view}\" does not exist";
            AZCClass azcClass = _cache.ClassesOfView(view).FirstOrDefault(c => c.Name == className);
            if (azcClass == null)
                return $"Class \"{className}\" does not exist in class view \"{view}\"";
            attribute = azcClass.Attributes.FirstOrDefault(a => a.Name == attributeName);
            return attribute == null ? $"Attribute \"{attributeName}\" does not exist in class \"{className}\"" : null;
        }
    }
}
