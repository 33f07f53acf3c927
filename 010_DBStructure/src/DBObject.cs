using System.Collections;
using System.Xml;

namespace DBStructure
{
	/// <summary>
	/// DBStructure объект.
	/// </summary>
	public abstract class DBObject
	{
		public const string IndexStr = "Index";
		public const string NameStr = "Name";
		public const string ShortNameStr = "ShortName";
		public const string TypeStr = "Type";
		public const string MapColumn = "Column";
		public const string DescriptionStr = "Description";
		public const string RequiredStr = "Required";

		/// <summary>
		/// Краткое имя
		/// </summary>
		public string ShortName;

		public virtual string Name
		{
			get;
			set;
		}

		protected DBObject()
		{
		}

		/// <summary>
		/// Добавляет дочерний элемент с CDATA-секцией
		/// </summary>
		/// <param name="parentNode">нод, к которому добавляется элемент</param>
		/// <param name="nodeName">имя элемента</param>
		/// <param name="nodeValue">значение элемента</param>
		internal static void AppendCDATANode(XmlNode parentNode, string nodeName, object nodeValue)
		{
			if(nodeValue != null)
			{
				XmlNode node = AppendXmlElement(parentNode, nodeName);
				node.AppendChild(parentNode.OwnerDocument.CreateCDataSection(nodeValue.ToString()));
			}
		}

		/// <summary>
		/// Записывает атрибут нода
		/// </summary>
		/// <param name="parentNode">нод, к которому добавляется атрибут</param>
		/// <param name="attrName">имя атрибута</param>
		/// <param name="attrValue">значение атрибута</param>
		internal static void AppendXmlAttribute(XmlNode parentNode, string attrName, object attrValue)
		{
			if(attrValue != null)
			{
				XmlAttribute attr = parentNode.OwnerDocument.CreateAttribute(attrName);
				attr.Value = attrValue.ToString();
				parentNode.Attributes.Append(attr);
			}
		}

		internal static XmlElement AppendXmlElement(XmlNode parentNode, string elementName)
		{
			XmlElement node = (XmlElement) parentNode.AppendChild(parentNode.OwnerDocument.CreateElement(elementName));
			return node;
		}

		public static DBObject FindDBObject(ICollection list, string name)
		{
			if (!string.IsNullOrEmpty(name))
			{
				foreach (DBObject dbObject in list)
				{
					if (dbObject.Name == name)
					{
						return dbObject;
					}
				}
			}
			return null;
		}

		public static bool IsDBObjectExists(ICollection list, string name)
		{
			return FindDBObject(list, name) != null;
		}

		/// <summary>
		/// Two nulls count as not equal, and so does exactly one null.
		/// </summary>
		public static bool IsEquals(DBObject obj1, DBObject obj2)
		{
			if(obj1 == null && obj2 == null)
			{
				return false;
			}
			if(obj1 == null || obj2 == null)
			{
				return false;
			}
			return obj1.IsObjectEquals(obj2);
		}

		/// <summary>
		/// Возвращает имя типа DBStructure объекта
		/// </summary>
		/// <returns></returns>
		public abstract string GetTypeName();

		/// <summary>
		/// Сравнение объектов по значимым полям. Игнорирует идентичность по синтакскисам
		/// </summary>
		public virtual bool IsObjectEquals(DBObject obj)
		{
			throw new System.Exception("Не используется в базовом классе");
		}

		public static string GetNodeAttributeValue(XmlNode node, string attrName)
		{
			if(node == null || node.Attributes == null || string.IsNullOrEmpty(attrName))
			{
				return null;
			}
			XmlAttribute ta = node.Attributes[attrName];
			if(ta != null)
			{
				return ta.Value;
			}
			return null;
		}

		/// <summary>
		/// Создаёт XMLNode для описания структуры БД
		/// </summary>
		/// <param name="doc">XmlDocument</param>
		/// <returns></returns>
		public abstract XmlNode GetXmlNode(XmlDocument doc);
	}
}
