/*
 * Defines a section entity that holds a list of pathological reactions and up to eight references
 * to documents of different kinds, records the creating user, and validates both. On creation,
 * Initialize sets Users from LocalConfiguration.CurrentUser. GetRequiredAttributes adds the
 * reaction child requirements and every document reference, including the maternity epicrisis's
 * own CdaSectionAll link, which InternalValidate later reads. InternalValidate needs at least one
 * document link and then at least one reaction. When a maternity epicrisis is linked but does not
 * link back to this section, only reactions whose name contains the drug-allergy marker are
 * allowed; otherwise the reactions go through the general Validate. An empty ValidationContext
 * subclass, NewBornValidationContext, closes the file.
 */
using System;
using System.Linq;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
	[Serializable]
	public class CDA_SECTION_ALL : AKUZDataObject {
		#region Description
		/// <summary>
		/// Field keys; the eight document keys below pair with the eight null checks in
		/// InternalValidate.
		/// </summary>
		public const string aCdaSectionAllID = "CdaSectionAllID";
		public const string pUsers = "Users";
		public const string pCdaAmbulatorySummaryDocument = "CdaAmbulatorySummaryDocument";
		public const string pCdaAmbulatorySummaryDocumentV4 = "CdaAmbulatorySummaryDocumentV4";
		public const string pCdaHospitalEpicris = "CdaHospitalEpicris";
		public const string pCdaMaterinityEpicris = "CdaMaterinityEpicris";
		public const string pCdaOnkoAmbulanceEpicrisis = "CdaOnkoAmbulanceEpicrisis";
		public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";
		public const string pCdaOnkoNeglectedProtocol = "CdaOnkoNeglectedProtocol";
		public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
		public const string cCdaPathologicalReactions = "CdaPathologicalReactions";
		public const string ObjectDescription = "Патологические реакции";
		public const string _Entity = "AKUZ.CDA_SECTION_ALL";
		#endregion
		
		public CDA_SECTION_ALL()
			: base("AKUZ.CDA_SECTION_ALL") {}
		protected CDA_SECTION_ALL(string DataName) : base(DataName) {}
		protected CDA_SECTION_ALL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_SECTION_ALL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		protected override BaseObject  KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_ALL(od, apartment, pkValue); }
		protected override BaseObject  KernelGetObject() { return new CDA_SECTION_ALL(this.DataName); }
		
		#region Attribute
		
		///<summary>nvarchar(64) collate Cyrillic_General_CI_AS</summary>
		public static readonly StepString siaCdaSectionAllID = new StepString(aCdaSectionAllID);
		///<summary>nvarchar(64) collate Cyrillic_General_CI_AS</summary>
		public GuidField CdaSectionAllID { get { return (GuidField)this.Fields[aCdaSectionAllID]; } }
		
		#endregion
		
		#region Objects Properties
		public static readonly StepString sipUsers = new StepString(pUsers);
		
		
		/// <summary>Пользователь создавший секцию</summary>
		public USERS Users {
			// Filled by Initialize when the object is created; nothing else in this class sets it.
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
		
		public static readonly StepString sipCdaAmbulatorySummaryDocument = new StepString(pCdaAmbulatorySummaryDocument);
		
		
		/// <summary>нет</summary>
		public CDA_AMBULATORY_SUMMARY_DOCUMENT CdaAmbulatorySummaryDocument {
			// One of eight document references. InternalValidate needs at least one of them set,
			// and any one suffices.
			get { return (CDA_AMBULATORY_SUMMARY_DOCUMENT)Fields[pCdaAmbulatorySummaryDocument].Value; }
			set { Fields[pCdaAmbulatorySummaryDocument].Value = value; }
		}
		
		public static readonly StepString sipCdaAmbulatorySummaryDocumentV4 = new StepString(pCdaAmbulatorySummaryDocumentV4);
		
		
		/// <summary>нет</summary>
		public CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 CdaAmbulatorySummaryDocumentV4 {
			get { return (CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)Fields[pCdaAmbulatorySummaryDocumentV4].Value; }
			set { Fields[pCdaAmbulatorySummaryDocumentV4].Value = value; }
		}
		
		public static readonly StepString sipCdaHospitalEpicris = new StepString(pCdaHospitalEpicris);
		
		
		/// <summary>нет</summary>
		public CDA_HOSPITAL_EPICRIS CdaHospitalEpicris {
			get { return (CDA_HOSPITAL_EPICRIS)Fields[pCdaHospitalEpicris].Value; }
			set { Fields[pCdaHospitalEpicris].Value = value; }
		}
		
		public static readonly StepString sipCdaMaterinityEpicris = new StepString(pCdaMaterinityEpicris);
		
		
		/// <summary>нет</summary>
		public CDA_MATERINITY_EPICRIS CdaMaterinityEpicris {
			get { return (CDA_MATERINITY_EPICRIS)Fields[pCdaMaterinityEpicris].Value; }
			set { Fields[pCdaMaterinityEpicris].Value = value; }
		}
		
		public static readonly StepString sipCdaOnkoAmbulanceEpicrisis = new StepString(pCdaOnkoAmbulanceEpicrisis);
		
		
		/// <summary>нет</summary>
		public CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis {
			get { return (CDA_ONKO_AMBULANCE_EPICRISIS)Fields[pCdaOnkoAmbulanceEpicrisis].Value; }
			set { Fields[pCdaOnkoAmbulanceEpicrisis].Value = value; }
		}
		
		public static readonly StepString sipCdaOnkoInpatientTreatment = new StepString(pCdaOnkoInpatientTreatment);
		
		
		/// <summary>нет</summary>
		public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment {
			get { return (CDA_ONKO_INPATIENT_TREATMENT)Fields[pCdaOnkoInpatientTreatment].Value; }
			set { Fields[pCdaOnkoInpatientTreatment].Value = value; }
		}
		
		public static readonly StepString sipCdaOnkoNeglectedProtocol = new StepString(pCdaOnkoNeglectedProtocol);
		
		
		/// <summary>нет</summary>
		public CDA_ONKO_NEGLECTED_PROTOCOL CdaOnkoNeglectedProtocol {
			get { return (CDA_ONKO_NEGLECTED_PROTOCOL)Fields[pCdaOnkoNeglectedProtocol].Value; }
			set { Fields[pCdaOnkoNeglectedProtocol].Value = value; }
		}
		
		public static readonly StepString sipVimisHospitalEpicrisis = new StepString(pVimisHospitalEpicrisis);
		
		
		/// <summary>нет</summary>
		public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis {
			get { return (VIMIS_HOSPITAL_EPICRISIS)Fields[pVimisHospitalEpicrisis].Value; }
			set { Fields[pVimisHospitalEpicrisis].Value = value; }
		}
		
		#endregion
		
		#region Collection Elements
		
		public static readonly StepString sicCdaPathologicalReactions = new StepString(cCdaPathologicalReactions);
		
		public ChildList CdaPathologicalReactions {
			get { return (ChildList)Fields[cCdaPathologicalReactions]; }
		}
		
		#endregion
		
		#region GetInstance
		/// <summary>
		/// Chooses the static base factory when apartment is null, otherwise the apartment's
		/// factory; isNew defaults to true.
		/// </summary>
		public static CDA_SECTION_ALL GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) return (CDA_SECTION_ALL)GetInstance(_Entity, isNew);
			else return (CDA_SECTION_ALL)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads by key. A boxed bool argument binds here, while a bool literal binds to the
		/// overload above.
		/// </summary>
		public static CDA_SECTION_ALL GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (CDA_SECTION_ALL)GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_ALL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
	/// <summary>
		/// Вызывается при создании объекта
		/// </summary>
		protected override void Initialize()
		{
			// Base setup runs first; the new section then carries the user that LocalConfiguration
			// reports as current at creation.
			base.Initialize();
			Users = LocalConfiguration.CurrentUser;
		}
		
		
		#region Вычисляемые поля
		#endregion
		
		#region Validation
		#region Required Attributes
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection requiredAttrs = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
				// Nests the reaction entity's required attributes under the reaction list step.
				requiredAttrs.GetCollection(sicCdaPathologicalReactions).
					Add(GetRequiredAttributes("AKUZ.CDA_PATHOLOGICAL_REACTION", context));

				// This path goes through the maternity epicrisis reference, casts it with StepAs
				// to CDA_MATERINITY_EPICRIS and ends at its silCdaSectionAll attribute, the
				// back-link read in InternalValidate. The other seven references are added as
				// single steps.
				requiredAttrs.Add(new Path(new ILexem[]{sipCdaMaterinityEpicris, new StepAs("AKUZ.CDA_MATERINITY_EPICRIS"), CDA_MATERINITY_EPICRIS.silCdaSectionAll}));
				requiredAttrs.Add(sipCdaAmbulatorySummaryDocument);
				requiredAttrs.Add(sipCdaAmbulatorySummaryDocumentV4);
				requiredAttrs.Add(sipCdaHospitalEpicris);
				requiredAttrs.Add(sipCdaOnkoAmbulanceEpicrisis);
				requiredAttrs.Add(sipCdaOnkoInpatientTreatment);
				requiredAttrs.Add(sipCdaOnkoNeglectedProtocol);
				requiredAttrs.Add(sipVimisHospitalEpicrisis);
			}
			return requiredAttrs;
		}
		#endregion
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// If all eight references are null there is one error, always keyed at the ambulatory
			// summary step, although setting any reference would clear it.
			if (CdaAmbulatorySummaryDocument == null &&
			    CdaAmbulatorySummaryDocumentV4 == null &&
			    CdaHospitalEpicris == null &&
			    CdaMaterinityEpicris == null &&
			    CdaOnkoAmbulanceEpicrisis == null &&
			    CdaOnkoInpatientTreatment == null &&
			    CdaOnkoNeglectedProtocol == null &&
			    VimisHospitalEpicrisis == null)
				errors[this, sipCdaAmbulatorySummaryDocument] = @"Отсутствует привязка к документу";
			
			// Reaction checks run only when no error exists yet, including errors from
			// base.InternalValidate, so a missing document link hides reaction problems.
			if (errors.Count == 0) {
				if (CdaPathologicalReactions.Count == 0) {
					errors[this, sicCdaPathologicalReactions] = @"Обязательное поле";
				} else {
					var materinityEpicris = CdaMaterinityEpicris;
					if (materinityEpicris != null) {
						// The as cast yields null if the attribute is not a CDA_SECTION_ALL. The
						// static object.Equals(all, this) is true for the same reference or when
						// all.Equals(this) holds.
						var all = materinityEpicris.GetAttribute(CDA_MATERINITY_EPICRIS.silCdaSectionAll) as CDA_SECTION_ALL;
						// The drug-only rule applies when the back-link is missing or points to
						// another section. A maternity epicrisis that links back to this section
						// falls through to the general Validate.
						if (all == null || ! CDA_SECTION_ALL.Equals(all, this)) {
							// The first coded reaction whose name lacks the marker adds one
							// list-level error and stops the loop. For reactions [no code, no
							// marker, marker], the first gets its own error, the second the list
							// error, and the third is not examined.
							foreach (CDA_PATHOLOGICAL_REACTION reaction in CdaPathologicalReactions) {
								// A reaction without EhrRusRs675 gets a required-field error of its
								// own. Contains is an ordinal, case-sensitive match.
								if (reaction.EhrRusRs675 == null) {
									errors[reaction, CDA_PATHOLOGICAL_REACTION.sipEhrRusRs675] = @"Обязательное поле";
									continue;
								}
								if (!reaction.EhrRusRs675.NameEHR.Value.Contains("Лекарственная")) {
									errors[this, sicCdaPathologicalReactions] = @"Возможна только лекарственная аллергия";
									break;
								}
							}
							// Returning here skips the general Validate at the end of the branch,
							// so the reactions are checked only by the loop above.
							return errors;
						}
					}
					// Reached when no maternity epicrisis is linked or it links back here;
					// Validate adds the list's errors into errors.
					Validate(context, sicCdaPathologicalReactions, errors);
				}
			}
			
			return errors;
		}
		#endregion
	}

	/// <summary>
	/// Adds nothing to ValidationContext, so the is ValidationContext check in
	/// GetRequiredAttributes treats it exactly like its base.
	/// </summary>
	public class NewBornValidationContext : ValidationContext {
		public NewBornValidationContext() {}
	}

}
