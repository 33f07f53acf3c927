using System;
using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes;
using VCLib.Common;

namespace AKUZ.Server
{
	/// <summary>
	/// Added: the three methods that SaveNotifyHandler's halves and its dispatcher (AKUZServer.Handlers.cs) call and
	/// no shipped half holds: ProcessAddress (26 calls), ImproveName (15 calls here, 3 from ImportPersonHandler as
	/// SaveNotifyHandler.ImproveName) and FillAndDellPatientAppointmentExecutions (7 calls). Their behaviour is read
	/// from the callers' arguments and comments and from sibling code (ImportWorkersHandler.ImproveName, the GAR
	/// update holder, PATIENT_APPOINTMENT_EXECUTION). CloseMonth (SaveNotifyHandler.8) is written from its entities.
	/// </summary>
	internal partial class SaveNotifyHandler
	{
		/// <summary>
		/// The characters that separate the parts of a compound name ("Иванова-Петрова", "Анна Мария").
		/// </summary>
		private static readonly char[] NameSeparators = { ' ', '-' };

		/// <summary>
		/// The attributes of an address that hold its GAR (FIAS) identifiers.
		/// </summary>
		private static readonly string[] GarIdentifierAttributes = { "AOGUID", "HouseGUID" };

		/// <summary>
		/// Tidies a name part typed by a user: trims spaces and hyphens at both ends, folds runs of spaces into one,
		/// and writes each part of a compound name with a capital first letter and the rest in lower case
		/// ("  иВАНОВА-петрова " gives "Иванова-Петрова"). A patronymic (isFatherName) keeps the words after its
		/// first space in lower case, as the particles of Turkic patronymics are written ("Мамед оглы",
		/// "Алиевна кызы"). Null stays null; a part that is empty after trimming gives null, so an empty name is
		/// stored as no name.
		/// </summary>
		public static string ImproveName(string name, bool isFatherName = false)
		{
			if (name == null)
				return null;
			name = name.Trim(NameSeparators);
			if (name.Length == 0)
				return null;

			var result = new StringBuilder(name.Length);
			bool wordStart = true;
			bool afterFirstSpace = false;
			foreach (char c in name)
			{
				if (c == ' ')
				{
					// A run of spaces is written once.
					if (result.Length > 0 && result[result.Length - 1] == ' ')
						continue;
					result.Append(' ');
					wordStart = true;
					afterFirstSpace = true;
					continue;
				}
				if (c == '-')
				{
					result.Append(c);
					wordStart = true;
					continue;
				}
				if (wordStart && !(isFatherName && afterFirstSpace))
					result.Append(char.ToUpperInvariant(c));
				else
					result.Append(char.ToLowerInvariant(c));
				wordStart = false;
			}
			return result.ToString();
		}

		/// <summary>
		/// Handles the address objects that the saved object links under the given attribute names (an attribute
		/// that the object's entity does not have, or that links no address, is skipped):
		/// - an address whose parts were changed in this save while its GAR identifiers (AOGUID, HouseGUID) were
		///   not no longer matches those identifiers. When the GAR update holder is running
		///   (garUpdateRunning), the identifiers are cleared, so that the holder's thread, which looks for addresses
		///   without identifiers, finds the address again; otherwise nothing would find them again and the
		///   identifiers are kept (the client offers its own GAR search for an address without them);
		/// - a stored address changed in this save is not updated (ExtraOperationsHandler forbids it, and
		///   PATIENT_ADDRESS_Notify keeps a stored address's parts, as other records may link it): the object links
		///   instead a new address with its values, or a stored one with the same parts (GetAddressTheSame).
		/// </summary>
		private void ProcessAddress(Process process, BaseObject obj, bool garUpdateRunning, params string[] addressAttributes)
		{
			if (obj == null || addressAttributes == null)
				return;
			BaseObject replaced = null, replacement = null;
			foreach (var attributeName in addressAttributes)
			{
				if (string.IsNullOrEmpty(attributeName) || !obj.Fields.Contains(attributeName))
					continue;
				var address = obj.Fields[attributeName].Value as BaseObject;
				if (address == null || !(address.IsNew || address.IsModified()))
					continue;

				if (garUpdateRunning && AddressPartsEdited(address))
				{
					foreach (var name in GarIdentifierAttributes)
					{
						if (address.Fields.Contains(name))
							address.Fields[name].IsNull = true;
					}
				}

				if (!address.IsNew && address.IsModified())
				{
					if (!ReferenceEquals(address, replaced))
						replacement = GetAddressTheSame(NewAddressOf(replaced = address), process, false);
					obj.Fields[attributeName].Value = replacement;
				}
			}
		}

		/// <summary>
		/// A new address of the entity of a stored one, with its values and links (ProcessAddress gives one copy to the
		/// attributes that link the same address).
		/// </summary>
		private static BaseObject NewAddressOf(BaseObject address)
		{
			var copy = address.Apartment.GetInstance(address.DataName, true);
			foreach (Field field in address.Fields)
			{
				if (field != address.PrimaryKeyField && !field.Description.IsChild && !field.Description.IsCalculating && !(field is LinkedObjectField))
					copy.Fields[field.Name].Value = field.Value;
			}
			return copy;
		}

		/// <summary>
		/// True when an address has GAR identifier attributes, none of them was set in this save, and another of its
		/// own attributes (a part of the address) was changed.
		/// </summary>
		private static bool AddressPartsEdited(BaseObject address)
		{
			bool hasIdentifiers = false;
			foreach (var name in GarIdentifierAttributes)
			{
				if (!address.Fields.Contains(name))
					continue;
				hasIdentifiers = true;
				if (address.Fields[name].WasEdited)
					return false;
			}
			if (!hasIdentifiers)
				return false;
			var primaryKey = address.PrimaryKeyField;
			foreach (IObjectField field in address.Fields)
			{
				if (field == primaryKey || Array.IndexOf(GarIdentifierAttributes, field.Name) >= 0)
					continue;
				if (field.WasEdited && !(field is ChildList))
					return true;
			}
			return false;
		}

		/// <summary>
		/// The parts that make two addresses (PATIENT_ADDRESS, ORG_ADDRESS ...) the same address: the GAR identifiers,
		/// the house, block, flat, postcode, the free text, the settlement kind and the linked city, street and
		/// districts. Parts that an address entity lacks are skipped.
		/// </summary>
		private static readonly string[] AddressIdentityAttributes =
		{
			"AOGUID", "HouseGUID", "House", "Block", "Flat", "ZIPCode", "FreeAddressString", "Location",
			"City", "Street", "District", "PoliticalDistrict"
		};

		/// <summary>
		/// A new address is looked up among the stored addresses of its entity: when one has the same parts (see
		/// AddressIdentityAttributes; a part without a value matches only a stored part without a value), that stored
		/// address is returned, read into the new one's apartment, and the new object is dropped by the caller, so the
		/// same address is not stored twice (GarFiasUpdateHolder does this before it saves an address a client sent).
		/// A stored address, or a new one that matches none, is returned as it is; with saveNew such a new one is saved:
		/// in process's transaction when a process is given, otherwise at once.
		/// </summary>
		internal static BaseObject GetAddressTheSame(BaseObject address, Process process, bool saveNew)
		{
			if (address == null || !address.IsNew)
				return address;

			var criteria = new Criteria();
			foreach (var name in AddressIdentityAttributes)
			{
				if (!address.Fields.Contains(name))
					continue;
				var field = address.Fields[name];
				var value = field.IsNull ? null : field.Value;
				if (value is BaseObject linked)
					criteria.Add(new Criterion(new Path(new StepString(name)), new BaseObjectOperand(linked)));
				else
					criteria.Add(new Criterion(new Path(new StepString(name)), value));
			}

			if (criteria.Count > 0)
			{
				var query = new Query(address.Description.Name, criteria) { Top = 1, Apartment = address.Apartment };
				var found = query.Run();
				if (found.Count > 0)
					return found[0];
			}

			if (saveNew)
			{
				if (process != null)
					process.Add(SaveProcess.Create(address));
				else
					address.Save();
			}
			return address;
		}

		/// <summary>
		/// The executions of an appointment (PATIENT_APPOINTMENT_EXECUTION, a drug delivery to the patient) were
		/// changed under a saved object (a service, an operation, a vaccination, a sample, a write-off ...).
		/// The object's stored data is read along fetchPaths (the patient path, the executions' patient, amount and
		/// the automatic write-off flag of their batch's storage). Then ("fill and delete"):
		/// - an execution without an amount or with a zero amount is removed from the list, so it is deleted with
		///   the save (a zero amount never reaches a write-off invoice, see PATIENT_APPOINTMENT_EXECUTION);
		/// - the others get the patient that patientPath leads to from the object, when they have none.
		/// </summary>
		private void FillAndDellPatientAppointmentExecutions(Process process, BaseObject obj, Path patientPath, PathsCollection fetchPaths, ChildList executions)
		{
			if (obj == null || executions == null)
				return;
			if (!obj.IsNew && fetchPaths != null && fetchPaths.Count > 0)
			{
				obj.FetchAttributes = fetchPaths;
				obj.Fetch(false);
			}

			PATIENT patient = null;
			if (patientPath != null)
				patient = obj.GetAttribute(patientPath) as PATIENT;

			var removed = new List<BaseObject>();
			foreach (BaseObject item in executions.GetRealList())
			{
				var execution = item as PATIENT_APPOINTMENT_EXECUTION;
				if (execution == null)
					continue;
				if (execution.Amount.IsNull || execution.Amount.Value == 0)
				{
					removed.Add(execution);
					continue;
				}
				if (execution.Patient == null && patient != null)
					execution.Patient = patient;
			}
			foreach (var execution in removed)
				executions.Remove(execution);
		}

		/// <summary>
		/// Closes the month of a new CLOSING_MONTHS record (the process's object; SaveNotifyHandler.8): for each
		/// month plan (VISITS_PLAN_MONTH) of its year and month whose plan's division belongs to its LPU, adds a
		/// VISITS_FACT_MONTH with the number of visits that the division's posts made in that month. No file shows
		/// which visits count as examination visits, so ExamVisitCount keeps its default 0.
		/// </summary>
		private void CloseMonth(Process process)
		{
			CLOSING_MONTHS closing = process.Object as CLOSING_MONTHS;
			if (closing == null || closing.Years.IsNull || closing.Months == null || closing.Months.Code.IsNull)
				return;
			DateTime from = new DateTime(closing.Years.Value, closing.Months.Code.Value, 1);
			DateTime to = from.AddMonths(1);

			Criteria planCriteria = new Criteria();
			planCriteria.Add(new Criterion(new Path(VISITS_PLAN_MONTH.sipVisitsPlan, VISITS_PLAN.siaYears), new ConstOperand(closing.Years.Value)));
			planCriteria.Add(new Criterion(new Path(VISITS_PLAN_MONTH.sipMonths), new BaseObjectOperand(closing.Months)));
			if (closing.Lpu != null)
				planCriteria.Add(new Criterion(new Path(VISITS_PLAN_MONTH.sipVisitsPlan, VISITS_PLAN.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(closing.Lpu)));
			Query planQuery = new Query(VISITS_PLAN_MONTH._Entity, planCriteria);
			planQuery.ReturnAttributes.Add(new Path(VISITS_PLAN_MONTH.sipVisitsPlan, VISITS_PLAN.sipDivision));
			foreach (VISITS_PLAN_MONTH planMonth in planQuery.Run())
			{
				DIVISION division = planMonth.VisitsPlan == null ? null : planMonth.VisitsPlan.Division;
				if (division == null)
					continue;
				Criteria visitCriteria = new Criteria();
				visitCriteria.Add(new Criterion(new Path(VISIT.sipPost, POST.sipDivision), new BaseObjectOperand(division)));
				visitCriteria.Add(new Criterion(VISIT.siaVisitDate, new ConstOperand(from), CriterionOperator.GreaterOrEqual));
				visitCriteria.Add(new Criterion(VISIT.siaVisitDate, new ConstOperand(to), CriterionOperator.Less));
				Query visitQuery = new Query(VISIT._Entity, visitCriteria);
				VISITS_FACT_MONTH fact = (VISITS_FACT_MONTH)closing.VisitsFactMonths.AddNewChild();
				fact.VisitsPlanMonth = planMonth;
				fact.VisitCount.Value = visitQuery.Run().Count;
			}
		}
	}
}
