/*
 * Finds the districts (STATE records) that a group of patients may be assigned to for a call
 * address, and returns each one's id, LPU code and display name. getStates reads patient GUIDs and
 * address parts from the incoming DataObject. It loads the patients with their registration,
 * resolves the city and, through GetSickCallAddress, a concrete address. It builds a region filter
 * and an address-match subquery, narrows candidate states by their stored XML criteria evaluated
 * against the patients, then runs a final STATE query. CheckAccess gates patients' own registered
 * states by region, and any exception is logged and turned into a generic error object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using VCLib.Diagnostics.Configuration;
using VCLib.SDProcessing;
using VCLib.WebApi;
using PriteTra.Common;
using PriteTra.Expression;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Server.Services;

using XmlHRSerializer = PriteTra.Expression.XmlHRSerializer;
using BaseQuery = PriteTra.Expression.Query;
using GlobalAttributes = VCLib.Entities.GlobalAttributes;

namespace AKUZ.Server {
	partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, object>> {
		private static DataObject getStates(DataObject processObject) {
			try {
				// Ids are separated by semicolons, and empty segments such as the one in "a;;b"
				// are dropped. A malformed GUID throws and ends in the catch block's generic
				// error.
				Guid[] patientIds = processObject.GetString("patient_ids").Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries).Select(x => new Guid(x)).ToArray();
				if (patientIds.Length == 0) {
					return MsgService.GetErrorDataObject("Неверный аргумент (patient_ids).");
				}

				// Loads each listed patient with its registration's state, the region code reached
				// through division, branch, LPU and settings, and the registration status, which
				// the later CheckAccess and status checks read.
				Query query = new Query("AKUZ.PATIENT", new Criterion(AKUZ.Entities.PATIENT.siaPatientID, new ConstOperand(patientIds), CriterionOperator.In));
				query.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { AKUZ.Entities.PATIENT.sipRegistration, AKUZ.Entities.REGISTRATION.sipState, Step.All }));
				query.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] {
					AKUZ.Entities.PATIENT.sipRegistration, AKUZ.Entities.REGISTRATION.sipState, AKUZ.Entities.STATE.sipDivision,
					AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaRegionCode }));
				query.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { AKUZ.Entities.PATIENT.sipRegistration, AKUZ.Entities.REGISTRATION.sichStatus }));
				QueryResult qr = query.Run();

				List<AKUZ.Entities.PATIENT> patients = qr.OfType<AKUZ.Entities.PATIENT>().ToList();
				bool PPOlyEx = false;

				// These address parts are read with the second argument true. Only regionCode and
				// cityCode are required below; the rest go to GetSickCallAddress.
				string regionCode = processObject.GetString("regionCode", true);
				string cityCode = processObject.GetString("cityCode", true);
				string streetCode = processObject.GetString("streetCode", true);
				string houseNum = processObject.GetString("houseNum", true);
				string housingNum = processObject.GetString("housingNum", true);
				string flatNum = processObject.GetString("flatNum", true);

				if (string.IsNullOrEmpty(regionCode) || string.IsNullOrEmpty(cityCode)) {
					return MsgService.GetErrorDataObject("Неверный аргумент (regionCode, cityCode).");
				}

				// Region filter on a STATE: its division's branch's LPU settings must carry the
				// requested region code. The same criterion is reused in the candidate query and
				// the final query.
				Criteria stateRegionCriteria = new Criteria();
				Criterion stateRegionCriterion = new Criterion(new PriteTra.Expression.Path(new ILexem[] {
					AKUZ.Entities.STATE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain,
					AKUZ.Entities.LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.siaRegionCode }), new ConstOperand(regionCode));
				stateRegionCriteria.Add(stateRegionCriterion);

				Lexem addressLex = null;
				query = new Query("AKUZ.CITY", new Criterion(AKUZ.Entities.CITY.siaCode, new ConstOperand(cityCode)));
				query.ReturnAttributes.Add(AKUZ.Entities.CITY.siaCityType);
				qr = query.Run();

				// If no city has that code the call returns an error, so qr[0] below always
				// exists.
				if (qr.Count == 0) {
					return MsgService.GetErrorDataObject("Не найден город.");
				}

				AKUZ.Entities.PATIENT_ADDRESS address = GetSickCallAddress(qr[0] as CITY, streetCode, houseNum, housingNum, flatNum);
				if (address != null) {
					// Correlated EXISTS over STATE_ADDRESS_HOUSE: OwnerQueryLevel 1 binds the
					// house's state id to the STATE of the enclosing query, which here is a STATE
					// query in both places it is used.
					CriterionExists cond = new CriterionExists {
						EntityName = "AKUZ.STATE_ADDRESS_HOUSE"
					};
					Criteria houseCriteria = new Criteria();
					houseCriteria.Add(new Criterion(new PriteTra.Expression.Path(new ILexem[] {
							AKUZ.Entities.STATE_ADDRESS_HOUSE.sipStateAddress, AKUZ.Entities.STATE_ADDRESS.sipState, AKUZ.Entities.STATE.siaStateID }),
						new PriteTra.Expression.Path(AKUZ.Entities.STATE.siaStateID) {
							OwnerQueryLevel = 1
						}));
					// ContainsHouse receives house, block and flat, and an empty attribute is
					// passed as null.
					StepString houseCriterionStep = new StepString("ContainsHouse",
						new LexemList {
							new ConstOperand(address.House.IsEmpty ? null : address.House.Value),
							new ConstOperand(address.Block.IsEmpty ? null : address.Block.Value),
							new ConstOperand(address.Flat.IsEmpty ? null : address.Flat.Value)
						});
					houseCriteria.Add(new Criterion(new PriteTra.Expression.Path(houseCriterionStep), new ConstOperand(true)));

					// The street code is matched against the state address's KladrCode only when
					// the address has a street.
					if (address.Street != null) {
						houseCriteria.Add(new Criterion(
							new PriteTra.Expression.Path(new ILexem[] { AKUZ.Entities.STATE_ADDRESS_HOUSE.sipStateAddress, AKUZ.Entities.STATE_ADDRESS.siaKladrCode }),
							new ConstOperand(address.Street.Code.Value)));
                    }

					cond.Condition = houseCriteria;
					addressLex = cond;
				}

				// Candidate filter: region AND (((address match OR no state addresses) AND the
				// profile condition on 99) OR no state addresses). A state without STATE_ADDRESS
				// rows passes either way, and with no resolved address only that branch can match.
				Criteria stateCriteria = new Criteria();
				stateCriteria.Add(stateRegionCriterion);

				Criteria townCriteria = new Criteria(ConditionType.Or);
				Criteria attlpuCriteria = new Criteria();
				Criteria noattCriteria = new Criteria(ConditionType.Or);
				if (addressLex != null) {
					noattCriteria.Add(addressLex);
				}
				// Negated child-exists that is true for a STATE with no STATE_ADDRESS children.
				// The same object is added to several criteria.
				CriterionChildExists citycondition2 = new CriterionChildExists();
				citycondition2.Path = new PriteTra.Expression.Path(AKUZ.Entities.STATE.sicStateAddresss);
				citycondition2.Not = true;
				citycondition2.EntityName = "AKUZ.STATE_ADDRESS";
				noattCriteria.Add(citycondition2);
				attlpuCriteria.Add(noattCriteria);
				attlpuCriteria.Add(new Criterion(new PriteTra.Expression.Path(AKUZ.Entities.STATE.sichStateProfile), new ConstOperand(99), !PPOlyEx));
				townCriteria.Add(attlpuCriteria);
				townCriteria.Add(citycondition2);
				stateCriteria.Add(townCriteria);

				query = new Query("AKUZ.STATE", stateCriteria);
				query.ReturnAttributes.Add(AKUZ.Entities.STATE.siaStateNumber);
				query.ReturnAttributes.Add(AKUZ.Entities.STATE.siaCriteria);

				// Candidates carry StateNumber and the serialized Criteria that the per-state
				// check below reads.
				List<AKUZ.Entities.STATE> states = query.Run().OfType<AKUZ.Entities.STATE>().ToList();

				Criteria statesCriteria = new Criteria(ConditionType.Or);
				if (addressLex != null) {
					statesCriteria.Add(addressLex);
				}

				// With two or more candidates, a state is kept if it has no stored criteria, if
				// the criteria do not parse to a Lexem, or if the expression is true for every
				// patient. With no patients, All is true, so every candidate is kept. The cast
				// requires a bool result.
				if (states.Count > 1) {
					LexemList stateIDs = new LexemList(states.Count);
					foreach (AKUZ.Entities.STATE stateRef in states) {
						if (!stateRef.Criteria.IsEmpty) {
							Lexem lex = XmlHRSerializer.ReadString(stateRef.Criteria.Value) as Lexem;
							if ((lex == null) || patients.All(x => (bool)lex.Evaluate(x, null))) {
								stateIDs.Add(new ConstOperand(stateRef.StateID.Value));
							}
						} else {
							stateIDs.Add(new ConstOperand(stateRef.StateID.Value));
						}
					}

					// Patients' own registered states are added when CheckAccess passes, so an id
					// can appear twice in the list. No registration status check applies in this
					// branch.
					patients.Select(x => x.GetAttribute(new PriteTra.Expression.Path(new ILexem[] { AKUZ.Entities.PATIENT.sipRegistration, AKUZ.Entities.REGISTRATION.sipState }))).OfType<AKUZ.Entities.STATE>()
						.Where(x => x != null && CheckAccess(x, regionCode))
						.Select(x => new ConstOperand(x.StateID.Value)).ToList().ForEach(x => stateIDs.Add(x));
					// An empty list adds no In criterion, which leaves only the address match and
					// the no-address test.
					if (stateIDs.Count > 0) {
						statesCriteria.Add(new Criterion(new PriteTra.Expression.Path(AKUZ.Entities.STATE.siaStateID), stateIDs, CriterionOperator.In));
					}
				} else {
					// With zero or one candidate, only patients whose registration status is 1
					// contribute their state, each as its own equality test in the OR group.
					foreach (AKUZ.Entities.PATIENT patient in patients) {
						if ((patient.Registration != null) && (patient.Registration.Status.Value == 1) && (patient.Registration.State != null) &&
							CheckAccess(patient.Registration.State, regionCode)) {
							statesCriteria.Add(new Criterion(AKUZ.Entities.STATE.siaStateID, new BaseObjectOperand(patient.Registration.State)));
						}
					}
				}

				// Final filter: region AND (address match OR listed ids OR no state addresses) AND
				// the profile condition.
				statesCriteria.Add(citycondition2);
				Criteria cr = new Criteria();
				cr.Add(stateRegionCriterion);
				cr.Add(statesCriteria);
				cr.Add(new Criterion(new PriteTra.Expression.Path(AKUZ.Entities.STATE.sichStateProfile), new ConstOperand(99), !PPOlyEx));

				stateCriteria.Add(cr);

				// The final query runs over cr. The extra return attributes supply the display
				// name and LPU code built below.
				query = new Query("AKUZ.STATE", cr);
				query.ReturnAttributes.Add(BaseObject.SSDisplayName);
				query.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { AKUZ.Entities.STATE.sipLpuMain, BaseObject.SSDisplayName }));
				query.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { AKUZ.Entities.STATE.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode }));
				query.ReturnAttributes.Add(new PriteTra.Expression.Path(new ILexem[] { AKUZ.Entities.STATE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, BaseObject.SSDisplayName }));
				qr = query.Run();

				DataObject data = DataObject.GetNewInstance("get_states_result");
				DataObjectList statesList = data.SetList("statesList");

				foreach (AKUZ.Entities.STATE state in qr.OfType<AKUZ.Entities.STATE>()) {
					DataObject item = statesList.Add("state");
					item.SetGuid("stateId", state.StateID.Value);
					item.SetString("stateLpuCode", state.LpuMain.Code.Value);
					// For example, state S1 of LPU L in branch B gives "S1 (L - B)", and without a
					// division or branch the name is "S1 (L)".
					item.SetString("name", string.Format("{0} ({1}{2})", state.DisplayName, state.LpuMain.DisplayName, (state.Division != null) && (state.Division.Branch != null) ?
						string.Format(" - {0}", state.Division.Branch.DisplayName) : string.Empty));
				}

				// result 0 marks success; error objects come from MsgService instead.
				data.SetInt("result", 0);
				return data;
			} catch (Exception ex) {
				TraceWrapper.WriteLine(string.Format("Ошибка при получении участков в CSDR16Holder.getStates. Ошибка: {0}.", ex.ToString()));
				return MsgService.GetErrorDataObject("Ошибка при получении участков.");
			}
		}

		/// <summary>
		/// Region gate for a patient's registered state. It returns false without a division or LPU
		/// settings, and otherwise compares the settings' region code with regionCode as an ordinal
		/// string. Branch and LpuMain are read without null checks, so they must be loaded.
		/// </summary>
		internal static bool CheckAccess(AKUZ.Entities.STATE state, string regionCode) {
			if (state.Division == null) {
				return false;
			}

			if (state.Division.Branch.LpuMain.LpuSettings == null) {
				return false;
			}

			return state.Division.Branch.LpuMain.LpuSettings.RegionCode.Value == regionCode;
		}
	}
}
