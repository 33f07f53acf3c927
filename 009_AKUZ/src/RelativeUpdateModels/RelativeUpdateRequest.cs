namespace RelativeUpdateModels
{
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlRoot("updateRelative", Namespace = "", IsNullable = false)]
	public class RelativeUpdateRequest
	{
		private te.bda91f6839ff4442b7b7c40d96010f8c relative;
		private adb.fecd135ff07443a3ae8b645ede2f3723 operation;
	}
}
