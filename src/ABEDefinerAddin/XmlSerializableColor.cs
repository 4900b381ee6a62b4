/*
 * Wraps a Color so XmlSerializer can store it as two attributes: an HTML color string without
 * alpha, and a separate Alpha byte. Implicit conversions let it stand in for Color in both
 * directions.
 */
namespace ABEDefinerAddin
{
    using System;
    using System.Drawing;
    using System.Xml.Serialization;

    [Serializable]
    public class XmlSerializableColor
    {
        #region Private fields

        private Color m_color = System.Drawing.Color.Black;

        #endregion

        #region Constructors

        public XmlSerializableColor()
        {
        }

        public XmlSerializableColor(Color color)
        {
            m_color = color;
        }

        #endregion

        #region Public methods

        public static implicit operator Color(XmlSerializableColor xmlColor)
        {
            // A null wrapper throws NullReferenceException here.
            return xmlColor.m_color;
        }

        public static implicit operator XmlSerializableColor(Color color)
        {
            return new XmlSerializableColor(color);
        }

        #endregion

        #region Public properties members

        [XmlAttribute]
        public string Color
        {
            get
            {
                // ToHtml drops the alpha channel, which is why Alpha is serialized separately.
                return ColorTranslator.ToHtml(m_color);
            }
            set
            {
                try
                {
                    // Either attribute can be applied first. With Alpha set to 128 earlier,
                    // "#FF0000" becomes red at alpha 128; at 255 the parsed color is used
                    // unchanged.
                    if (m_color.A == 255)
                    {
                        m_color = ColorTranslator.FromHtml(value);
                    }
                    else
                    {
                        m_color = System.Drawing.Color.FromArgb(Alpha, ColorTranslator.FromHtml(value));
                    }
                }
                catch (Exception)
                {
                    // Any unparsable string resets to opaque black, which also discards any
                    // earlier alpha.
                    m_color = System.Drawing.Color.Black;
                }
            }
        }

        [XmlAttribute]
        public byte Alpha
        {
            get
            {
                return m_color.A;
            }
            set
            {
                // Skipping an unchanged alpha keeps a named color from being rebuilt as a plain
                // ARGB value.
                if (value != m_color.A)
                {
                    m_color = System.Drawing.Color.FromArgb(value, m_color);
                }
            }
        }

        #endregion
    }
}
