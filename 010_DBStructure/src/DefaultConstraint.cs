/*
 * Models a named default value for a column and converts it to and from a DefaultConstraint XML
 * element. The name is an attribute and the value sits in a CDATA child named Value, and
 * CreateFromXmlNode reads that same element shape back.
 */
using System;
using System.Xml;

namespace DBStructure
{
    public class DefaultConstraint : DBObject
    {
        public string Value;

        public const string TagatColumn = "Column";

        public const string TagatValue = "Value";

        public const string TagDefaultConstraint = "DefaultConstraint";

        public DefaultConstraint()
        {
        }
        public DefaultConstraint(string name, string constrValue)
        {
            base.Name = name;
            this.Value = constrValue;
        }
        public static DefaultConstraint CreateFromXmlNode(XmlNode dcNode)
        {
            if ((dcNode == null) || (dcNode.Name != "DefaultConstraint"))
            {
                return null;
            }
            // Reads the value from the element's first child node, whatever its name, so the Value
            // child written by GetXmlNode must come first.
            return new DefaultConstraint { Name = DBObject.GetNodeAttributeValue(dcNode, NameStr), Value = dcNode.ChildNodes[0].InnerText };
        }

        public override string GetTypeName()
        {
            return TagDefaultConstraint;
        }

        public override XmlNode GetXmlNode(XmlDocument doc)
        {
            XmlElement node = doc.CreateElement("DefaultConstraint");
            DBObject.AppendXmlAttribute(node, NameStr, base.Name);
            DBObject.AppendCDATANode(node, "Value", Value);
            return node;
        }

        public override bool IsObjectEquals(DBObject obj)
        {
            return ((base.Name == ((DefaultConstraint)obj).Name) && (Value == ((DefaultConstraint)obj).Value));
        }

        /// <summary>
        /// Only the table part is upper-cased: table orders and column Id give DF_ORDERS_Id.
        /// </summary>
        public static string MakeDFName(string table, string column)
        {
            return "DF_" + (table.ToUpper()) + "_" + column;
        }
    }
}
