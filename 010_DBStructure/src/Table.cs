/*
 * Models one table of a database structure together with the changes pending for it. Besides its
 * columns, primary key, foreign keys, indexes and check and unique constraints, it holds columns
 * to add, alter or drop, columns to convert to reference tables and foreign keys to drop.
 * CreateFromXmlNode fills each list from a fixed child path of a Table element, and GetXmlNode
 * writes the same groups back, leaving out any that are empty. Name joins schema and table with a
 * dot, and indexes are added only through AddIndex so each one points back to its table.
 */
using System;
using System.Collections;
using System.Xml;

namespace DBStructure
{
    public class Table : DBObject
    {
        /// <summary>
        /// Null unless a PrimaryKey element was read or a key is assigned.
        /// </summary>
        public PrimaryKey PK;
        /// <summary>
        /// These are untyped lists; the foreach loops in GetXmlNode cast each entry, so an entry of
        /// another type would throw there.
        /// </summary>
        public ArrayList CheckConstraints = new ArrayList();
        public ArrayList Columns = new ArrayList();
        public ArrayList ForeignKeys = new ArrayList();
        /// <summary>
        /// Private so that entries go through AddIndex, which sets each index's Table; Index.Name
        /// needs that link.
        /// </summary>
        private ArrayList indexes = new ArrayList();

        /// <summary>
        /// Set only inside this class; together the two make up Name.
        /// </summary>
        public string SchemaName
        { get; private set; }
        public string TableName
        { get; private set; }

        /// <summary>
        /// Used only by CreateFromXmlNode, which sets both names through the object initializer and
        /// then builds Name itself.
        /// </summary>
        private Table()
        { }

        public const string TagCheckConstraints = "CheckConstraints";
        public const string TagColumns = "Columns";
        public const string TagDefaultConstraints = "DefaultConstraints";
        public const string TagForeignKeys = "ForeignKeys";
        public const string TagIndexes = "Indexes";
        public const string TagTable = "Table";
        public const string TagUniqueConstraints = "UniqueConstraints";

        public Table(string tableName, string schemaName)
        {
            TableName = tableName;
            SchemaName = schemaName;
            // Schema dbo and table Orders give the Name dbo.Orders, which IsEqualTo compares
            // against.
            base.Name = string.Format("{0}.{1}", schemaName, tableName);
        }
        
        public static Table CreateFromXmlNode(XmlNode tableNode)
        {
            if ((tableNode == null) || (tableNode.Name != "Table"))
            {
                return null;
            }
            // The table name comes from the Name attribute and the schema from a Schema attribute,
            // matching what GetXmlNode writes.
            Table table = new Table {
                TableName = GetNodeAttributeValue(tableNode, NameStr),
                SchemaName = GetNodeAttributeValue(tableNode, "Schema")
            };
            table.Name = string.Format("{0}.{1}", table.SchemaName, table.TableName);
            var select = "Columns/Column";
            // Each group below is read from a fixed container/child path; elements that the
            // matching factory rejects come back null and are skipped.
            foreach (XmlNode node in tableNode.SelectNodes(select))
            {
                Column column = Column.CreateFromXmlNode(node);
                if (column != null)
                {
                    table.Columns.Add(column);
                }
            }
            select = "AddColumns/Column";
            foreach (XmlNode node in tableNode.SelectNodes(select))
            {
                Column column = Column.CreateFromXmlNode(node);
                if (column != null)
                {
                    // AddColumns and the other lists declared at the end of the class are
                    // initialized before any constructor body runs, so they already exist here.
                    table.AddColumns.Add(column);
                }
            }
            select = "AlterColumns/Column";
            foreach (XmlNode node in tableNode.SelectNodes(select))
            {
                Column column = Column.CreateFromXmlNode(node);
                if (column != null)
                {
                    table.AlterColumns.Add(column);
                }
            }
            select = "DropColumns/Column";
            foreach (XmlNode node in tableNode.SelectNodes(select))
            {
                Column column = Column.CreateFromXmlNode(node);
                if (column != null)
                {
                    table.DropColumns.Add(column);
                }
            }

            select = "ConvertsToRefTable/ConvertToRefTable";
            foreach (XmlNode node in tableNode.SelectNodes(select))
            {
                ConvertToRefTable convert = ConvertToRefTable.CreateFromXmlNode(node);
                if (convert != null)
                {
                    table.ConvertsToRefTable.Add(convert);
                }
            }
            
            select = "ForeignKeys/ForeignKey";
            foreach (XmlNode node in tableNode.SelectNodes(select))
            {
                ForeignKey fk = ForeignKey.CreateFromXmlNode(node);
                if (fk != null)
                {
                    table.ForeignKeys.Add(fk);
                }
            }
            // Only the first PrimaryKey child is used.
            XmlNode pkNode = tableNode.SelectSingleNode("PrimaryKey");
            if (pkNode != null)
            {
                table.PK = PrimaryKey.CreateFromXmlNode(pkNode);
            }
            select = "Indexes/Index";
            foreach (XmlNode node in tableNode.SelectNodes(select))
            {
                Index index = Index.CreateFromXmlNode(node);
                if (index != null)
                {
                    // Goes through AddIndex rather than the list, so each index gets its Table
                    // link.
                    table.AddIndex(index);
                }
            }
            select = "CheckConstraints/CheckConstraint";
            foreach (XmlNode node in tableNode.SelectNodes(select))
            {
                CheckConstraint ck = CheckConstraint.CreateFromXmlNode(node);
                if (ck != null)
                {
                    table.CheckConstraints.Add(ck);
                }
            }
            select = "UniqueConstraints/UniqueConstraint";
            foreach (XmlNode node in tableNode.SelectNodes(select))
            {
                UniqueConstraint uc = UniqueConstraint.CreateFromXmlNode(node);
                if (uc != null)
                {
                    table.UniqueConstraints.Add(uc);
                }
            }
            select = "DropForeignKeys/ForeignKey";
            foreach (XmlNode node in tableNode.SelectNodes(select))
            {
                ForeignKey fk = ForeignKey.CreateFromXmlNode(node);
                if (fk != null)
                {
                    table.DropForeignKeys.Add(fk);
                }
            }
            // None of the returned table's lists is null, but PK stays null when no PrimaryKey
            // child exists.
            return table;
        }

        public Column GetColumnByName(string name)
        {
            // A null or empty name returns null without scanning; otherwise the first column
            // accepted by IsEqualToByName is returned.
            if (!string.IsNullOrEmpty(name))
            {
                foreach (Column column in Columns)
                {
                    if (column.IsEqualToByName(name)) {
                        return column;
                    }
                }
            }
            return null;
        }

        public ForeignKey GetForeignKey(string table, string tableColumn, string column)
        {
            // Returns the first key whose Table, TableColumn and Column match, or null; the schema
            // plays no part.
            foreach (ForeignKey key in ForeignKeys)
            {
                if (key.IsEqualTo(table, tableColumn, column))
                {
                    return key;
                }
            }
            return null;
        }

        public ForeignKey GetDropForeignKey(string table, string tableColumn, string column)
        {
            // Uses the same match as GetForeignKey, but over the keys queued for dropping.
            foreach (ForeignKey fKey in DropForeignKeys)
            {
                if (fKey.IsEqualTo(table, tableColumn, column))
                {
                    return fKey;
                }
            }
            return null;
        }

        public UniqueConstraint GetUniqueConstraint(UniqueConstraint constraint) {
            foreach (UniqueConstraint uniqueConstraint in UniqueConstraints) {
                // Matches by name and column set through UniqueConstraint.IsObjectEquals, and
                // returns the instance held by this table rather than the argument.
                if (uniqueConstraint.IsObjectEquals(constraint)) {
                    return uniqueConstraint;
                }
            }
            return null;
        }

        public override string GetTypeName()
        {
            return TagTable;
        }

        public override XmlNode GetXmlNode(XmlDocument doc)
        {
            XmlNode node = doc.CreateElement(TagTable);
            // The plain table name is written, not Name, because the schema goes in its own
            // attribute; CreateFromXmlNode rebuilds Name from both.
            DBObject.AppendXmlAttribute(node, NameStr, TableName);
            DBObject.AppendXmlAttribute(node, "Schema", SchemaName);
            // A group is written only when it has entries, so an empty list leaves no container
            // element, and reading the XML back gives an empty list again.
            if (Columns.Count > 0)
            {
                XmlNode node2 = DBObject.AppendXmlElement(node, TagColumns);
                foreach (Column column in Columns)
                {
                    node2.AppendChild(column.GetXmlNode(doc));
                }
            }
            // The primary key is written directly under the table, with no container element.
            if (PK != null)
            {
                node.AppendChild(PK.GetXmlNode(doc));
            }
            if (AddColumns.Count > 0)
            {
                XmlNode node3 = DBObject.AppendXmlElement(node, "AddColumns");
                foreach (Column column in AddColumns)
                {
                    node3.AppendChild(column.GetXmlNode(doc));
                }
            }
            if (AlterColumns.Count > 0)
            {
                XmlNode node4 = DBObject.AppendXmlElement(node, "AlterColumns");
                foreach (Column column in AlterColumns)
                {
                    node4.AppendChild(column.GetXmlNode(doc));
                }
            }
            if (DropColumns.Count > 0)
            {
                XmlNode node5 = DBObject.AppendXmlElement(node, "DropColumns");
                foreach (Column column in DropColumns)
                {
                    node5.AppendChild(column.GetXmlNode(doc));
                }
            }
            if (ConvertsToRefTable.Count > 0)
            {
                // This container name matches the ConvertsToRefTable path that CreateFromXmlNode
                // reads.
                XmlNode node6 = DBObject.AppendXmlElement(node, "ConvertsToRefTable");
                foreach (ConvertToRefTable convert in ConvertsToRefTable)
                {
                    node6.AppendChild(convert.GetXmlNode(doc));
                }
            }
            
            if (ForeignKeys.Count > 0)
            {
                XmlNode node7 = DBObject.AppendXmlElement(node, TagForeignKeys);
                foreach (ForeignKey key in ForeignKeys)
                {
                    node7.AppendChild(key.GetXmlNode(doc));
                }
            }
            if (indexes.Count > 0)
            {
                XmlNode node8 = DBObject.AppendXmlElement(node, TagIndexes);
                // Each Index writes its computed name, so every index needs its Table set, which
                // AddIndex does.
                foreach (Index index in indexes)
                {
                    node8.AppendChild(index.GetXmlNode(doc));
                }
            }
            if (UniqueConstraints.Count > 0) {
                var uniquesNode = AppendXmlElement(node, TagUniqueConstraints);
                foreach (UniqueConstraint constraint in UniqueConstraints) {
                    uniquesNode.AppendChild(constraint.GetXmlNode(doc));
                }
            }
            if (CheckConstraints.Count > 0) {
                var chksNode = AppendXmlElement(node, TagCheckConstraints);
                foreach (CheckConstraint constraint in CheckConstraints) {
                    chksNode.AppendChild(constraint.GetXmlNode(doc));
                }
            }
            if (DropForeignKeys.Count > 0) {
                var fKeysNode = AppendXmlElement(node, "DropForeignKeys");
                foreach (ForeignKey key in DropForeignKeys) {
                    fKeysNode.AppendChild(key.GetXmlNode(doc));
                }
            }
            return node;
        }

        public bool IsEqualTo(Table table)
        {
            // Compares the full schema-qualified names.
            return IsEqualTo(table.Name);
        }

        public bool IsEqualTo(string name)
        {
            return DBSHelper.IsEqualsStrings(Name, name);
        }

        public void AddIndex(Index index)
        {
            // The back-reference is set before the index is stored, so its Name can be computed
            // from this table.
            index.Table = this;
            indexes.Add(index);
        }

        /// <summary>
        /// Pending changes for the table; each list is read from and written to its own container
        /// element and is left out of the XML when empty.
        /// </summary>
        public ArrayList AddColumns = new ArrayList();
        public ArrayList AlterColumns = new ArrayList();
        public ArrayList DropColumns = new ArrayList();
        public ArrayList ConvertsToRefTable = new ArrayList();
        public ArrayList DropForeignKeys = new ArrayList();
        public ArrayList UniqueConstraints = new ArrayList();
    }
}
