using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server {
	/// <summary>
	/// Builds the talons of an outpatient register (AMBREE with its services AMBSER, diagnoses AMBSOP and
	/// insurer row AMBTF) from the visits and diagnostics that the register's warranty program selects in the
	/// register's period. One talon is made per ambulance event (per card when a record has no event); each
	/// source object becomes one service coded by the first program item, in priority order, that it meets.
	/// Faults of the data go to the check text in the register's CSV format.
	/// </summary>
	internal class MakeAmbMainHelper {
		private readonly Process process;
		private readonly AMBMAIN ambMain;
		private readonly DateTime tapDate;
		private readonly StringBuilder checkText;
		private readonly List<Guid> oldAmbSerIds;
		/// <summary>
		/// Faults found while building; written once the talons have their numbers.
		/// </summary>
		private readonly List<Action> checks = new List<Action>();

		/// <param name="ambMain">The register with its period, flags and warranty program fetched.</param>
		/// <param name="tapDate">The talon date (TAPDT).</param>
		/// <param name="onDate">The date the register is made on (the callers pass today); the policy and the hospital
		/// stay are taken on each service's date.</param>
		/// <param name="checkText">Receives one CSV line per fault.</param>
		/// <param name="oldAmbSerIds">The services of the talon being rebuilt; null builds the whole register.</param>
		public MakeAmbMainHelper(Process process, AMBMAIN ambMain, DateTime tapDate, DateTime onDate, StringBuilder checkText, List<Guid> oldAmbSerIds) {
			this.process = process;
			this.ambMain = ambMain;
			this.tapDate = tapDate;
			this.checkText = checkText;
			this.oldAmbSerIds = oldAmbSerIds;
		}

		/// <summary>
		/// Makes the talons. The patient's stay in hospital on a service date is checked through the holder
		/// (when it runs and the register does not switch the check off).
		/// </summary>
		public AMBREE[] CreateAmbRees(ComponentInfo policyAtHospitalHolder) {
			PolicyAtHospitalHolder atHospital = ambMain.NoCheckAtHospital.Value || policyAtHospitalHolder == null
				? null : policyAtHospitalHolder.Instance as PolicyAtHospitalHolder;

			// The period takes the whole of its last day.
			DateTime[] period = new DateTime[] { ambMain.DateBegin.Value.Date, ambMain.DateEnd.Value.Date.AddDays(1).AddMilliseconds(-1) };

			// A rebuild takes only the sources of the old talon's services, and keeps its number.
			HashSet<object> onlySources = null;
			int? oldTapNum = null;
			if (oldAmbSerIds != null) {
				onlySources = new HashSet<object>();
				foreach (object[] row in QueryServices(new Criterion(new Path(AMBSER.siaAmbserID), new ConstOperand(oldAmbSerIds.ToArray()), CriterionOperator.In))) {
					AddKeys(onlySources, row);
					if (row[3] is int) {
						oldTapNum = (int)row[3];
					}
				}
			}

			// Sources already billed in another register are left out.
			HashSet<object> billed = new HashSet<object>();
			if (!ambMain.NoCheckReptVisit.Value) {
				Criteria bc = new Criteria();
				bc.Add(new Criterion(new Path(AMBSER.siaSERVDT), new ConstOperand(period), CriterionOperator.Between));
				if (!ambMain.IsNew) {
					bc.Add(new Criterion(new Path(AMBSER.sipAmbRee, AMBREE.sipAmbMain), new BaseObjectOperand(ambMain), true));
				}
				foreach (object[] row in QueryServices(bc)) {
					AddKeys(billed, row);
				}
			}

			Dictionary<string, AMBREE> rees = new Dictionary<string, AMBREE>();
			List<AMBREE> order = new List<AMBREE>();
			int groupNo = 0;
			int groupCount = ambMain.WarrantyProgram.WarrantyProgramGroups.Count;
			foreach (WARRANTY_PROGRAM_GROUP wpg in ambMain.WarrantyProgram.WarrantyProgramGroups) {
				string entity = wpg.Entity.FullName;
				string mes = "Чтение (" + wpg.Name.Value + ")";
				process.SetProcesStatus(1 + 60 * groupNo++ / Math.Max(groupCount, 1), mes);
				if (wpg.DatePath.IsNull) {
					process.Abort("В программе страхования не указан атрибут даты (" + wpg.Name.Value + ")");
				}
				Path datePath = LexemProcessor.ParseToPath(wpg.DatePath.Value);
				wpg.WarrantyProgramItems.Sort(new PathsList(WARRANTY_PROGRAM_ITEM.siaPriority));

				Query q = new Query(entity);
				q.IsolationLevel = IsolationLevel.ReadUncommitted;
				PathsCollection paths = new PathsCollection(datePath);
				foreach (WARRANTY_PROGRAM_ITEM item in wpg.WarrantyProgramItems) {
					if (item.Condition != null) {
						paths.Add(LexemProcessor.GetRequiredAttributes(item.Condition, null));
					}
				}
				q.ReturnAttributes = paths;
				Criteria c = new Criteria();
				c.Add(new Criterion(datePath, new ConstOperand(period), CriterionOperator.Between));
				if (wpg.Condition != null) {
					c.Add(wpg.Condition);
				}
				q.Condition = c;

				foreach (BaseObject bo in q.Run()) {
					if ((onlySources != null && !onlySources.Contains(bo.PrimaryKey)) || billed.Contains(bo.PrimaryKey)) {
						continue;
					}
					if (!(bo is VISIT) && !(bo is AMBULANCE_CARD_RECORD)) {
						process.Abort("Не найден обработчик группы тарифов с типом данных " + entity);
					}
					AMBULANCE_CARD_RECORD record = bo as AMBULANCE_CARD_RECORD;
					VISIT visit = bo as VISIT;
					EVENT_BASE ev = visit != null ? (EVENT_BASE)visit.AmbulanceEvent : record.AmbulanceEvent;
					AMBULANCE_CARD card = ev != null ? ev.AmbulanceCard : record.AmbulanceCard;
					if (card == null) {
						continue;
					}
					DateTime servDate = (DateTime)bo.GetAttribute(datePath);
					POST post = visit != null ? visit.Post : record.Post;

					string key = ev != null ? ev.PrimaryKeyAsString : card.PrimaryKeyAsString;
					AMBREE ree;
					if (!rees.TryGetValue(key, out ree)) {
						ree = CreateAmbRee(card, post, servDate);
						rees.Add(key, ree);
						order.Add(ree);
					}

					AMBSER ser = (AMBSER)BaseObject.GetInstance(AMBSER._Entity, true);
					ser.SERVDT.Value = servDate;
					ser.SERCOUNT.Value = 1;
					if (bo is PRG_DIAGNOSTICS) {
						ser.PrgDiagnostics = (PRG_DIAGNOSTICS)bo;
					}
					else if (bo is DIAGNOSTICS_RESULTS) {
						ser.DiagnosticsResults = (DIAGNOSTICS_RESULTS)bo;
					}
					else if (visit != null) {
						ser.Visit = visit;
					}
					if (post != null && post.Speciality != null) {
						int aspec;
						if (int.TryParse(post.Speciality.CodeMz.IsNull ? null : post.Speciality.CodeMz.Value, out aspec)) {
							ser.ASPEC.Value = aspec;
						}
					}
					WARRANTY_PROGRAM_ITEM pgi = null;
					foreach (WARRANTY_PROGRAM_ITEM item in wpg.WarrantyProgramItems) {
						if (item.Criteria.IsEmpty || (bool)item.Condition.Evaluate(bo)) {
							pgi = item;
							break;
						}
					}
					if (pgi != null) {
						ser.Code.Value = pgi.Code.Value;
						ser.WarrantyItemName.Value = pgi.Name.Value;
						if (!pgi.ServiceCode.IsNull) {
							ser.SERV.Value = pgi.ServiceCode.Value;
						}
					}
					else {
						AddCheck(ree, ser, AMBSER.aCode, null, "Не найден соответствующий элемент программы страхования (" + wpg.Name.Value + ")");
					}
					ser.AmbRee = ree;
					ree.AmbSers.Add(ser);

					if (ree.FirstVisitDate.IsNull || servDate < ree.FirstVisitDate.Value) {
						ree.FirstVisitDate.Value = servDate;
					}
					if (ree.LastVisitDate.IsNull || servDate > ree.LastVisitDate.Value) {
						ree.LastVisitDate.Value = servDate;
					}

					string mkb = record is DIAGNOSTICS_RESULTS ? ((DIAGNOSTICS_RESULTS)record).Mkb.Value
						: record != null ? record.GetAttribute(MEDICAL_RECORD.siaMkbOsn) as string
						: visit.OutcomeRecord != null ? visit.OutcomeRecord.MKBCode.Value : null;
					if (!String.IsNullOrEmpty(mkb)) {
						AddDiagnosis(ree, mkb);
					}

					if (atHospital != null && !ree.SNAME.IsNull && !ree.BORNDT.IsNull && ree.AmbTf != null && !ree.AmbTf.DOCNUM.IsNull) {
						string stay = atHospital.CheckPolicyAtHospitalForAllLPU(ree.SNAME.Value, ree.AmbTf.DOCNUM.Value, ree.BORNDT.Value, servDate);
						if (stay != null) {
							AddCheck(ree, ser, AMBSER.aSERVDT, servDate.ToShortDateString(), "Пациент в этот день находился на стационарном лечении: " + stay);
						}
					}
				}
			}

			// Talons are numbered in card order; a rebuilt talon keeps its number.
			order.Sort((a, b) => String.Compare(a.PatientCode.IsNull ? null : a.PatientCode.Value, b.PatientCode.IsNull ? null : b.PatientCode.Value, StringComparison.Ordinal));
			int tapNum = 0;
			foreach (AMBREE ree in order) {
				ree.TAPNUM.Value = oldTapNum ?? ++tapNum;
				foreach (AMBSER ser in ree.AmbSers) {
					ser.TAPNUM.Value = ree.TAPNUM.Value;
				}
				foreach (AMBSOP sop in ree.AmbSops) {
					sop.TAPNUM.Value = ree.TAPNUM.Value;
				}
				if (ree.AmbTf != null) {
					ree.AmbTf.TAPNUM.Value = ree.TAPNUM.Value;
				}
			}
			foreach (Action check in checks) {
				check();
			}
			process.SetProcesStatus(65, "Создано талонов: " + order.Count);
			return order.ToArray();
		}

		/// <summary>
		/// A talon with the patient's data and the OMS policy valid on the first service date.
		/// </summary>
		private AMBREE CreateAmbRee(AMBULANCE_CARD card, POST post, DateTime servDate) {
			AMBREE ree = (AMBREE)BaseObject.GetInstance(AMBREE._Entity, true);
			PATIENT p = card.Patient;
			ree.PatientCode.Value = card.Number.Value;
			ree.TAPDT.Value = tapDate;
			if (!p.LastName.IsNull) {
				ree.SNAME.Value = p.LastName.Value;
			}
			if (!p.FirstName.IsNull) {
				ree.FI.Value = p.FirstName.Value;
			}
			if (!p.FatherName.IsNull) {
				ree.SI.Value = p.FatherName.Value;
			}
			if (!p.Birthday.IsNull) {
				ree.BORNDT.Value = p.Birthday.Value;
			}
			if (p.Sex != null && !p.Sex.Code.IsNull) {
				ree.SEX.Value = p.Sex.Code.Value;
			}
			string address = p.GetAttribute(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)) as string;
			if (!String.IsNullOrEmpty(address)) {
				ree.ADDRESS.Value = address;
			}
			if (post != null && post.Worker != null) {
				ree.sUSER = post.Worker.LastName.Value + " " + post.Worker.FirstName.Value + " " + post.Worker.FatherName.Value;
				long snils;
				string digits = post.Worker.Snils.IsNull ? String.Empty : new string(post.Worker.Snils.Value.Where(Char.IsDigit).ToArray());
				if (long.TryParse(digits, out snils)) {
					ree.SNILS.Value = snils;
				}
			}

			OMS_POLICY op = p.GetPolicyOMS(servDate);
			if (op != null) {
				if (!op.Serial.IsNull) {
					ree.SERIA.Value = op.Serial.Value;
				}
				long number;
				if (long.TryParse(op.Number.Value, out number)) {
					ree.SCARD.Value = number;
				}
				int gsmk;
				if (op.InsuranceCompany != null && int.TryParse(op.InsuranceCompany.Code.Value, out gsmk)) {
					ree.Gsmk.Value = gsmk;
					ree.Smo.Value = gsmk;
				}
				AMBTF tf = (AMBTF)BaseObject.GetInstance(AMBTF._Entity, true);
				tf.SMKNAME.Value = !op.InsuranceCompanyName.IsEmpty ? op.InsuranceCompanyName.Value
					: op.InsuranceCompany != null ? op.InsuranceCompany.Name.Value : null;
				if (!op.IssueDate.IsNull) {
					tf.SDBEGIN.Value = op.IssueDate.Value;
				}
				if (!op.ValidThrough.IsNull) {
					tf.SDEND.Value = op.ValidThrough.Value;
				}
				tf.DOCSER.Value = op.Serial.IsNull ? null : op.Serial.Value;
				tf.DOCNUM.Value = op.Number.Value;
				tf.PSNAME.Value = op.LastName.IsEmpty ? ree.SNAME.Value : op.LastName.Value;
				tf.PFI.Value = op.FirstName.IsEmpty ? ree.FI.Value : op.FirstName.Value;
				tf.PSI.Value = op.FatherName.IsEmpty ? ree.SI.Value : op.FatherName.Value;
				tf.AmbRee = ree;
				ree.AmbTf = tf;
			}
			else {
				AddCheck(ree, null, AMBREE.aSCARD, null, "Отсутствует полис ОМС на дату " + servDate.ToShortDateString());
			}
			return ree;
		}

		/// <summary>
		/// A diagnosis row of the talon, once per MKB code; the first one is the talon's diagnosis.
		/// </summary>
		private static void AddDiagnosis(AMBREE ree, string mkb) {
			foreach (AMBSOP s in ree.AmbSops) {
				if (s.MKB.Value == mkb) {
					return;
				}
			}
			if (ree.MKB.IsNull) {
				ree.MKB.Value = mkb;
			}
			AMBSOP sop = (AMBSOP)BaseObject.GetInstance(AMBSOP._Entity, true);
			sop.MKB.Value = mkb;
			sop.AmbRee = ree;
			ree.AmbSops.Add(sop);
		}

		/// <summary>
		/// One line of the check text: card, talon, entity, attribute, value, fault, user.
		/// </summary>
		private void AddCheck(AMBREE ree, BaseObject obj, string attribute, string value, string error) {
			BaseObject o = obj ?? ree;
			checks.Add(() => checkText.AppendLine(String.Format("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\";\"{5}\";\"{6}\"",
				ree.PatientCode.IsNull ? null : ree.PatientCode.Value,
				ree.TAPNUM.IsNull ? null : ree.TAPNUM.Value.ToString(),
				o.Description.Name,
				o.Description.Attributes[attribute].Description,
				value,
				error,
				ree.sUSER)));
		}

		/// <summary>
		/// The sources (visit, diagnostics program, diagnostics result) and talon number of stored services.
		/// </summary>
		private static QueryValueResult QueryServices(ICriterion condition) {
			QueryValue qv = new QueryValue();
			qv.EntityName = AMBSER._Entity;
			qv.Condition = condition;
			LexemList l = new LexemList();
			l.Add(AMBSER.sipVisit);
			l.Add(AMBSER.sipPrgDiagnostics);
			l.Add(AMBSER.sipDiagnosticsResults);
			l.Add(AMBSER.siaTAPNUM);
			qv.Value = l;
			qv.IsolationLevel = IsolationLevel.ReadUncommitted;
			return (QueryValueResult)qv.Run();
		}

		private static void AddKeys(HashSet<object> keys, object[] row) {
			for (int i = 0; i < 3; i++) {
				object k = row[i] is BaseObject ? ((BaseObject)row[i]).PrimaryKey : row[i];
				if (k != null && !(k is DBNull)) {
					keys.Add(k);
				}
			}
		}
	}
}
