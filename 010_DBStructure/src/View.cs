/*
 * Holds a view's name and defining text and maps it to a View element with the text in a CDATA
 * child named Text; views are equal only when both name and text match.
 */
using System.Xml;

namespace DBStructure {
    public class View : DBObject {

        public const string TagatText = "Text";
        public const string TagView = "View";

        public string Text;

        public static View CreateFromXmlNode(XmlNode viewNode) {
            if(viewNode == null || viewNode.Name != TagView) {
                return null;
            }
            
            // The text is taken from the first child node, so the Text element written by
            // GetXmlNode must come first.
            return new View {
                Name = GetNodeAttributeValue(viewNode, NameStr),
                Text = viewNode.ChildNodes[0].InnerText
            };
        }
        
        public override string GetTypeName() {
            return TagView;
        }

        public override XmlNode GetXmlNode(XmlDocument doc) {
            XmlElement node = doc.CreateElement(TagView);
            AppendXmlAttribute(node, NameStr, base.Name);
            AppendCDATANode(node, "Text", Text);
            
            return node;
        }
        
        public override bool IsObjectEquals(DBObject obj) {
            return (base.Name == ((View) obj).Name) && (Text == ((View) obj).Text);
        }
    }
}
