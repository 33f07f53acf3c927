namespace SmevAckResponseModels
{
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlType(Namespace = "http://dev.cyrizo.ru/ws/smev/rec3/rev120917")]
	[System.Xml.Serialization.XmlRoot(Namespace = "http://dev.cyrizo.ru/ws/smev/rec3/rev120917", IsNullable = false)]
	public class SmevAckEnvelope
	{
		[System.Xml.Serialization.XmlElement(Order = 0)]
		public SmevAckModels.SmevAckMessage Ack;
	}
}
