/*
 * Maps a user-defined database type to a Type XML element with Name, BaseType and AllowNulls
 * attributes. CreateFromXmlNode reads it back, and IsObjectEquals compares all three fields.
 */
using System.Xml;

namespace DBStructure
{
	/// <summary>
	/// Описывает тип БД
	/// </summary>
	public class DBType: DBObject
	{
		public int AllowNulls;
		public string BaseType;
		public const string TagatAllowNulls = "AllowNulls";
		public const string TagatBaseType = "BaseType";

		public static DBType CreateFromXmlNode(XmlNode typeNode)
		{
			if(typeNode == null || typeNode.Name != TypeStr)
			{
				return null;
			}
			DBType type = new DBType();
			type.Name = GetNodeAttributeValue(typeNode, NameStr);
			type.BaseType = GetNodeAttributeValue(typeNode, TagatBaseType);
			string temp = GetNodeAttributeValue(typeNode, TagatAllowNulls);
			// AllowNulls stays 0 when the attribute is absent or empty. Non-numeric text makes
			// int.Parse throw.
			if(temp!=null && temp.Length>0)
			{
				type.AllowNulls = int.Parse(temp);
			}
			return type;
		}

		public override string  GetTypeName()
		{
			return TypeStr;
		}

		/// <summary>
		/// создаёт xmlNode для описания структуры БД
		/// </summary>
		/// <param name="doc">XmlDocument</param>
		/// <returns></returns>
		public override XmlNode  GetXmlNode(XmlDocument doc)
		{
			XmlElement typeNode = doc.CreateElement(TypeStr);
			AppendXmlAttribute(typeNode, NameStr, Name);
			AppendXmlAttribute(typeNode, TagatBaseType, BaseType);
			// AllowNulls is an int, so it is never null and the attribute is always written, for
			// example as "0".
			AppendXmlAttribute(typeNode, TagatAllowNulls, AllowNulls);
			return typeNode;
		}

		public override bool  IsObjectEquals(DBObject obj)
		{
			DBType tp = (DBType) obj;
			return Name == tp.Name && BaseType == tp.BaseType && AllowNulls == tp.AllowNulls;
		}
	}
}
