/*
 * Merges database-structure XML documents and compares names. ConcatenateXmls clones the second
 * document, then calls ConcatenateXmlsByXPath for each object section. That method copies into the
 * clone every element from the first document whose Name is not already present, rebuilding it
 * with CloneNode so the copy belongs to the target document. The string helpers compare names
 * case-insensitively, treating null and empty as equal.
 */
using System;
using System.Xml;

namespace DBStructure
{
	/// <summary>
	/// Helper
	/// Сцепление документов. Исключение добавления идентичных объектов
	/// </summary>
	public static class DBSHelper
	{
		public static XmlNode CloneNode(XmlNode node, XmlDocument doc)
		{
			// Rebuilds the node inside doc instead of importing it. It copies attributes, recurses
			// into children, and copies values only for text and CDATA nodes.
			XmlNode res = doc.CreateNode(node.NodeType, node.Name, null);
			if(node.Attributes!=null)
			{
				foreach(XmlAttribute attr in node.Attributes)
				{
					XmlAttribute newAttr = doc.CreateAttribute(attr.Name);
					newAttr.Value = attr.Value;
					res.Attributes.Append(newAttr);
				}
			}
			if(node.ChildNodes!=null)
			{
				foreach(XmlNode childNode in node.ChildNodes)
				{
					res.AppendChild(CloneNode(childNode, doc));
				}
			}
			if(node.NodeType==XmlNodeType.CDATA || node.NodeType==XmlNodeType.Text)
			{
				res.Value = node.Value;
			}
			return res;
		}

		/// <summary>
		/// Производит сцепление документа doc2 и doc1.
		/// На выходе получается doc2 +doc1-doc2
		/// Игнорирует добавление одинаковых xmlNode из doc1 в doc2
		/// </summary>
		/// <param name="doc1"></param>
		/// <param name="doc2"></param>
		/// <returns></returns>
		public static XmlDocument ConcatenateXmls(XmlDocument doc1, XmlDocument doc2)
		{
			if(doc1 == null || doc2 == null)
			{
				throw new ArgumentNullException();
			}
			// doc2 is cloned, so neither input changes, and its entries take precedence over
			// same-named ones from doc1.
			XmlDocument resDoc = (XmlDocument) doc2.CloneNode(true);
			string xpathString = "Databases/Database/{0}/{1}";
			ConcatenateXmlsByXPath(doc1, resDoc, string.Format(xpathString, "Types", "Type"));
			ConcatenateXmlsByXPath(doc1, resDoc, string.Format(xpathString, "Tables", "Table"));
			ConcatenateXmlsByXPath(doc1, resDoc, string.Format(xpathString, "StoredProcedures", "StoredProcedure"));
			ConcatenateXmlsByXPath(doc1, resDoc, string.Format(xpathString, "Functions", "Function"));
			ConcatenateXmlsByXPath(doc1, resDoc, string.Format(xpathString, "Views", "View"));
			return resDoc;
		}

		public static void ConcatenateXmlsByXPath(XmlDocument doc1, XmlDocument doc, string xpath)
		{
			XmlNodeList list1 = doc1.SelectNodes(xpath);
			foreach(XmlNode node1 in list1)
			{
				// Every element matched by xpath in both documents needs a Name attribute. Names
				// compare case-sensitively here, unlike IsEqualsStrings.
				string name1 = node1.Attributes["Name"].Value;
				bool isAlreadyExist = false;
				// The target list is re-queried for each element, so nodes appended earlier in
				// this loop are also checked, and a name repeated within doc1 is copied once.
				XmlNodeList list = doc.SelectNodes(xpath);
				foreach(XmlNode node in list)
				{
					string name = node.Attributes["Name"].Value;
					if(name1 == name)
					{
						isAlreadyExist = true;
						break;
					}
				}
				if(!isAlreadyExist)
				{
					// The parent path drops the last step, so Databases/Database/Tables/Table
					// gives Databases/Database/Tables. That section must already exist in the
					// target, and with several Database elements the first one receives every
					// copy.
					string parentXPath = xpath.Substring(0, xpath.LastIndexOf('/'));
					doc.SelectSingleNode(parentXPath).AppendChild(CloneNode(node1, doc));
				}
			}
		}

		public static bool IsEqualsStringArrays(string[] s1, string[] s2)
		{
			// Pairs elements by index, iterating over the length of s1.
			for(int i=0; i<s1.Length; i++)
			{
				if(!IsEqualsStrings(s1[i], s2[i]))
				{
					return false;
				}
			}
			return true;
		}
		public static bool IsEqualsStrings(string s1, string s2)
		{
			// For example, "Dbo" equals "dbo", and null equals an empty string.
			return (string.IsNullOrEmpty(s1) && string.IsNullOrEmpty(s2))
				|| (string.Compare(s1,s2,true) == 0);
		}
	}
}
