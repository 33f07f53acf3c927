namespace SmevSchema
{
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
	[System.Xml.Serialization.XmlType(Namespace = "http://dev.cyrizo.ru/ws/smev/rec3/rev120917")]
	public enum SmevResultKind
	{
		Unspecified = 0,
		Success = 1,
	}
}
