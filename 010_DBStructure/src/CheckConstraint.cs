/*
 * Maps a database check constraint to and from an XML element. CreateFromXmlNode reads the Name
 * and Column attributes and the text of the first child node. GetXmlNode writes the same
 * attributes plus a Value element holding a CDATA section. IsObjectEquals compares only the name
 * and the expression.
 */
using System.Xml;

namespace DBStructure
{
	/// <summary>
	/// Описывает check constraint БД
	/// </summary>
	public class CheckConstraint : DBObject
	{
		public string Column;
		public const string TagatValue = "Value";
		public const string TagCheckConstraint="CheckConstraint";
		public string Value;

		public static CheckConstraint CreateFromXmlNode(XmlNode ccNode)
		{
			if(ccNode == null || ccNode.Name!=TagCheckConstraint)
			{
				return null;
			}
			// Value is read from whatever the first child node is, not from a child looked up by
			// the Value tag.
			return new CheckConstraint
			{
				Name = GetNodeAttributeValue(ccNode, NameStr),
				Value = ccNode.ChildNodes[0].InnerText,
				Column = GetNodeAttributeValue(ccNode, MapColumn)
			};
		}

		public override string  GetTypeName()
		{
			return TagCheckConstraint;
		}

		/// <summary>
		/// создаёт xmlNode для описания структуры БД
		/// </summary>
		/// <param name="doc">XmlDocument</param>
		/// <returns></returns>
		public override XmlNode  GetXmlNode(XmlDocument doc)
		{
			XmlElement ccNode = doc.CreateElement(TagCheckConstraint);
			AppendXmlAttribute(ccNode, NameStr, Name);
			AppendXmlAttribute(ccNode, MapColumn, Column);
			AppendCDATANode(ccNode, TagatValue, Value);
			return ccNode;
		}

		public override bool  IsObjectEquals(DBObject obj)
		{
			CheckConstraint cc = (CheckConstraint) obj;
			// Column is not compared, so two constraints with the same name and expression on
			// different columns count as equal.
			return Name == cc.Name && Value == cc.Value;
		}
	}
}
