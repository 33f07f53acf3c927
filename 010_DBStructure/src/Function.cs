/*
 * Holds a database function's name and source text and maps it to a Function element with the text
 * in a CDATA child; two functions are equal only when both name and text match.
 */
using System.Xml;

namespace DBStructure
{
    public class Function : DBObject
    {
        public string Text;

        public const string TagatText = "Text";

        public const string TagFunction = "Function";

        public static Function CreateFromXmlNode(XmlNode funcNode)
        {
            if ((funcNode == null) || (funcNode.Name != "Function"))
            {
                return null;
            }
            // The text comes from the first child node, so the Text element written by GetXmlNode
            // must stay first.
            return new Function { Name = DBObject.GetNodeAttributeValue(funcNode, NameStr), Text = funcNode.ChildNodes[0].InnerText };
        }

        public override string GetTypeName()
        {
            return TagFunction;
        }

        public override XmlNode GetXmlNode(XmlDocument doc)
        {
            XmlElement node = doc.CreateElement("Function");
            AppendXmlAttribute(node, NameStr, base.Name);
            AppendCDATANode(node, "Text", Text);
            return node;
        }

        public override bool IsObjectEquals(DBObject obj)
        {
            return ((base.Name == ((Function)obj).Name) && (Text == ((Function)obj).Text));
        }
    }
}
