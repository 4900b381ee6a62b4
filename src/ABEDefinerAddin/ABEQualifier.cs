/*
 * Defines a qualifier field with a main route, button and style settings, and a map from linked
 * field names to their own routes. The constructor rejects definitions without a route and fills
 * the map by reading numbered FieldN/RouteN property pairs through reflection. Clone copies the
 * settings and rebuilds the map entry by entry, CleanForCopy empties the map, and ReplaceRoute
 * rewrites only the main route.
 */
using System;
using System.Xml.Serialization;

namespace ABEDefinerAddin
{
    public class ABEQualifier : ABEField
    {
        [XmlAttribute]
        public int NumberOfFields { get; set; }

        [XmlAttribute]
        public int ButtonSlash { get; set; }

        [XmlAttribute]
        public string Group { get; set; }

        [XmlAttribute]
        public int Style { get; set; }

        [XmlAttribute]
        public int Select { get; set; }

        [XmlAttribute]
        public int ForegroundColor { get; set; }

        [XmlAttribute]
        public int Weight { get; set; }

        [XmlAttribute]
        public int Indentation { get; set; }

        [XmlAttribute]
        public bool SquareShape { get; set; }

        [XmlAttribute]
        public string Route { get; set; }

        //link field to route
        public SerializableDictionary<string, string> FieldToRouteMap = new SerializableDictionary<string, string>();

        public ABEQualifier()
            : base()
        { }

        public ABEQualifier(AZField azField)
            : base(azField.ArrayField)
        {
            if (string.IsNullOrEmpty(azField.AZQualifier.Route))
            {
                throw new Exception(string.Format("Route is not defined for Qualifier field {0}; field definition ignored", azField.FieldID));
            }

            NumberOfFields = azField.AZQualifier.NumberOfFields;
            ButtonSlash = azField.AZQualifier.ButtonSlash;
            Group = azField.AZQualifier.Group;
            Style = azField.AZQualifier.Style;
            Select = azField.AZQualifier.Select;
            ForegroundColor = azField.AZQualifier.ForegroundColor;
            Weight = azField.AZQualifier.Weight;
            Indentation = azField.AZQualifier.Indentation;
            SquareShape = azField.AZQualifier.SquareShape;
            Route = azField.AZQualifier.Route;

            AZFieldAZQualifier az = azField.AZQualifier;
            int index = 1;
            // Reads Field1/Route1, Field2/Route2 and so on, stopping at the first index where the
            // Field property does not exist or holds null. With Field1="A", Field2="B" and Field3
            // null, the map gets two entries.
            while (true)
            {
                System.Reflection.PropertyInfo field = az.GetType().GetProperty(("Field" + index));
                if (null == field)
                {
                    break;
                }

                string fieldValue = (string)field.GetValue(az, null);
                if (null == fieldValue)
                {
                    break;
                }

                string routeValue = (string)az.GetType().GetProperty(("Route" + index)).GetValue(az, null);
                // Each field name becomes a key mapped to the route with the same index.
                FieldToRouteMap.Add(fieldValue, routeValue);
                index++;
            }
        }

        public override void SetRoute(string route)
        {
            Route = route;
        }

        public override string GetRoute()
        {
            return Route;
        }

        public override ABEField Clone()
        {
            ABEQualifier clone = new ABEQualifier()
            {
                NumberOfFields = NumberOfFields,
                ButtonSlash = ButtonSlash,
                Group = Group,
                Style = Style,
                Select = Select,
                ForegroundColor = ForegroundColor,
                Weight = Weight,
                Indentation = Indentation,
                SquareShape = SquareShape,
                Route = Route
            };

            // A fresh map filled with the same pairs keeps the clone's entries separate from this
            // instance's.
            clone.FieldToRouteMap = new SerializableDictionary<string, string>();
            foreach (var item in FieldToRouteMap)
            {
                clone.FieldToRouteMap.Add(item.Key, item.Value);
            }

            this.CloneTo(clone);

            return clone;
        }

        public override void CleanForCopy()
        {
            // Field links are dropped before the base class does its own clearing for a copy.
            FieldToRouteMap.Clear();

            base.CleanForCopy();
        }

        internal override bool ReplaceRoute(string find, string replace, ValidateRoute validateRoute)
        {
            // Only Route is checked and rewritten; routes stored in FieldToRouteMap stay as they
            // are.
            if (!DoReplaceRoute(Route, find, replace, validateRoute)) return false;
            Route = Route.Replace(find, replace);
            return true;
        }

        public override bool ShouldHaveRoute()
        {
            return true;
        }
    }
}
