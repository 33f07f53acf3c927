/*
 * Represents a database schema known only by name, stored as the Name attribute of a Schema
 * element; two schemas are equal when their names are equal.
 */
using System.Xml;

namespace DBStructure
{
    public class Schema : DBObject
    {
        /// <summary>
        /// There is no parameterless constructor, so CreateFromXmlNode builds the object through
        /// this one.
        /// </summary>
        public Schema(string name)
        {
            base.Name = name;
        }
        public static Schema CreateFromXmlNode(XmlNode schemaNode)
        {
            if ((schemaNode == null) || (schemaNode.Name != "Schema"))
            {
                return null;
            }
            return new Schema(DBObject.GetNodeAttributeValue(schemaNode, NameStr));
        }

        public override string GetTypeName()
        {
            return "Schema";
        }

        public override XmlNode GetXmlNode(XmlDocument doc)
        {
            XmlElement node = doc.CreateElement("Schema");
            DBObject.AppendXmlAttribute(node, NameStr, base.Name);
            return node;
        }

        public override bool IsObjectEquals(DBObject obj)
        {
            Schema schema = (Schema)obj;
            if (base.Name == schema.Name)
            {
                return true;
            }
            return false;
        }
    }
}
