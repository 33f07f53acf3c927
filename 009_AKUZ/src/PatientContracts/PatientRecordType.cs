namespace PatientContracts
{
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
	[System.Xml.Serialization.XmlType(Namespace = "http://patient-integration.example/medical/integration/patient/")]
	public enum PatientRecordType
	{
		None = 0,
		Visit = 1,
		Referral = 2,
		Admission = 3,
		Discharge = 4,
		Transfer = 5,
		Other = 6,
	}
}
