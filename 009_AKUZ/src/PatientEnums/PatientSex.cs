namespace PatientEnums
{
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
	[System.Xml.Serialization.XmlType(Namespace = "http://patient-integration.example/medical/integration/patient/")]
	public enum PatientSex
	{
		Unknown = 0,
		Male = 1,
		Female = 2,
		Other = 3,
		NotStated = 4,
	}
}
