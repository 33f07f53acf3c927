/*
 * Models one database: its name, server, type and character set, plus collections of types,
 * schemas, tables, views, stored procedures and functions. CreateFromXmlNode fills these from the
 * child sections of a Database element, and GetXmlNode writes them back, emitting a section only
 * when its collection is non-empty. Tables are keyed by name in a sorted dictionary, so lookups go
 * through the key and output is ordered by name. The other collections keep insertion order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
using PriteTra.Description;
using VCLib.Expressions.Enums;

namespace DBStructure
{
	/// <summary>
	/// Описывает БД
	/// </summary>
	public class Database: DBObject
	{
		public string DatabaseType;
		public ArrayList Functions;
		public string Server;
		public ArrayList StoredProcedures;
		/// <summary>
		/// Keyed by Table.Name with the default string comparer, which is case-sensitive. Adding a
		/// second table with an equal name throws.
		/// </summary>
		public SortedDictionary<string, Table> Tables;
		public const string TagatServer = "Server";
		public const string TagDatabase = "Database";
		public const string TagFunctions = "Functions";
		public const string TagStoredProcedures = "StoredProcedures";
		public const string TagTables = "Tables";
		public const string TagTypes = "Types";
		public const string TagViews = "Views";
		public const string TypeMSSQL2000 = "MSSQL2000";
		public const string TypeORACLE = "ORACLE";
		public const string CharacterSetStr = "CharacterSet";

		public ArrayList Types;
		public ArrayList Views;
		public ArrayList Schemas;
        #region Конструкторы
        
		public Database()
		{
			// Every constructor creates all collections, so serialization and the lookup methods
			// iterate without null checks.
			Types = new ArrayList();
			Tables = new SortedDictionary<string, Table>();
			StoredProcedures = new ArrayList();
			Views = new ArrayList();
			Functions = new ArrayList();
            Schemas = new ArrayList();
		}

		public Database(string dbName)
		{
			Types = new ArrayList();
			Tables = new SortedDictionary<string, Table>();
			StoredProcedures = new ArrayList();
			Views = new ArrayList();
			Functions = new ArrayList();
            Schemas = new ArrayList();
			Name = dbName;
		}

        /// <summary>
        /// Set by CreateFromXmlNode only when the XML has a non-empty CharacterSet attribute;
        /// otherwise it keeps the enum's default value.
        /// </summary>
        public CharacterSet CharacterSet;
		public Database(string dbName, string dbServer)
			: this(dbName)
		{
			Server = dbServer;
		}

		public Database(string dbName, string dbServer, string dbType)
			:this(dbName, dbServer)
		{
			DatabaseType = dbType;
		}
		#endregion
		/// <summary>
		/// Статический конструктор.
		/// Создаёт экземпляр класса по описанию в xml node.
		/// </summary>
		/// <param name="dbNode"></param>
		/// <returns></returns>
		public static Database CreateFromXmlNode(XmlNode dbNode)
		{
			if(dbNode == null || dbNode.Name != TagDatabase)
			{
				return null;
			}
			Database database = new Database();
			database.Name = GetNodeAttributeValue(dbNode, NameStr);
			database.Server = GetNodeAttributeValue(dbNode, TagatServer);
			database.DatabaseType = GetNodeAttributeValue(dbNode, TypeStr);
			string charSet = GetNodeAttributeValue(dbNode, CharacterSetStr);
			if(!string.IsNullOrEmpty(charSet))
			{
				// Enum.Parse here is case-sensitive and throws for text that is not a CharacterSet
				// member name.
				database.CharacterSet = (CharacterSet)Enum.Parse(typeof(CharacterSet), charSet);
			}
			string xpath = "Types/Type";
			// Each section is read through a relative XPath, and elements that a factory rejects
			// with null are skipped.
			foreach(XmlNode typeNode in dbNode.SelectNodes(xpath))
			{
				DBType newType = DBType.CreateFromXmlNode(typeNode);
				if(newType != null)
				{
					database.Types.Add(newType);
				}
			}
			xpath = "StoredProcedures/StoredProcedure";
			foreach(XmlNode spNode in dbNode.SelectNodes(xpath))
			{
				StoredProcedure sp = StoredProcedure.CreateFromXmlNode(spNode);
				if(sp != null)
				{
					database.StoredProcedures.Add(sp);
				}
			}
			xpath = "Functions/Function";
			foreach(XmlNode funcNode in dbNode.SelectNodes(xpath))
			{
				Function func = Function.CreateFromXmlNode(funcNode);
				if(func != null)
				{
					database.Functions.Add(func);
				}
			}
			xpath = "Views/View";
			foreach(XmlNode viewNode in dbNode.SelectNodes(xpath))
			{
				View view = View.CreateFromXmlNode(viewNode);
				if(view != null)
				{
					database.Views.Add(view);
				}
			}
			xpath = "Tables/Table";
			foreach(XmlNode tableNode in dbNode.SelectNodes(xpath))
			{
				Table table = Table.CreateFromXmlNode(tableNode);
				if(table != null)
				{
					// Tables.Add throws on a duplicate key, so two Table elements with the same
					// Name abort the whole read.
					database.Tables.Add(table.Name, table);
				}
			}
			xpath = "Schemas/Schema";
			foreach(XmlNode sNode in dbNode.SelectNodes(xpath))
			{
				Schema schema = Schema.CreateFromXmlNode(sNode);
				if(schema != null)
				{
					database.Schemas.Add(schema);
				}
			}
			return database;
		}

		public ArrayList GetReferencedFKs(string refTable, string refColumn)
		{
			ArrayList rez = new ArrayList();
			foreach(Table t in Tables.Values)
			{
				foreach(ForeignKey fk in t.ForeignKeys)
				{
					// Matches foreign keys whose referenced table and column equal the arguments
					// exactly. The result is an empty list, never null, when none match.
					if(fk.Table == refTable && fk.TableColumn == refColumn)
					{
						rez.Add(fk);
					}
				}
			}
			return rez;
		}

		public Table GetTable(string name)
		{
			Table table;
			// A null or empty name returns null without reaching TryGetValue, which would throw on
			// a null key.
			if(!string.IsNullOrEmpty(name) && Tables.TryGetValue(name, out table))
			{
				return table;
			}
			return null;
		}

		public Table GetTable(PriteTra.Description.ITable table)
		{
			return GetTable(table.Name);
		}

		public Table GetOrCreateTable(PriteTra.Description.ITable table)
        {
			Table res;
			// Looks up by table.Name but builds the new Table from ShortName and Dbo. AddTable
			// then stores it under the resulting Table.Name.
			if (Tables.TryGetValue(table.Name, out res))
			{
				return res;
			}
			res = new Table(table.ShortName, table.Dbo);
			AddTable(res);
			return res;
        }

		public void AddTable(Table t)
        {
			// Throws ArgumentException if a table with the same name is already present.
			Tables.Add(t.Name, t);
        }

		public override string GetTypeName()
		{
			return TagDatabase;
		}

		/// <summary>
		/// создаёт xmlNode для описания структуры БД
		/// </summary>
		/// <param name="doc">XmlDocument</param>
		/// <returns></returns>
		public override XmlNode GetXmlNode(XmlDocument doc)
		{
			XmlNode dbNode = doc.CreateElement(TagDatabase);
			AppendXmlAttribute(dbNode, NameStr, Name);
			AppendXmlAttribute(dbNode, TagatServer, Server);
			AppendXmlAttribute(dbNode, TypeStr, DatabaseType);
			if(CharacterSet != CharacterSet.Undefined)
			{
				AppendXmlAttribute(dbNode, CharacterSetStr, CharacterSet.ToString());
			}
			if(Types.Count>0)
			{
				XmlNode tpNode = AppendXmlElement(dbNode, TagTypes);
				foreach(DBType dbType in Types)
				{
					tpNode.AppendChild(dbType.GetXmlNode(doc));
				}
			}
            // Sections are written in a fixed order (Types, Schemas, Tables, Views,
            // StoredProcedures, Functions), whatever order they had in the source XML.
            if (Schemas.Count > 0)
            {
                XmlNode scNode = AppendXmlElement(dbNode, "Schemas");
                foreach (Schema schema in Schemas)
                {
					scNode.AppendChild(schema.GetXmlNode(doc));
                }
            }
            if (Tables.Count>0)
			{
				XmlNode ttNode = AppendXmlElement(dbNode, TagTables);
				foreach(Table table in Tables.Values)
				{
					ttNode.AppendChild(table.GetXmlNode(doc));
				}
			}
			if(Views.Count>0)
			{
				XmlNode viewsNode = AppendXmlElement(dbNode, TagViews);
				foreach(View view in Views)
				{
					viewsNode.AppendChild(view.GetXmlNode(doc));
				}
			}
			if(StoredProcedures.Count>0)
			{
				XmlNode spNode = AppendXmlElement(dbNode, TagStoredProcedures);
				foreach(StoredProcedure sp in StoredProcedures)
				{
					spNode.AppendChild(sp.GetXmlNode(doc));
				}
			}
			if(Functions.Count>0)
			{
				XmlNode fNode = AppendXmlElement(dbNode, TagFunctions);
				foreach(Function f in Functions)
				{
					fNode.AppendChild(f.GetXmlNode(doc));
				}
			}
			return dbNode;
		}

		public bool IsEqualTo(Database db)
		{
			return IsEqualTo(db.Name, db.Server);
		}

		public bool IsEqualTo(string name)
		{
			return DBSHelper.IsEqualsStrings(Name, name);
		}

		public bool IsEqualTo(string name, string server)
		{
			// Compares server first, then name, each case-insensitively with null equal to empty.
			return DBSHelper.IsEqualsStringArrays(new string[]{Server, Name}, new string[]{server ,name});
		}
	}
}
