using System;

namespace AKUZ.Server
{
	/// <summary>
	/// Stand-in for the outside library of the patient identifier code (the 16-digit code made from the
	/// patient's name, birth date, sex and birthplace, and its barcode). The library is not available here:
	/// every call throws, which the handler passes back to the caller as the process's error.
	/// </summary>
	internal class PatientIdentifierCode
	{
		private const string NotAvailable = "Библиотека кода идентификатора пациента недоступна.";

		public ulong GeneratePatientIdentifierCode(string lastName, string firstName, string fatherName, DateTime birthday, string birthplace, int sex)
		{
			throw new NotSupportedException(NotAvailable);
		}

		public void tryFillObject(string lastName, string firstName, string fatherName, DateTime birthday, int sex, string birthplace, int lpuCode)
		{
			throw new NotSupportedException(NotAvailable);
		}

		public void MakeCode(int kind)
		{
			throw new NotSupportedException(NotAvailable);
		}

		public void SaveBarcodeImage(string path)
		{
			throw new NotSupportedException(NotAvailable);
		}

		public bool ReadCode(string barcode, out string lastName, out string firstName, out string fatherName, out DateTime birthday, out int sex, out string birthplace, out int category, out ulong code, out string message)
		{
			lastName = null;
			firstName = null;
			fatherName = null;
			birthday = DateTime.MinValue;
			sex = 0;
			birthplace = null;
			category = 0;
			code = 0;
			message = NotAvailable;
			return false;
		}
	}
}
