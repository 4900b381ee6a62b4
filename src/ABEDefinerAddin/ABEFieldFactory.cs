/*
 * Turns a loaded AZField into the matching ABEField subclass. It lowercases FieldType and calls
 * one of eight constructors, each of which reads its own settings from the AZField. An
 * unrecognised type gives null, so callers must check the result.
 */
using System;
using System.Xml.Serialization;

namespace ABEDefinerAddin
{
    public class ABEFieldFactory
    {
        public static ABEField CreateFrom(AZField azField)
        {
            ABEField newField = null;
            // ToLower makes the match case-insensitive, so "Bitmap" and "BITMAP" both select
            // ABEBitmap. A null FieldType throws here.
            switch( azField.FieldType.ToLower())
            {
                case "bitmap":
                    newField = new ABEBitmap(azField);
                    break;
                case "checkbox":
                    newField = new ABECheckBox(azField);
                    break;
                case "dimension":
                    newField = new ABEDimension(azField);
                    break;
                case "qualifier":
                    newField = new ABEQualifier(azField);
                    break;
                case "radio":
                    newField = new ABERadio(azField);
                    break;
                case "revision":
                    newField = new ABERevision(azField);
                    break;
                case "sketch":
                    newField = new ABESketch(azField);
                    break;
                case "value":
                    newField = new ABEValue(azField);
                    break;
            }
            // Stays null when no case matched, for example FieldType "text".
            return newField;
        }
    }
}
