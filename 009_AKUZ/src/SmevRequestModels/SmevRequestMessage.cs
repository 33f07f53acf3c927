namespace SmevRequestModels
{
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlType(Namespace = "http://dev.cyrizo.ru/ws/smev/rec3/rev120917")]
	public class SmevRequestMessage
	{
		[System.Xml.Serialization.XmlElement(Order = 0)]
		public string MessageId;

		[System.Xml.Serialization.XmlElement(Order = 1)]
		public string Sender;

		[System.Xml.Serialization.XmlElement(Order = 2)]
		public string Recipient;

		[System.Xml.Serialization.XmlElement(DataType = "date", Order = 3)]
		public System.DateTime CreatedDate;

		[System.Xml.Serialization.XmlElement(Order = 4)]
		public SmevTypes.SmevFlag Origin;

		[System.Xml.Serialization.XmlElement(Order = 5)]
		public string Type;

		[System.Xml.Serialization.XmlElement(Order = 6)]
		public SmevSchema.SmevResultKind Status;

		[System.Xml.Serialization.XmlElement(Order = 7)]
		public string Reference;

		[System.Xml.Serialization.XmlElement(Order = 8)]
		public string ServiceCode;

		[System.Xml.Serialization.XmlElement(Order = 9)]
		public string Body;

		[System.Xml.Serialization.XmlElement(Order = 10)]
		public string Comment;

		[System.Xml.Serialization.XmlElement(Order = 11)]
		public string Attachment;

		[System.Xml.Serialization.XmlElement(Order = 12)]
		public string Signature;
	}
}
