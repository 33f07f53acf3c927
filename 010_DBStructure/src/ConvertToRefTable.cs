using System.Xml;

namespace DBStructure
{
	/// <summary>
	/// Аддитивная операция (превратить колонку таблицы в справочник), которая используется для приведения полей ссылочных типов к ссылкам
	/// </summary>
	public class ConvertToRefTable:DBObject
	{
		public Column Column;

		/// <summary>
		/// Статический конструктор.
		/// Создаёт экземпляр класса по описанию в xml node.
		/// </summary>
		/// <param name="ctrtNode"></param>
		/// <returns></returns>
		public static ConvertToRefTable CreateFromXmlNode(XmlNode ctrtNode)
		{
			if(ctrtNode == null || ctrtNode.Name != "ConvertToRefTable")
			{
				return null;
			}
			ConvertToRefTable ctrt = new ConvertToRefTable();
			ctrt.Name = GetNodeAttributeValue(ctrtNode, NameStr);
			Column column = Column.CreateFromXmlNode(ctrtNode.SelectSingleNode(MapColumn));
			if(column!=null)
			{
				ctrt.Column = column;
			}
			return ctrt;
		}

		public override string  GetTypeName()
		{
			return "ConvertToRefTable";
		}

		/// <summary>
		/// создаёт xmlNode для описания структуры БД
		/// </summary>
		/// <param name="doc">XmlDocument</param>
		/// <returns></returns>
		public override XmlNode GetXmlNode(XmlDocument doc)
		{
			XmlElement ctrtNode = doc.CreateElement("ConvertToRefTable");
			AppendXmlAttribute(ctrtNode,NameStr,Name);
			ctrtNode.AppendChild(Column.GetXmlNode(doc));
			return ctrtNode;
		}

		/// <summary>
		/// Compares the name and then the column fields that Column.IsObjectEquals checks.
		/// </summary>
		public override bool  IsObjectEquals(DBObject obj)
		{
			ConvertToRefTable ctrt = (ConvertToRefTable) obj;
			if(Name == ctrt.Name && Column.IsObjectEquals(ctrt.Column))
			{
				return true;
			}
			return false;
		}
	}
}
