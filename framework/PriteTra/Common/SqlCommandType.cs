namespace PriteTra.Common
{
	/// <summary>
	/// How SqlLogFile.ExecuteAndLog runs a command, and so what it returns.
	/// </summary>
	public enum SqlCommandType
	{
		/// <summary>ExecuteNonQuery: the number of rows affected.</summary>
		NonQuery,
		/// <summary>ExecuteReader: an IDataReader.</summary>
		Reader,
		/// <summary>ExecuteScalar: the first column of the first row.</summary>
		Scalar,
		/// <summary>ExecuteXmlReader (SQL Server's FOR XML): an XmlReader.</summary>
		Xml
	}
}
