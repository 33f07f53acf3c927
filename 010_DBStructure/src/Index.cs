/*
 * Represents a table index with clustered and unique flags and an ordered list of IndexColumn
 * entries, read from and written to an Index XML element. Its name is not stored but computed from
 * the owning Table and the column names. Table must therefore be set, as Table.AddIndex does,
 * before the name or the XML is produced. Equality compares the owning table, the flags and the
 * columns.
 */
using System;
using System.Collections;
using System.Xml;

namespace DBStructure
{
    public class Index : DBObject
    {
        public int Clustered;
        /// <summary>
        /// Holds IndexColumn objects; their order sets the order of the parts in Name and in the
        /// written XML.
        /// </summary>
        public ArrayList IndexColumns = new ArrayList();
        public int Unique;

        public const string TagatClustered = "Clustered";
        public const string TagatUnique = "Unique";

        public const string tagIndex = "Index";

        /// <summary>
        /// Back-reference set by Table.AddIndex; Name reads TableName from it.
        /// </summary>
        public Table Table;

        public override string Name
        {
            get
            {
                // Unique 1 on table Orders with columns A and B gives UQ_Orders_A_B. Any other
                // Unique value gives the IX prefix, and with no columns the result is just
                // IX_Orders. The schema is not included.
                var unique = "";
                if (Unique == 1)
                    unique = "UQ";
                else
                    unique = "IX";
                var cols = string.Empty;
                foreach(IndexColumn IndexColumn in IndexColumns)
                    cols += "_" + IndexColumn.Name;
                return unique + "_" + Table.TableName + cols;
            }
        }

        public static Index CreateFromXmlNode(XmlNode indNode)
        {
            if ((indNode == null) || (indNode.Name != "Index"))
            {
                return null;
            }
            // The Name attribute read here is assigned, but the getter above computes its value
            // from Table and the columns.
            Index index = new Index {
                Name = GetNodeAttributeValue(indNode, NameStr)
            };
            string cl = GetNodeAttributeValue(indNode, "Clustered");
            if ((cl != null) && (cl.Length > 0))
                index.Clustered = int.Parse(cl);
            cl = GetNodeAttributeValue(indNode, "Unique");
            if ((cl != null) && (cl.Length > 0))
                index.Unique = int.Parse(cl);
            
            foreach (XmlNode node in indNode.SelectNodes(MapColumn))
            {
                IndexColumn indexColumn = IndexColumn.CreateFromXmlNode(node);
                if (indexColumn != null)
                {
                    index.IndexColumns.Add(indexColumn);
                }
            }
            return index;
        }

        public override string GetTypeName()
        {
            return "Index";
        }

        public override XmlNode GetXmlNode(XmlDocument doc)
        {
            XmlNode node = doc.CreateElement("Index");
            DBObject.AppendXmlAttribute(node, NameStr, Name);
            DBObject.AppendXmlAttribute(node, "Unique", Unique);
            DBObject.AppendXmlAttribute(node, "Clustered", Clustered);
            foreach (IndexColumn indexColumn in IndexColumns)
            {
                node.AppendChild(indexColumn.GetXmlNode(doc));
            }
            return node;
        }

        public override bool IsObjectEquals(DBObject obj)
        {
            Index index = (Index)obj;
            // The tables count as the same when both are null or their TableName values match;
            // Name is not compared because it is built from the table and column names checked
            // here.
            if (((Table == null) == (index.Table == null)) &&
                ((Table == null) || (Table.TableName == index.Table.TableName)) && (Clustered == index.Clustered) && 
                (Unique == index.Unique) && (IndexColumns.Count == index.IndexColumns.Count))
            {
                // The counts are already equal; each own column is looked up in the other list by
                // name and compared, and list order is not checked.
                foreach (IndexColumn indexColumn in IndexColumns)
                {
                    IndexColumn objIndexColumn = (IndexColumn) DBObject.FindDBObject(index.IndexColumns, indexColumn.Name);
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

    }
}
