// Stand-in for the XML runtime's schema value types (namespace Altova.Types): each parses its text and
// gives it back through ToString.
using System.Globalization;

namespace Altova.Types
{
    public class SchemaString
    {
        readonly string value;

        public SchemaString(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }
    }

    public class SchemaLong
    {
        readonly long value;

        public SchemaLong(string text)
        {
            value = long.Parse(text.Trim(), CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class SchemaDecimal
    {
        readonly decimal value;

        public SchemaDecimal(string text)
        {
            value = decimal.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class SchemaBoolean
    {
        readonly bool value;

        public SchemaBoolean(string text)
        {
            value = System.Xml.XmlConvert.ToBoolean(text.Trim());
        }

        public override string ToString()
        {
            return value ? "true" : "false";
        }
    }
}
