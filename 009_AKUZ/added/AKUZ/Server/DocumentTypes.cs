namespace AKUZ.Server
{
	/// <summary>
	/// Codes of the person's document type (the ENUMS reference book of kind DocType) that RemoteLPUProcessHandler
	/// tests. The code is the tree's: ExportToAsulonProcessHandler.DocTypes maps the DocType code 16 to "Иностранный
	/// паспорт" (2 the Russian passport, 3 the birth certificate, 99 no document, as the forms test them).
	/// </summary>
	internal enum DocumentTypes
	{
		/// <summary>A foreign passport (16).</summary>
		Pasport_inostr = 16
	}
}
