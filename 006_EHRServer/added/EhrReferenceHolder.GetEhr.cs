using EHR.Entities;
using PriteTra.Common;
using VCLib.Common;

namespace EHR.Server
{
	/// <summary>
	/// The process GetEhrProcess, whose key the holder registers (GetProcessKeys) and which no file serves: the entries of
	/// the reference book that the holder holds for the entity's attribute ("entity.attribute", GetHashKey), read by
	/// CachingEHR from the book's EHR entity. An attribute with no book has no entries: none for a code, an empty list
	/// for the book (the client forms go through the list, MovementsDivisionCardForm.ChamberPrepare).
	/// </summary>
	public partial class EhrReferenceHolder
	{
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			base.Prepare(process, processOutput);
			if (process.Name != GetEhrProcess.ProcessName)
				return;
			EHR_REFERENCE reference = GetValue(process.GetParameterValue(GetEhrProcess.EntityParameter) + "." + process.GetParameterValue(GetEhrProcess.AttributeParameter));
			if (reference == null || reference.EhrRusRefBooks == null)
			{
				object code;
				processOutput[process] = process.TryGetParameterValue(GetEhrProcess.CodeParameter, out code) ? null : new QueryResult();
				return;
			}
			CachingEHR(process, processOutput, reference.EhrEntity.FullName, reference.EhrRusRefBooks.PrimaryKey);
		}
	}
}
