/*
 * Builds a prosthesis register from hearing diagnostics and exports a saved register as two zipped
 * DBF files, dispatching both jobs from one handler. CreateProsthesisReestr finds the diagnostics
 * in the register's period for the main LPU and looks each patient up by SNILS in the hearing-aid
 * beneficiary register. It prices each diagnostic through the contract's warranty program items,
 * rebuilds the register's items and saves the register. CreateProsthesisDbf reloads the register
 * by primary key, writes its items and a one-row header into a temporary directory and packs them
 * with 7za.exe. Failures either put a message under the "error" output key and return early, or
 * abort the process.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using VCLib.Extensions.BaseObject;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Server
{
	internal class CreateProsthesisReestrProcessHandler : BaseHandler
	{
		#region BaseHandler members
		
		/// <summary>
		/// Adds both process names to the base keys, each bound to AKUZ.PROSTHESIS_REESTR; Prepare
		/// switches on the same literal names, so a rename must change both places.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> result = base.GetProcessKeys();
			result.Add(new ProcessKey("CreateProsthesisDbfProcess", "AKUZ.PROSTHESIS_REESTR"));
			result.Add(new ProcessKey("CreateProsthesisReestrProcess", "AKUZ.PROSTHESIS_REESTR"));
			return result;
		}
		
		/// <summary>
		/// The process object is cast to PROSTHESIS_REESTR without a check, and a process name
		/// matching neither case does nothing.
		/// </summary>
		public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			PROSTHESIS_REESTR obj = (PROSTHESIS_REESTR)process.Object;
			switch (process.Name)
			{
				case "CreateProsthesisReestrProcess":
					this.CreateProsthesisReestr(process, processOutput, obj);
					break;
				case "CreateProsthesisDbfProcess":
					CreateProsthesisDbf(process, processOutput, obj);
					break;
			}
		}
		
		#endregion

		/// <summary>
		/// Loads the register with its contract's program groups, builds a diagnostics query from
		/// the hearing-diagnostics group's filters and the register period, maps each result to a
		/// new register item and saves. Save is reached only when every diagnostic passes every
		/// check below.
		/// </summary>
		private void CreateProsthesisReestr(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput, PROSTHESIS_REESTR prosthesisReestr)
		{
			// Replaces any earlier fetch list, so the register's items and the contract's group
			// settings are requested in one Fetch call.
			prosthesisReestr.FetchAttributes = new PathsCollection();
			prosthesisReestr.FetchAttributes.Add(PROSTHESIS_REESTR.sicProsthesisReestrItems);
			prosthesisReestr.FetchAttributes.Add(new Path(PROSTHESIS_REESTR.sipContract, CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sipEntity));
			prosthesisReestr.FetchAttributes.Add(new Path(PROSTHESIS_REESTR.sipContract, CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaCriteria));
			prosthesisReestr.FetchAttributes.Add(new Path(PROSTHESIS_REESTR.sipContract, CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaCriteriaExist));
			prosthesisReestr.FetchAttributes.Add(new Path(PROSTHESIS_REESTR.sipContract, CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaMOCriteria));
			prosthesisReestr.FetchAttributes.Add(new Path(PROSTHESIS_REESTR.sipContract, CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaDatePath));
			PathsCollection wpItemsReturnProps = new PathsCollection();
			wpItemsReturnProps.Add(new Path(WARRANTY_PROGRAM_ITEM.siaCriteria));
			wpItemsReturnProps.Add(new Path(WARRANTY_PROGRAM_ITEM.siaCode));
			wpItemsReturnProps.Add(new Path(WARRANTY_PROGRAM_ITEM.siaServiceCode));
			wpItemsReturnProps.Add(new Path(WARRANTY_PROGRAM_ITEM.sicWarrantyProgramItemRates, WARRANTY_PROGRAM_ITEM_RATE.siaEffectiveDate));
			wpItemsReturnProps.Add(new Path(WARRANTY_PROGRAM_ITEM.sicWarrantyProgramItemRates, WARRANTY_PROGRAM_ITEM_RATE.siaRate));
			// Each group's items, with their criteria, codes and rates, are requested as a nested
			// collection under the groups path.
			prosthesisReestr.FetchAttributes.GetCollection(new Path(PROSTHESIS_REESTR.sipContract, CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems)).Add(wpItemsReturnProps);
			prosthesisReestr.Fetch(false);

			WARRANTY_PROGRAM_GROUP group = null;
			// Only the first group whose entity ID equals the index of the HEARING_DIAGNOSTICS
			// description is used; every other group is ignored.
			foreach (WARRANTY_PROGRAM_GROUP pGroup in prosthesisReestr.Contract.WarrantyProgram.WarrantyProgramGroups)
				if (pGroup.Entity.EntityID.Value == BaseObject.GetObjectDescription("AKUZ.HEARING_DIAGNOSTICS").Index)
				{
					group = pGroup;
					break;
				}
			// Without such a group, nothing is queried, changed or saved.
			if (group == null)
			{
				processOutput["error"] = "В выбранном контракте не найдена группа тарифов программы страхования на сущность диагностики слуха!";
				return;
			}
			Query query = new Query("AKUZ.HEARING_DIAGNOSTICS");
			query.ReturnAttributes = new PathsCollection();
			query.ReturnAttributes.Add(HEARING_DIAGNOSTICS.siaPostingDate);
			query.ReturnAttributes.Add(HEARING_DIAGNOSTICS.sipResearch);
			query.ReturnAttributes.Add(HEARING_DIAGNOSTICS.siaQuantity);
			query.ReturnAttributes.Add(new Path(HEARING_DIAGNOSTICS.sipPost, POST.siaCode));
			query.ReturnAttributes.Add(new Path(HEARING_DIAGNOSTICS.sipPost, POST.sipWorker, WORKER.siaFIO));
			query.ReturnAttributes.Add(new Path(HEARING_DIAGNOSTICS.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
			query.ReturnAttributes.Add(new Path(HEARING_DIAGNOSTICS.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
			query.ReturnAttributes.Add(new Path(HEARING_DIAGNOSTICS.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
			query.ReturnAttributes.Add(new Path(HEARING_DIAGNOSTICS.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
			query.ReturnAttributes.Add(new Path(HEARING_DIAGNOSTICS.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientContingents, PATIENT_CONTINGENT.sipContingent, CONTINGENT.siaTFomsCode));
			query.ReturnAttributes.Add(new Path(HEARING_DIAGNOSTICS.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientContingents, PATIENT_CONTINGENT.siaDetectionDate));
			
			// The filter joins every part added below: the group's two stored criteria, the
			// optional date-path bounds, the LPU condition and the SNILS condition.
			Criteria filter = new Criteria();
			bool replaced1 = false, replaced2 = false;
			if (!group.Criteria.IsEmpty)
			{
				string strFilter = group.Criteria.Value;
				// ReplaceUQOs puts the register's period bounds into the Date1 and Date2
				// placeholders of the criteria text. Its results are kept as flags, so the check
				// below knows whether each bound was substituted.
				replaced1 = SchetReestrBuilder.ReplaceUQOs(ref strFilter, "Date1", new ConstOperand(prosthesisReestr.DateBegin.Date));
				replaced2 = SchetReestrBuilder.ReplaceUQOs(ref strFilter, "Date2", new ConstOperand(prosthesisReestr.DateEnd.Date));
				filter.Add(XmlHRSerializer.ReadString(strFilter));
			}
			if (!group.CriteriaExist.IsEmpty)
			{
				string strFilter = group.CriteriaExist.Value;
				// A placeholder found only in this second criterion still counts, so each bound
				// needs to appear in just one of the two criteria.
				if (SchetReestrBuilder.ReplaceUQOs(ref strFilter, "Date1", new ConstOperand(prosthesisReestr.DateBegin.Date)))
					replaced1 = true;
				if (SchetReestrBuilder.ReplaceUQOs(ref strFilter, "Date2", new ConstOperand(prosthesisReestr.DateEnd.Date)))
					replaced2 = true;
				filter.Add(XmlHRSerializer.ReadString(strFilter));
			}
			// Aborts only when a placeholder is missing and no date path is set. A set DatePath
			// adds its own period bounds even when both placeholders were replaced.
			if (!replaced1 || !replaced2)
				if (group.DatePath.IsEmpty)
					process.Abort($"В программе страхования, в группе '{group.Name.Value}' не указан путь до атрибута и/или в фильтре не найдены параметры (Date1,Date2) периода реестра.");
			if (!group.DatePath.IsEmpty)
			{
				Path path = LexemProcessor.ParseToPath(group.DatePath.Value);
				filter.Add(new Criterion(path, new ConstOperand(prosthesisReestr.DateBegin.Date), CriterionOperator.GreaterOrEqual));
				// The upper bound is the start of the day after DateEnd with Less, so a diagnostic
				// posted at any time on the last day of the period still falls inside it.
				filter.Add(new Criterion(path, new ConstOperand(prosthesisReestr.DateEnd.Date.AddDays(1)), CriterionOperator.Less));
			}
			filter.Add(new Criterion(new Path(HEARING_DIAGNOSTICS.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
			// Adds a further condition on the patient's SNILS reference; the hyphen and lookup
			// checks below read that reference.
			filter.Add(new Criterion(new Path(HEARING_DIAGNOSTICS.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS), new BaseObjectOperand("AKUZ.SNILS"), true));

			query.Condition = filter;
			
			QueryResult hearingDiags = query.Run();
			// With no matching diagnostics, the existing register items are left untouched.
			if (hearingDiags.Count == 0)
			{
				processOutput["error"] = "Не найдено услуг по слухо- и зубопротезированию, оказанных в заданный промежуток времени.";
				return;
			}

			// Sorting by social status code fixes the order in which items are created, so the
			// p_nom numbers follow this order.
			LexemList sort = new LexemList();
			sort.Add(new Path(HEARING_DIAGNOSTICS.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
			hearingDiags.Sort(sort);

			// Collects distinct SNILS values that contain a hyphen. A patient whose value has no
			// hyphen is not looked up, so the loop below stops on that patient with the not-found
			// error.
			List<string> snilses = new List<string>();
			foreach (HEARING_DIAGNOSTICS hearingDiag in hearingDiags)
				if (hearingDiag.AmbulanceCard.Patient.SNILS != null)
					if (!hearingDiag.AmbulanceCard.Patient.SNILS.Snils.IsEmpty)
						if (hearingDiag.AmbulanceCard.Patient.SNILS.Snils.Value.Contains("-"))
							if (!snilses.Contains(hearingDiag.AmbulanceCard.Patient.SNILS.Snils.Value))
								snilses.Add(hearingDiag.AmbulanceCard.Patient.SNILS.Snils.Value);
			
			query = new Query("AKUZ.HEARING_AID_REGISTER_RECORD");
			query.ReturnAttributes = new PathsCollection();
			query.ReturnAttributes.Add(HEARING_AID_REGISTER_RECORD.siasnils);
			query.ReturnAttributes.Add(HEARING_AID_REGISTER_RECORD.siakodsz);
			query.ReturnAttributes.Add(new Path(HEARING_AID_REGISTER_RECORD.sicHearingAidDocuments, HEARING_AID_DOCUMENT.siadatkateg));
			query.ReturnAttributes.Add(new Path(HEARING_AID_REGISTER_RECORD.sicHearingAidDocuments, HEARING_AID_DOCUMENT.siacat));
			query.ReturnAttributes.Add(new Path(HEARING_AID_REGISTER_RECORD.sicHearingAidDocuments, HEARING_AID_DOCUMENT.siakateg));
			query.Condition = new Criterion(new Path(HEARING_AID_REGISTER_RECORD.siasnils), new ConstOperand(snilses.ToArray()), CriterionOperator.In);
			QueryResult hearingAidRecords = query.Run();
			// When several register records share a SNILS, only the first one returned is kept.
			Dictionary<string, HEARING_AID_REGISTER_RECORD> snilsesHearingAidRecord = new Dictionary<string, HEARING_AID_REGISTER_RECORD>();
			foreach (HEARING_AID_REGISTER_RECORD hearingAidRecord in hearingAidRecords)
				if (!snilsesHearingAidRecord.ContainsKey(hearingAidRecord.snils.Value))
					snilsesHearingAidRecord.Add(hearingAidRecord.snils.Value, hearingAidRecord);

			// Old items are cleared so a rerun rebuilds the register; an error return inside the
			// loop then leaves the register unsaved.
			prosthesisReestr.ProsthesisReestrItems.RemoveAll();
			int p_nom = 0;
			
			foreach (HEARING_DIAGNOSTICS hearingDiag in hearingDiags)
			{
				// One item per diagnostic. GetTheSame takes the diagnostic into the new item's
				// Apartment before it is linked.
				PROSTHESIS_REESTR_ITEM prosthesisReestrItem = (PROSTHESIS_REESTR_ITEM)prosthesisReestr.ProsthesisReestrItems.AddNewChild();
				prosthesisReestrItem.HearingDiagnostics = hearingDiag.GetTheSame<HEARING_DIAGNOSTICS>(prosthesisReestrItem.Apartment);
				// Running number starting at 1: the third diagnostic in sorted order gets p_nom 3.
				p_nom++;
				prosthesisReestrItem.p_nom.Value = p_nom;
				// "1" is a default that a matching program item below overwrites with its service
				// code.
				prosthesisReestrItem.vid.Value = "1";
				// The service date and both period dates on the item all take the diagnostic's
				// posting date.
				prosthesisReestrItem.datr.Value = hearingDiag.PostingDate.Value;
				prosthesisReestrItem.dat_np.Value = hearingDiag.PostingDate.Value;
				prosthesisReestrItem.dat_zp.Value = hearingDiag.PostingDate.Value;
				prosthesisReestrItem.kol.Value = hearingDiag.Quantity.Value;
				prosthesisReestrItem.kod.Value = hearingDiag.AmbulanceCard.Number.Value;

				HEARING_AID_REGISTER_RECORD hearingAidRecord;
				if (!snilsesHearingAidRecord.TryGetValue(hearingDiag.AmbulanceCard.Patient.SNILS.Snils.Value, out hearingAidRecord))
				{
					processOutput["error"] = $"Пациент {hearingDiag.AmbulanceCard.Patient.FIO.Value} не найден в регистре льготников!";
					return;
				}
				prosthesisReestrItem.kodsz.Value = hearingAidRecord.kodsz.Value;
				
				// Evaluates the kateg of the first hearing-aid document, in datkateg order, among
				// documents dated on or before the service date. A null or empty result stops the
				// build.
				ChildCount childCountHADocs = new ChildCount(HEARING_AID_REGISTER_RECORD.sicHearingAidDocuments, new First(HEARING_AID_DOCUMENT.siakateg), new Criterion(HEARING_AID_DOCUMENT.siadatkateg, new ConstOperand(prosthesisReestrItem.datr.Value), CriterionOperator.LessOrEqual));
				childCountHADocs.AddLexemToOrderBy(HEARING_AID_DOCUMENT.siadatkateg, true);
				string hearingAidKateg = Str.Evaluate(hearingAidRecord, null, childCountHADocs);
				if (string.IsNullOrEmpty(hearingAidKateg))
				{
					processOutput["error"] = $"Пациент {hearingDiag.AmbulanceCard.Patient.FIO.Value} найден в регистре, но нет категории льготы!";
					return;					
				}
				prosthesisReestrItem.kateg.Value = hearingAidKateg;
				// The post code must be a number of at most three characters, the width of the
				// KOD_V DBF column. For example, "12" becomes 12, while "1234" or "A1" stops the
				// build.
				if (!hearingDiag.Post.Code.IsEmpty && hearingDiag.Post.Code.Value.Length <= 3 && int.TryParse(hearingDiag.Post.Code.Value, out int code))
					prosthesisReestrItem.kod_v.Value = code;
				else
				{
					processOutput["error"] = $"Код врача {hearingDiag.Post.Worker.FIO.Value} не заполнен, не является числом, или его длина больше трех знаков!";
					return;
				}
				prosthesisReestrItem.soc.Value = hearingDiag.AmbulanceCard.Patient.SocialStatus.Code.Value;
				// Items are tried in collection order and the first match wins; an item with empty
				// criteria matches every diagnostic. If none matches, kod_pgg and sto stay unset
				// and vid stays "1".
				foreach (WARRANTY_PROGRAM_ITEM item in group.WarrantyProgramItems)
					if (item.Criteria.IsEmpty || (bool)item.Condition.Evaluate(hearingDiag, null))
					{
						prosthesisReestrItem.kod_pgg.Value = item.Code.Value;
						prosthesisReestrItem.vid.Value = item.ServiceCode.Value.ToString();
						// The rate comes from the CurrentProgramRate step evaluated with the
						// register's creation date, not the service date.
						WARRANTY_PROGRAM_ITEM_RATE rate = (WARRANTY_PROGRAM_ITEM_RATE)((BaseObject)item).GetAttribute(new Path(new StepString("CurrentProgramRate", new LexemList(new ConstOperand(prosthesisReestr.CreationDate.Value)))));
						if (rate != null)
						{
							// Cost is rate times quantity: rate 150.00 and kol 2 give sto 300.00.
							// A missing rate or a null rate gives 0.
							if (!rate.Rate.IsNull)
								prosthesisReestrItem.sto.Value = (rate.Rate.Value * prosthesisReestrItem.kol.Value);
							else
								prosthesisReestrItem.sto.Value = 0m;
						}
						else
							prosthesisReestrItem.sto.Value = 0m;
						break;
					}
			}
			prosthesisReestr.Save();
		}

		/// <summary>
		/// Exports the register as y_ree.dbf with one row per item and y_set.dbf with one header
		/// row, then packs both into ree.zip. Data are reread from the database by primary key, so
		/// only saved state is exported, not unsaved changes on bo.
		/// </summary>
		private static void CreateProsthesisDbf(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput, PROSTHESIS_REESTR bo)
		{
			PathsCollection returnAttrItems = new PathsCollection();
			returnAttrItems.Add(PROSTHESIS_REESTR_ITEM.siakodsz);
			returnAttrItems.Add(PROSTHESIS_REESTR_ITEM.siakod);
			returnAttrItems.Add(PROSTHESIS_REESTR_ITEM.siasoc);
			returnAttrItems.Add(PROSTHESIS_REESTR_ITEM.siakateg);
			returnAttrItems.Add(PROSTHESIS_REESTR_ITEM.siavid);
			returnAttrItems.Add(PROSTHESIS_REESTR_ITEM.siadatr);
			returnAttrItems.Add(PROSTHESIS_REESTR_ITEM.siakod_pgg);
			returnAttrItems.Add(PROSTHESIS_REESTR_ITEM.siakod_v);
			returnAttrItems.Add(PROSTHESIS_REESTR_ITEM.siakol);
			returnAttrItems.Add(PROSTHESIS_REESTR_ITEM.siadat_np);
			returnAttrItems.Add(PROSTHESIS_REESTR_ITEM.siadat_zp);
			returnAttrItems.Add(PROSTHESIS_REESTR_ITEM.siap_nom);
			returnAttrItems.Add(PROSTHESIS_REESTR_ITEM.siasto);

			PathsCollection returnAttrs = new PathsCollection();
			returnAttrs.Add(PROSTHESIS_REESTR.siaNumber);
			returnAttrs.Add(PROSTHESIS_REESTR.siaCreationDate);
			returnAttrs.Add(PROSTHESIS_REESTR.siaDateBegin);
			returnAttrs.Add(PROSTHESIS_REESTR.siaDateEnd);
			returnAttrs.Add(new Path(PROSTHESIS_REESTR.sipLpuMain, LPU_MAIN.siaTFomsCode));
			returnAttrs.GetCollection(PROSTHESIS_REESTR.sicProsthesisReestrItems).Add(returnAttrItems);

			QueryResult schetReestrs = new Query("AKUZ.PROSTHESIS_REESTR", new Criterion(new Path(PROSTHESIS_REESTR.siaProsthesisReestrID), new ConstOperand(bo.PrimaryKey))) { ReturnAttributes = returnAttrs }.Run();
			if (schetReestrs.Count == 0)
				process.Abort("Счет-реестр не найден в базе данных");

			PROSTHESIS_REESTR schetReestr = (PROSTHESIS_REESTR)schetReestrs[0];
			// Items are copied into a plain list before any file is written.
			List<PROSTHESIS_REESTR_ITEM> items = new List<PROSTHESIS_REESTR_ITEM>();
			foreach (PROSTHESIS_REESTR_ITEM item in schetReestr.ProsthesisReestrItems)
				items.Add(item);

			// Item columns. Each name is an item attribute name in upper case, which is how values
			// are matched below; widths and decimals set the DBF layout, STO having 2 decimals.
			List<VCLib.DBF.DBFField> dbfRees = new List<VCLib.DBF.DBFField>();
			dbfRees.Add(new VCLib.DBF.DBFField("KODSZ", VCLib.DBF.NativeDbType.Numeric, 13));
			dbfRees.Add(new VCLib.DBF.DBFField("KOD", VCLib.DBF.NativeDbType.Char, 7));
			dbfRees.Add(new VCLib.DBF.DBFField("SOC", VCLib.DBF.NativeDbType.Char, 3));
			dbfRees.Add(new VCLib.DBF.DBFField("KATEG", VCLib.DBF.NativeDbType.Numeric, 10));
			dbfRees.Add(new VCLib.DBF.DBFField("VID", VCLib.DBF.NativeDbType.Char, 1));
			dbfRees.Add(new VCLib.DBF.DBFField("DATR", VCLib.DBF.NativeDbType.Date));
			dbfRees.Add(new VCLib.DBF.DBFField("KOD_PGG", VCLib.DBF.NativeDbType.Char, 8));
			dbfRees.Add(new VCLib.DBF.DBFField("KOD_V", VCLib.DBF.NativeDbType.Numeric, 3));
			dbfRees.Add(new VCLib.DBF.DBFField("KOL", VCLib.DBF.NativeDbType.Numeric, 4));
			dbfRees.Add(new VCLib.DBF.DBFField("DAT_NP", VCLib.DBF.NativeDbType.Date));
			dbfRees.Add(new VCLib.DBF.DBFField("DAT_ZP", VCLib.DBF.NativeDbType.Date));
			dbfRees.Add(new VCLib.DBF.DBFField("P_NOM", VCLib.DBF.NativeDbType.Numeric, 6));
			dbfRees.Add(new VCLib.DBF.DBFField("STO", VCLib.DBF.NativeDbType.Numeric, 9, 2));

			// Header columns, filled positionally from rowSet below, so both lists must keep the
			// same order.
			List<VCLib.DBF.DBFField> dbfSet = new List<VCLib.DBF.DBFField>();
			dbfSet.Add(new VCLib.DBF.DBFField("KODLPU", VCLib.DBF.NativeDbType.Char, 10));
			dbfSet.Add(new VCLib.DBF.DBFField("NOMRE", VCLib.DBF.NativeDbType.Numeric, 3));
			dbfSet.Add(new VCLib.DBF.DBFField("DATRE", VCLib.DBF.NativeDbType.Date));
			dbfSet.Add(new VCLib.DBF.DBFField("DATN", VCLib.DBF.NativeDbType.Date));
			dbfSet.Add(new VCLib.DBF.DBFField("DATK", VCLib.DBF.NativeDbType.Date));

			// A new GUID-named directory per call keeps concurrent exports from sharing files.
			string tempDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
			System.IO.Directory.CreateDirectory(tempDir);
			List<string> fileNames = new List<string>();
			try
			{
				string fileName = System.IO.Path.Combine(tempDir, "y_ree.dbf");
				using (VCLib.DBF.DBFWriter writer = new VCLib.DBF.DBFWriter(fileName))
				{
					writer.Fields = dbfRees.ToArray();
					foreach (PROSTHESIS_REESTR_ITEM item in items)
					{
						object[] row = new object[dbfRees.Count];
						// For each column, item attributes are scanned for a name whose upper-case
						// form equals the field name; "kod_pgg" fills KOD_PGG. A column with no
						// matching attribute is written as null.
						for (int i = 0; i < dbfRees.Count; i++)
							foreach (IAttributeDescription attribute in BaseObject.GetObjectDescription("AKUZ.PROSTHESIS_REESTR_ITEM").Attributes.Values)
								if (attribute.Name.ToUpper() == dbfRees[i].Name)
								{
									row[i] = item.GetAttribute(new StepString(attribute.Name));
									break;
								}
						writer.WriteRecord(row);
					}
				}
				fileNames.Add(fileName);

				// Order matches dbfSet: KODLPU from the LPU's TFomsCode, NOMRE from Number, DATRE
				// from CreationDate, DATN from DateBegin and DATK from DateEnd.
				object[] rowSet = new object[] { schetReestr.GetAttribute(new Path(PROSTHESIS_REESTR.sipLpuMain, LPU_MAIN.siaTFomsCode)), schetReestr.GetAttribute(PROSTHESIS_REESTR.siaNumber), schetReestr.GetAttribute(PROSTHESIS_REESTR.siaCreationDate), schetReestr.GetAttribute(PROSTHESIS_REESTR.siaDateBegin), schetReestr.GetAttribute(PROSTHESIS_REESTR.siaDateEnd) };
				fileName = System.IO.Path.Combine(tempDir, "y_set.dbf");
				using (VCLib.DBF.DBFWriter writer = new VCLib.DBF.DBFWriter(fileName))
				{
					writer.Fields = dbfSet.ToArray();
					writer.WriteRecord(rowSet);
				}
				fileNames.Add(fileName);

				// The archiver is expected beside the executing assembly.
				string cliPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "7za.exe");
				// Only bare file names are passed, together with tempDir, to the pack call.
				List<string> shortNames = new List<string>();
				foreach (string name in fileNames)
					shortNames.Add(System.IO.Path.GetFileName(name));
				// The packed result is stored in the output under the process itself as the key.
				processOutput[process] = EntityDbfCreator.Pack(cliPath, shortNames.ToArray(), "ree.zip", tempDir);
			}
			finally
			{
				// Deletes the temporary files and directory. Errors here are swallowed so they
				// cannot replace the export's result or an exception from the try block.
				try
				{
					foreach (string name in System.IO.Directory.GetFiles(tempDir))
						System.IO.File.Delete(name);
					System.IO.Directory.Delete(tempDir);
				}
				catch
				{
				}
			}
		}
	}
}
