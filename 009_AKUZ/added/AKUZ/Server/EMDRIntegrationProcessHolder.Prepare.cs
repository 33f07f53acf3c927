using System;
using System.Collections.Generic;
using System.Threading;
using AKUZ.Common;
using AKUZ.Messaging;
using VCLib.Common;

namespace AKUZ.Server
{
	/// <summary>
	/// The dispatcher of EMDRIntegrationProcessHolder, which the shipped file does not hold: the processes whose work
	/// the shipped half does, with the parameters that EMDRIntegrationProcess gives them. The register's other
	/// processes (SearchRegistryItemProcess, CheckStatusProcess, GetRegistryItemProcess, DemandContentProcess ...) ask
	/// the register through conversions that no file holds and are not answered here.
	/// </summary>
	partial class EMDRIntegrationProcessHolder
	{
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			base.Prepare(process, processOutput);
			switch (process.Name)
			{
				case "MassRequestRegistrationState":
					processOutput[process] = SetRegistrationState(
						(Dictionary<Guid, Dictionary<Guid, SearchRegistryMessage>>)process.GetParameterValue("LocalUids"),
						(PersonalSignatureMessaging)process.GetParameterValue("Signature"));
					break;
				case "GetMetaDataProcess":
					{
						// The output is the metadata, or the error text.
						EmdrMetaData meta = null;
						var error = getMetadataRequest((string)process.GetParameterValue("EmdrID"), ref meta,
							((bool?)process.GetParameterValue("NeedAssotiations")).GetValueOrDefault(),
							(string)process.GetParameterValue("GrantingEmdrId"));
						processOutput[process] = error != null ? (object)error : meta;
					}
					break;
				case "GetAssociatedDocsProcess":
					{
						object result;
						GetAssociatedDocs((RequestAssociatedDocsAttrs)process.GetParameterValue("RequestAssociatedDocsAttrs"), out result);
						processOutput[process] = result;
					}
					break;
				case "GetAssociatedDocsBackgroundProcess":
					// The caller does not wait: the result is kept for the user and form (EmdrRequestResultStructure).
					new Thread(StartGetDocumentsReceiving) { IsBackground = true, Name = "GetAssociatedDocsBackground" }.Start(process);
					break;
				case "CreateCardNoteAsyncProcess":
					CreateCardNoteAsyncProcessMethod(process, processOutput);
					break;
				case "DegenerateCdaDocProcessName":
					DegenerateCdaDocProcessMethod(process, processOutput);
					break;
			}
		}
	}
}
