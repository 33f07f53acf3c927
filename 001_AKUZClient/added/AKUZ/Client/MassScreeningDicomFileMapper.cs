using System;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Reads the data of DICOM files through the server (process "MSDP.PardeDicomFile" of MassScreeningDataHolder: the
	/// file's bytes in, its MassScreeningFileDto out), for MassScreeningClientModule filling an archive from a folder.
	/// Holds nothing to release; disposable because the module uses it in a using block.
	/// </summary>
	public sealed class MassScreeningDicomFileMapper : IDisposable
	{
		public const string ParseDicomFileProcessName = "MSDP.PardeDicomFile";

		/// <summary>The data of one file (name, birth date, sex ... as the server reads them off the DICOM tags).</summary>
		public MassScreeningFileDto MapToMassScreeningFileDto(InternalDicomFile file)
		{
			Process process = new Process(ParseDicomFileProcessName, file.Data);
			return process.Run()[process] as MassScreeningFileDto;
		}

		public void Dispose()
		{
		}
	}
}
