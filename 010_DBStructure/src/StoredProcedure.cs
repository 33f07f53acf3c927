/*
 * Holds a stored procedure's name and body text and maps it to a StoredProcedure element with the
 * body in a CDATA child named Text; equality needs both name and text to match.
 */
using System.Xml;

namespace DBStructure
{
    public class StoredProcedure : DBObject
    {
        public string Text;

        public const string TagatText = "Text";
        public const string TagStoredProcedure = "StoredProcedure";

        public static StoredProcedure CreateFromXmlNode(XmlNode spNode)
        {
            if ((spNode == null) || (spNode.Name != TagStoredProcedure))
            {
                return null;
            }
            // The body comes from the first child node, whatever its name, so the Text element
            // must stay first.
            return new StoredProcedure { Name = DBObject.GetNodeAttributeValue(spNode, NameStr), Text = spNode.ChildNodes[0].InnerText };
        }

        public override string GetTypeName()
        {
            return TagStoredProcedure;
        }

        public override XmlNode GetXmlNode(XmlDocument doc)
        {
            XmlElement node = doc.CreateElement(TagStoredProcedure);
            AppendXmlAttribute(node, NameStr, base.Name);
            AppendCDATANode(node, "Text", Text);
            return node;
        }

        public override bool IsObjectEquals(DBObject obj)
        {
            return ((base.Name == ((StoredProcedure)obj).Name) && (Text == ((StoredProcedure)obj).Text));
        }
    }
}
