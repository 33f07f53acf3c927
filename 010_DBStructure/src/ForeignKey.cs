/*
 * Describes a foreign key from one column to a referenced table column, including cascade flags,
 * and serializes it to and from a ForeignKey XML element that keeps everything in attributes. A
 * key built for dropping carries only the name and optional short name, and GetXmlNode writes just
 * those. Long names get a ShortName from MakeFKShortName, and MakeFKName builds names in the FK_
 * pattern.
 */
using System;
using System.Xml;

using VCLib.SDProcessing;

namespace DBStructure
{
    public class ForeignKey : DBObject
    {
        /// <summary>
        /// Cascade flags are stored as integers and stay 0 when the XML attribute is absent or
        /// empty.
        /// </summary>
        public int CascadeDelete;
        public int CascadeUpdate;
        public string Column;
        public string Table;
        public string TableSchema;
        public string TableColumn;

        public const string TagatCascadeDelete = "CascadeDelete";

        public const string TagatCascadeUpdate = "CascadeUpdate";

        public const string TagatColumn = "Column";

        public const string TagatTable = "Table";

        public const string TagatTableColumn = "TableColumn";

        public const string TagForeignKey = "ForeignKey";

        /// <summary>
        /// Set only through the constructor, so keys from CreateFromXmlNode keep false and have
        /// their full details written.
        /// </summary>
        private bool isForDrop;

        public ForeignKey()
        { }
        public ForeignKey(string name, string table, string tableSchema, string tableColumn, string column, bool isForDrop = false)
        {
            Name = name;
            ShortName = MakeFKShortName(name);
            // For a drop only the name matters, so the target fields are left null.
            if (!isForDrop)
            {
                Table = table;
                TableSchema = tableSchema;
                TableColumn = tableColumn;
                Column = column;
            }
            this.isForDrop = isForDrop;
        }

        public static ForeignKey CreateFromXmlNode(XmlNode fkNode)
        {
            if ((fkNode == null) || (fkNode.Name != "ForeignKey"))
            {
                return null;
            }
            ForeignKey fk = new ForeignKey();
            fk.Name = GetNodeAttributeValue(fkNode, NameStr);
            string sn = GetNodeAttributeValue(fkNode, ShortNameStr);
            // An empty short name becomes null, so GetXmlNode leaves the attribute out again.
            fk.ShortName = string.IsNullOrEmpty(sn) ? null : sn;
            fk.Column = GetNodeAttributeValue(fkNode, "Column");
            fk.Table = GetNodeAttributeValue(fkNode, "Table");
            fk.TableSchema = GetNodeAttributeValue(fkNode, "TableSchema");
            fk.TableColumn = GetNodeAttributeValue(fkNode, "TableColumn");
            string cd = GetNodeAttributeValue(fkNode, "CascadeDelete");
            if ((cd != null) && (cd.Length > 0))
                fk.CascadeDelete = int.Parse(cd);
            cd = GetNodeAttributeValue(fkNode, "CascadeUpdate");
            if ((cd != null) && (cd.Length > 0))
                fk.CascadeUpdate = int.Parse(cd);
            return fk;
        }

        public override string GetTypeName()
        {
            return TagForeignKey;
        }

        public override XmlNode GetXmlNode(XmlDocument doc)
        {
            XmlNode node = doc.CreateElement("ForeignKey");
            AppendXmlAttribute(node, NameStr, Name);
            if (ShortName != null)
            {
                AppendXmlAttribute(node, ShortNameStr, ShortName);
            }
            if (!isForDrop)
            {
                AppendXmlAttribute(node, "Column", Column);
                AppendXmlAttribute(node, "Table", Table);
                AppendXmlAttribute(node, "TableSchema", TableSchema);
                AppendXmlAttribute(node, "TableColumn", TableColumn);
                AppendXmlAttribute(node, "CascadeDelete", CascadeDelete);
                AppendXmlAttribute(node, "CascadeUpdate", CascadeUpdate);
            }
            return node;
        }

        public bool IsEqualTo(string table, string tableColumn, string column)
        {
            // Compares Table, TableColumn and Column, in that order, against the arguments; the
            // schema is not part of the match.
            return DBSHelper.IsEqualsStringArrays(new string[] { Table, TableColumn, Column }, new string[] { table, tableColumn, column });
        }

        public override bool IsObjectEquals(DBObject obj)
        {
            var objFk = (ForeignKey)obj;
            // ShortName and TableSchema are not compared, so keys that differ only in those count
            // as equal; obj must be a ForeignKey or the cast throws.
            return (Name == objFk.Name)
                && (Table == objFk.Table)
                && (TableColumn == objFk.TableColumn)
                && (Column == objFk.Column)
                && (CascadeDelete == objFk.CascadeDelete)
                && (CascadeUpdate == objFk.CascadeUpdate);
        }

        public static string MakeFKName(string table, string refTable, string refColumn)
        {
            // The table and referenced table are upper-cased but the column keeps its case:
            // orders, customers and Id give FK_ORDERS_CUSTOMERS_Id.
            return ("FK_" + table + "_" + refTable).ToUpper() + "_" + refColumn;
        }

        public static string MakeFKShortName(string name)
        {
            // Names of up to 63 characters need no short form and get null; a name of 64
            // characters or more goes to U.GetShortName with 63.
            if (name.Length < 64) return null;
            return U.GetShortName(name, 63);
        }
    }
}
