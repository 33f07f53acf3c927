/*
 * Represents a table's primary key: its name, a clustered flag and its IndexColumn list, read from
 * and written to a PrimaryKey element. Unlike Index, the name is stored as read, and it takes part
 * in equality.
 */
using System;
using System.Collections;
using System.Xml;

namespace DBStructure
{
    public class PrimaryKey : DBObject
    {
        public int Clustered;
        public ArrayList IndexColumns = new ArrayList();

        public const string TagatClustered = "Clustered";

        public const string TagPrimaryKey = "PrimaryKey";

        public static PrimaryKey CreateFromXmlNode(XmlNode pkNode)
        {
            if ((pkNode == null) || (pkNode.Name != "PrimaryKey"))
            {
                return null;
            }
            PrimaryKey primaryKey = new PrimaryKey {
                Name = GetNodeAttributeValue(pkNode, NameStr)
            };
            string cl = GetNodeAttributeValue(pkNode, "Clustered");
            // Clustered stays 0 when the attribute is absent or empty; any other text goes through
            // int.Parse, which throws on non-numbers.
            if ((cl != null) && (cl.Length > 0))
                primaryKey.Clustered = int.Parse(cl);
            // Child elements that IndexColumn does not accept come back null and are skipped.
            foreach (XmlNode node in pkNode.SelectNodes(MapColumn))
            {
                IndexColumn indexColumn = IndexColumn.CreateFromXmlNode(node);
                if (indexColumn != null)
                {
                    primaryKey.IndexColumns.Add(indexColumn);
                }
            }
            return primaryKey;
        }

        public override string GetTypeName()
        {
            return TagPrimaryKey;
        }

        public override XmlNode GetXmlNode(XmlDocument doc)
        {
            XmlNode node = doc.CreateElement("PrimaryKey");
            DBObject.AppendXmlAttribute(node, NameStr, base.Name);
            DBObject.AppendXmlAttribute(node, "Clustered", Clustered);
            foreach (IndexColumn indexColumn in IndexColumns)
            {
                node.AppendChild(indexColumn.GetXmlNode(doc));
            }
            return node;
        }

        public override bool IsObjectEquals(DBObject obj)
        {
            PrimaryKey primaryKey = (PrimaryKey)obj;
            // Name, Clustered and the column count must match first; then each column is found in
            // the other key by name and compared, and list order is not checked.
            if ((base.Name == primaryKey.Name) && (Clustered == primaryKey.Clustered) && (IndexColumns.Count == primaryKey.IndexColumns.Count))
            {
                foreach (IndexColumn indexColumn in IndexColumns)
                {
                    IndexColumn objIndexColumn = (IndexColumn) DBObject.FindDBObject(primaryKey.IndexColumns, indexColumn.Name);
                    if ((objIndexColumn == null) || (!IsEquals(indexColumn, objIndexColumn)))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public static string MakePKName(string table)
        {
            // The whole result is upper-cased: orders gives PK_ORDERS.
            return ("PK_" + table).ToUpper();
        }
    }
}
