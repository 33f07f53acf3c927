/*
 * Represents one column of an index, primary key or unique constraint: a name plus a Sorting
 * value, stored as attributes of a Column element. Equality needs both the name and the sorting to
 * match.
 */
using System.Xml;

namespace DBStructure
{
    public class IndexColumn : DBObject
    {
        public string Sorting;

        public const string ASC = "ASC";

        public const string DESC = "DESC";

        public const string SORTING = "Sorting";
        public const string COLUMN = "Column";

        public static IndexColumn CreateFromXmlNode(XmlNode indcolNode)
        {
            if ((indcolNode == null) || (indcolNode.Name != "Column"))
            {
                return null;
            }
            // Sorting is taken as written in the attribute and is not checked against ASC or DESC.
            return new IndexColumn { Name = DBObject.GetNodeAttributeValue(indcolNode, NameStr), Sorting = DBObject.GetNodeAttributeValue(indcolNode, SORTING) };
        }

        public override string GetTypeName()
        {
            return COLUMN;
        }

        public override XmlNode GetXmlNode(XmlDocument doc)
        {
            XmlElement node = doc.CreateElement(COLUMN);
            DBObject.AppendXmlAttribute(node, NameStr, base.Name);
            DBObject.AppendXmlAttribute(node, SORTING, Sorting);
            return node;
        }

        public override bool IsObjectEquals(DBObject obj)
        {
            IndexColumn indCol = (IndexColumn)obj;
            return ((base.Name == indCol.Name) && (Sorting == indCol.Sorting));
        }
    }
}
