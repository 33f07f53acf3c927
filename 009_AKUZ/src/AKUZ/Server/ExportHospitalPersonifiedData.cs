using System;
using System.Collections.Generic;
using System.IO;
using Path = System.IO.Path;
using System.Reflection;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.DBF;

namespace AKUZ.Server
{
	static partial class ExportHospitalPersonifiedData
	{
		public static byte[] Run(DateTime dBegin, DateTime dEnd, LPU_MAIN lpu_Main, ComponentInfo _enumHolder)
		{
			// A new GUID-named directory per call means two concurrent exports never share a
			// working directory.
			string directoryName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(directoryName);
			try
			{
				EnumHolder enumHolder = _enumHolder.Get<EnumHolder>();

				// Rows must have DatOut between dBegin and dEnd and a card whose LPU code equals
				// lpu_Main's code. The criteria built with a trailing true flag test the event
				// close date against null, three HospitalOutcome enum entries and a patient
				// special-case choice.
				Criteria crit = new Criteria();
				crit.Add(new PriteTra.Expression.Criterion(
					MOVEMENT_RESULT.siaDatOut,
					new ConstOperand(new DateTime[] { dBegin, dEnd }),
					CriterionOperator.Between));
				crit.Add(new PriteTra.Expression.Criterion(
					new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate),
					new ConstOperand(null),
					true));
				crit.Add(new PriteTra.Expression.Criterion(
					new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode),
					new ConstOperand(lpu_Main.Code.Value)));
				crit.Add(new PriteTra.Expression.Criterion(
					new PriteTra.Expression.Path(MOVEMENT_RESULT.sipHospitalOutcome),
					new BaseObjectOperand(enumHolder["HospitalOutcome", 5], null),
					true));
				crit.Add(new PriteTra.Expression.Criterion(
					new PriteTra.Expression.Path(MOVEMENT_RESULT.sipHospitalOutcome),
					new BaseObjectOperand(enumHolder["HospitalOutcome", 6], null),
					true));
				crit.Add(new PriteTra.Expression.Criterion(
					new PriteTra.Expression.Path(MOVEMENT_RESULT.sipHospitalOutcome),
					new BaseObjectOperand(enumHolder["HospitalOutcome", 19], null),
					true));
				crit.Add(new PriteTra.Expression.Criterion(
					new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase),
					new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"),
					true));

				Query qr = new Query("AKUZ.MOVEMENT_RESULT", crit) { IsolationLevel = System.Data.IsolationLevel.ReadUncommitted };
				// The attribute paths here are the ones GetTable later walks for each row.
				qr.ReturnAttributes = RequiredAttributes;
				qr.TempTableMode = true;
				// The table goes to the per-call directory under a fixed name, and an earlier file
				// with the same name is deleted first.
				string filePath = Path.Combine(directoryName, "h_pac.dbf");
				if (File.Exists(filePath))
				{
					File.Delete(filePath);
				}
				var queryResult = qr.Run(true);
				// Sorting by medical card number sets the row order of the table, and with it
				// which row of a shared event is written first and gets DOP false in GetTable.
				LexemList mri_SortExplicit = new LexemList
				{
					new PriteTra.Expression.Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber),
				};
				queryResult.Sort(mri_SortExplicit);

				GetTable(queryResult, filePath, enumHolder);

				string copyrightFilePath = Path.Combine(directoryName, "copyright.dbf");
				ExportPersonifiedData.CreateCopyrightFile(copyrightFilePath, lpu_Main.Code.Value);

				var fileNames = new List<string>();

				// Only the bare file name is passed for the table; the pack call is given the
				// per-call directory as its working directory, where the table was written.
				fileNames.Add(Path.GetFileName(filePath));
				fileNames.Add(copyrightFilePath);

				// 7za.exe is taken from the directory of the executing assembly.
				var sevenZipPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "7za.exe");
				var rar = EntityDbfCreator.Pack(sevenZipPath, fileNames.ToArray(), Guid.NewGuid().ToString(), directoryName);
				// The table is deleted here once packed; the finally block removes the rest of
				// the per-call directory.
				File.Delete(filePath);
				return rar;
			}
			finally
			{
				// Runs on success and on any exception, and recursively removes the directory with
				// anything still in it.
				Directory.Delete(directoryName, true);
			}
		}
	}
}
