/*
 * Represents a unique constraint over one or more IndexColumn entries, with a key column name and
 * a nullability flag, stored in a UniqueConstraint element. The flag is written as 1 or 0 and read
 * back by comparing it to 1. Equality, which Table.GetUniqueConstraint uses for lookup, looks only
 * at the name and the columns.
 */
using System;
using System.Collections;
using System.Xml;
using VCLib.SDProcessing;
namespace DBStructure {
    public class UniqueConstraint : DBObject {
        public const string TagUniqueConstraint = "UniqueConstraint";

        public string KeyColumn;
        public bool IsColumnNullable;
        public ArrayList UCColumns = new ArrayList();

        public static UniqueConstraint CreateFromXmlNode(XmlNode ucNode) {
            if(ucNode == null || ucNode.Name != TagUniqueConstraint) {
                return null;
            }
            var constraint = new UniqueConstraint {
                Name = GetNodeAttributeValue(ucNode, NameStr),
                KeyColumn = GetNodeAttributeValue(ucNode, "KeyColumn"),
                IsColumnNullable = int.Parse(GetNodeAttributeValue(ucNode, "IsColumnNullable")) == 1
            };
            
            foreach(XmlNode node in ucNode.SelectNodes(MapColumn)) {
                IndexColumn indexColumn = IndexColumn.CreateFromXmlNode(node);
                if(indexColumn != null) {
                    constraint.UCColumns.Add(indexColumn);
                }
            }
            
            return constraint;
        }
        
        public override string GetTypeName() {
            return TagUniqueConstraint;
        }

        public override XmlNode GetXmlNode(XmlDocument doc) {
            XmlNode node = doc.CreateElement(TagUniqueConstraint);
            AppendXmlAttribute(node, NameStr, base.Name);
            AppendXmlAttribute(node, "KeyColumn", KeyColumn);
            AppendXmlAttribute(node, "IsColumnNullable", IsColumnNullable ? 1 : 0);
            foreach(IndexColumn indexColumn in UCColumns) {
                node.AppendChild(indexColumn.GetXmlNode(doc));
            }
            
            return node;
        }
        
        public override bool IsObjectEquals(DBObject obj) {
            var constraint = (UniqueConstraint)obj;
            // KeyColumn and IsColumnNullable are not compared; once the counts agree, columns are
            // matched by name through FindDBObject, and list order is not checked.
            if(Name == constraint.Name && UCColumns.Count == constraint.UCColumns.Count) {
                foreach (IndexColumn indexColumn in UCColumns) {
                    var objIndexColumn = (IndexColumn) FindDBObject(constraint.UCColumns, indexColumn.Name);
                    if(objIndexColumn == null || !IsEquals(indexColumn, objIndexColumn)) {
                        return false;
                    }
                }
                return true;
            }
            else {
                return false;
            }
        }

        public static string MakeUQName(string table, string column) {
            // Only the table part is upper-cased: orders and Id give UQ_ORDERS_Id.
            return "UQ_" + table.ToUpper() + "_" + column;
        }

    }
}
