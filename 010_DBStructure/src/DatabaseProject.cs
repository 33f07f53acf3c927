/*
 * Holds a list of Database objects and moves them to and from an XML document whose root is
 * Databases. ReadXml loads the document and turns each Database child into a Database. GetXml and
 * WriteXml build the document back from the list. The remaining methods search or collect names
 * across the databases in list order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace DBStructure
{
	/// <summary>
	/// Сосержит описание базовой и целевой структур БД
	/// </summary>
	public class DatabaseProject
	{
		/// <summary>
		/// The loops cast each element to Database, so only Database instances may be added.
		/// </summary>
		public ArrayList Databases = new ArrayList();
		public const string TagDatabases = "Databases";

        public System.Collections.ArrayList GetAllTableNames()
		{
			// Each GetAll method returns null rather than an empty collection, both when there are
			// no databases and when nothing is found.
			if(Databases.Count==0)
			{
				return null;
			}
            System.Collections.ArrayList result = new ArrayList();
			foreach(Database database in Databases)
			{
                // Keys come from a sorted dictionary, so each database's names are in order, and a
                // name present in several databases appears more than once.
                foreach (string s in database.Tables.Keys)
                {
                    result.Add(s);
                }
			}
			if(result.Count == 0)
			{
				return null;
			}
			return result;
		}
        public Dictionary<string, Table> GetAllTables()
        {
            if (Databases.Count == 0)
            {
                return null;
            }
            Dictionary<string, Table> result = new Dictionary<string, Table>();
            foreach (Database database in Databases)
            {
                foreach (KeyValuePair<string, Table> pair in database.Tables)
                {
                    // Indexer assignment lets a table from a later database replace an earlier one
                    // with the same name.
                    result[pair.Key] = pair.Value;
                }
            }
            if (result.Count == 0)
            {
                return null;
            }
            return result;
        }
		/// <summary>
		/// Получить список имён представлений из БД
		/// </summary>
		/// <returns></returns>
		public System.Collections.ArrayList GetAllViewNames()
		{
			if(Databases.Count==0)
			{
				return null;
			}
			System.Collections.ArrayList result = new System.Collections.ArrayList();
			foreach(Database database in Databases)
			{
				foreach(View view in database.Views)
				{
					// Views with a null or empty name are skipped; the type, procedure and
					// function lists filter the same way.
					if(view.Name!= null && view.Name.Length>0)
					{
						result.Add(view.Name);
					}
				}
			}
			if(result.Count == 0)
			{
				return null;
			}
			return result;
		}

		/// <summary>
		/// Получить список имён пользовательских типов из БД
		/// </summary>
		/// <returns></returns>
		public System.Collections.ArrayList GetAllTypeNames()
		{
			if(Databases.Count==0)
			{
				return null;
			}
			System.Collections.ArrayList result = new System.Collections.ArrayList();
			foreach(Database database in Databases)
			{
				foreach(DBType dbType in database.Types)
				{
					if(dbType.Name!= null && dbType.Name.Length>0)
					{
						result.Add(dbType.Name);
					}
				}
			}
			if(result.Count == 0)
			{
				return null;
			}
			return result;
		}

		/// <summary>
		/// Получить список имён хранимых процедур из БД
		/// </summary>
		/// <returns></returns>
		public System.Collections.ArrayList GetAllStoredProcedureNames()
		{
			if(Databases.Count==0)
			{
				return null;
			}
			System.Collections.ArrayList result = new System.Collections.ArrayList();
			foreach(Database database in Databases)
			{
				foreach(StoredProcedure sp in database.StoredProcedures)
				{
					if(sp.Name!= null && sp.Name.Length>0)
					{
						result.Add(sp.Name);
					}
				}
			}
			if(result.Count == 0)
			{
				return null;
			}
			return result;
		}

		/// <summary>
		/// Получить список имён функций из БД
		/// </summary>
		/// <returns></returns>
		public System.Collections.ArrayList GetAllFunctionNames()
		{
			if(Databases.Count==0)
			{
				return null;
			}
			System.Collections.ArrayList result = new System.Collections.ArrayList();
			foreach(Database database in Databases)
			{
				foreach(Function func in database.Functions)
				{
					if(func.Name!= null && func.Name.Length>0)
					{
						result.Add(func.Name);
					}
				}
			}
			if(result.Count == 0)
			{
				return null;
			}
			return result;
		}

        public Database GetDatabase(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                foreach (Database db in Databases)
                {
                    // Matches on name only, case-insensitively, and the first database in list
                    // order wins.
                    if (db.IsEqualTo(name))
                    {
                        return db;
                    }
                }
            }
            return null;
        }

		public Database GetDatabase(string name, string server)
		{
			// Both name and server must be non-empty, so a database with no server can be found
			// only through the one-argument overload.
			if(!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(server))
			{
				foreach(Database db in Databases)
				{
					if(db.IsEqualTo(name, server))
					{
						return db;
					}
				}
			}
			return null;
		}

		public Table GetTable(string name)
		{
			if(!string.IsNullOrEmpty(name))
			{
				foreach(Database db in Databases)
				{
					// Returns the table from the first database, in list order, that has that
					// exact key.
					Table table = db.GetTable(name);
					if(table!=null)
					{
						return table;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Создаёт XmlDocument для DatabaseProject
		/// </summary>
		/// <returns></returns>
		public XmlDocument GetXml()
		{
			XmlDocument doc = new XmlDocument();
			doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
			XmlNode dbNode = doc.AppendChild(doc.CreateElement(TagDatabases));
			foreach(Database db in Databases)
			{
				dbNode.AppendChild(db.GetXmlNode(doc));
			}
			return doc;
		}

		public static DatabaseProject ReadXml(string xmlFile)
		{
			XmlTextReader reader = null;
			try
			{
				reader = new XmlTextReader(xmlFile);
				// With a null resolver the reader does not fetch external DTDs or entities.
				reader.XmlResolver = null;
				return ReadXml(reader);
			}
			finally
			{
				reader.Close();
			}
		}

		public static DatabaseProject ReadXml(XmlReader reader)
		{
			DatabaseProject result = new DatabaseProject();
			XmlDocument doc = new XmlDocument();
			doc.Load(reader);
			// Only direct Database children of the root are read, and the root element's own name
			// is not checked.
			foreach(XmlNode dbNode in doc.DocumentElement.SelectNodes("Database"))
			{
				Database db = Database.CreateFromXmlNode(dbNode);
				if(db!=null)
				{
					result.Databases.Add(db);
				}
			}
			return result;
		}

		public void WriteXml(XmlWriter writer)
		{
			XmlDocument doc = GetXml();
			doc.Save(writer);
		}
	}
}
