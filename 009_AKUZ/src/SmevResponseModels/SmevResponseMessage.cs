namespace SmevResponseModels
{
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlType(Namespace = "http://dev.cyrizo.ru/ws/smev/rec3/rev120917")]
	public class SmevResponseMessage
	{
		[System.Xml.Serialization.XmlElement(DataType = "positiveInteger", Order = 0)]
		public string ResultCode;

		[System.Xml.Serialization.XmlElement(Order = 1)]
		public string ResultText;
	}
}
