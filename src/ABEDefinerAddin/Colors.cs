/*
 * Holds a palette of six field colors, each written by an XML serializer through
 * XmlSerializableColor, plus a separate data background color. The parameterless constructor sets
 * the defaults, and the copy constructor duplicates another palette. Get and Set read or change
 * one of the six field colors chosen by a ColorsEnum value rather than by field name.
 */
using System;
using System.Xml.Serialization;

namespace ABEDefinerAddin {
    public class Colors {
        /// <summary>
        /// Has one member per serialized field color; DataBackground has no member, so Get and Set
        /// can never reach it.
        /// </summary>
        public enum ColorsEnum { FieldUnderline, ModifiedField, MarkupField, SelectedFieldUnderline, SelectedFieldBackground, ReadOnlyFieldBackground };

        /// <summary>
        /// The Type argument makes XmlSerializer write and read this Color through
        /// XmlSerializableColor.
        /// </summary>
        [XmlElement(Type = typeof(XmlSerializableColor))]
        public System.Drawing.Color FieldUnderline;

        [XmlElement(Type = typeof(XmlSerializableColor))]
        public System.Drawing.Color ModifiedField;

        [XmlElement(Type = typeof(XmlSerializableColor))]
        public System.Drawing.Color MarkupField;

        [XmlElement(Type = typeof(XmlSerializableColor))]
        public System.Drawing.Color SelectedFieldUnderline;

        [XmlElement(Type = typeof(XmlSerializableColor))]
        public System.Drawing.Color SelectedFieldBackground;

        [XmlElement(Type = typeof(XmlSerializableColor))]
        public System.Drawing.Color ReadOnlyFieldBackground;

        /// <summary>
        /// Has no XmlElement attribute and no enum member, unlike the six colors above.
        /// </summary>
        public System.Drawing.Color DataBackground;

        public Colors() {
            FieldUnderline = System.Drawing.Color.Blue;
            ModifiedField = System.Drawing.Color.Red;
            MarkupField = System.Drawing.Color.Blue;
            SelectedFieldUnderline = System.Drawing.Color.Red;
            // Opaque gray with each channel at 192; the read-only background below is a darker
            // gray at 168.
            SelectedFieldBackground = System.Drawing.Color.FromArgb(0xFF, 0xC0, 0xC0, 0xC0);
            ReadOnlyFieldBackground = System.Drawing.Color.FromArgb(0xFF, 0xA8, 0xA8, 0xA8);
            DataBackground = System.Drawing.Color.LightBlue;
        }

        /// <summary>
        /// Color is a struct, so each assignment copies the value and later Set calls on either
        /// object do not affect the other. A null src throws NullReferenceException on the first
        /// field read.
        /// </summary>
        public Colors(Colors src) {
            FieldUnderline = src.FieldUnderline;
            ModifiedField = src.ModifiedField;
            MarkupField = src.MarkupField;
            SelectedFieldUnderline = src.SelectedFieldUnderline;
            SelectedFieldBackground = src.SelectedFieldBackground;
            ReadOnlyFieldBackground = src.ReadOnlyFieldBackground;
            DataBackground = src.DataBackground;
        }

        public System.Drawing.Color Get(ColorsEnum colorId) {
            // Starts as an empty Color, which is what is returned for any id the switch does not
            // match.
            System.Drawing.Color retVal = new System.Drawing.Color();

            switch (colorId) {
                case ColorsEnum.FieldUnderline:
                    retVal = FieldUnderline;
                    break;
                case ColorsEnum.ModifiedField:
                    retVal = ModifiedField;
                    break;
                case ColorsEnum.MarkupField:
                    retVal = MarkupField;
                    break;
                case ColorsEnum.ReadOnlyFieldBackground:
                    retVal = ReadOnlyFieldBackground;
                    break;
                case ColorsEnum.SelectedFieldBackground:
                    retVal = SelectedFieldBackground;
                    break;
                case ColorsEnum.SelectedFieldUnderline:
                    retVal = SelectedFieldUnderline;
                    break;
                // An id outside the six named members, such as a cast integer, leaves retVal
                // empty.
                default:
                    break;
            }

            return retVal;
        }

        public void Set(ColorsEnum colorId, System.Drawing.Color newColor) {
            switch (colorId) {
                case ColorsEnum.FieldUnderline:
                    FieldUnderline = newColor;
                    break;
                case ColorsEnum.ModifiedField:
                    ModifiedField = newColor;
                    break;
                case ColorsEnum.MarkupField:
                    MarkupField = newColor;
                    break;
                case ColorsEnum.ReadOnlyFieldBackground:
                    ReadOnlyFieldBackground = newColor;
                    break;
                case ColorsEnum.SelectedFieldBackground:
                    SelectedFieldBackground = newColor;
                    break;
                case ColorsEnum.SelectedFieldUnderline:
                    SelectedFieldUnderline = newColor;
                    break;
                // An unmatched id changes nothing and raises no error.
                default:
                    break;
            }
        }
    }
}
