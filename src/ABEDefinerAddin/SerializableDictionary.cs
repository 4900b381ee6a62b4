/*
 * Dictionary that XmlSerializer can write and read as a sequence of item elements, each holding a
 * key element and a value element. Keys use a new serializer on each read or write, while values
 * use one static serializer per closed generic type, built by the first instance's constructor.
 * When the value type is ABEField, that serializer is given every type in the executing assembly
 * that is assignable to ABEField, so values stored as subclasses round-trip with their concrete
 * type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ABEDefinerAddin
{
    [XmlRoot("dictionary")]
    public class SerializableDictionary<TKey, TValue>
       : Dictionary<TKey, TValue>, IXmlSerializable
    {
        #region Static Fields

        /// <summary>
        /// Static fields of a generic type exist once per set of type arguments, so all
        /// dictionaries of the same closed type share one value serializer.
        /// </summary>
        private static XmlSerializer _valueSerializer;

        #endregion Static Fields

        #region Constructors

        static SerializableDictionary()
        {
        }

        public SerializableDictionary()
        {
            // Only the first construction builds the serializer; later ones return here.
            if (_valueSerializer != null) return;
            try
            {
                var extraTypes = new List<Type>();
                if (typeof(TValue) == typeof(ABEField))
                {
                    extraTypes.AddRange(Assembly.GetExecutingAssembly()
                        .GetTypes()
                            .Where(t => typeof(ABEField).IsAssignableFrom(t)));
                }
                // For value types other than ABEField the extra-type list is empty.
                _valueSerializer = new XmlSerializer(typeof(TValue), extraTypes.ToArray());
            }
            catch(ReflectionTypeLoadException exception)
            {
                // GetTypes can throw ReflectionTypeLoadException when some types fail to load; a
                // loader message is shown in a message box and the exception is rethrown, so
                // construction fails.
                StringBuilder sb = new StringBuilder();
                foreach (Exception e in exception.LoaderExceptions)
                {
                    sb.AppendFormat("{0}\n", e.Message);
                    MessageBox.Show(sb.ToString(), "ABE Datasheet definer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw exception;
                }
            }
        }
        #endregion Constructors

        #region IXmlSerializable Members

        /// <summary>
        /// No schema is supplied, which IXmlSerializable allows.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the format written by WriteXml, starting on the dictionary's own element.
        /// IsEmptyElement is captured before Read moves past that element, because an empty element
        /// has no end tag or items to consume.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "Required to test assembly's type here to choose XmlSerializer which it true by definition")]
        public void ReadXml(XmlReader reader)
        {
            var extraTypes = new List<Type>();
            if (typeof(TValue) == typeof(ABEField))
            {
                extraTypes.AddRange(Assembly.GetExecutingAssembly()
                    .GetTypes()
                        .Where(t => typeof(ABEField).IsAssignableFrom(t)));
            }

            var keySerializer = new XmlSerializer(typeof(TKey));

            var wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty)
                return;

            // Each pass consumes one item; MoveToContent skips whitespace so the check sees either
            // the next item or the closing tag.
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                reader.ReadStartElement("item");

                reader.ReadStartElement("key");
                var key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();

                // Uses the static serializer the constructor built, since XmlSerializer creates
                // the instance before calling ReadXml.
                reader.ReadStartElement("value");
                //TVALUE is ABEfield, so this will serialize with ABEField Serilizer
                var value = (TValue)_valueSerializer.Deserialize(reader);
                reader.ReadEndElement();

                // Add throws if the XML repeats a key.
                this.Add(key, value);

                reader.ReadEndElement();
                reader.MoveToContent();
            }
            // Consumes the dictionary's closing tag so the caller's reader ends up past it.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes only the item elements; the enclosing element is written by the caller, as with
        /// any IXmlSerializable.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "Required to test assembly's type here to choose XmlSerializer which it true by definition")]
        public void WriteXml(XmlWriter writer)
        {
            var extraTypes = new List<Type>();
            if (typeof(TValue) == typeof(ABEField))
            {
                extraTypes.AddRange(Assembly.GetExecutingAssembly()
                                            .GetTypes()
                                            .Where(t => typeof(ABEField).IsAssignableFrom(t)));
            }

            var keySerializer = new XmlSerializer(typeof(TKey));

            foreach (TKey key in Keys)
            {
                writer.WriteStartElement("item");

                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, key);
                writer.WriteEndElement();

                writer.WriteStartElement("value");
                
                //TVALUE is ABEfield, so this will serialize with ABEField Serilizer
                TValue value = this[key];
                _valueSerializer.Serialize(writer, value);

                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }
        #endregion IXmlSerializable Members
    }
}
