/*
 * Defines a stored social-anamnesis entity on the PriteTra framework. String keys name its scalar
 * fields, entity references and child lists in the inherited Fields collection, and matching
 * StepString paths name the same members for validation. Typed accessors read and write through
 * Fields. Factory overrides and GetInstance let the framework or an Apartment create instances.
 * During validation, GetRequiredAttributes reports required paths, and InternalValidate first runs
 * the base checks, then requires a link to one of seven parent documents, applies disability rules
 * that differ when the consultation-protocol link is set, and finally validates each non-empty
 * child list.
 */
using System;
using System.ComponentModel;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
	[Serializable]
    public class CDA_SECTION_SOCANAM : AKUZDataObject
	{
		#region Constants
        /// <summary>
        /// Keys into Fields. The a-prefixed names are scalar columns, the p-prefixed ones hold
        /// references to other entities, and the c-prefixed ones hold child lists. Every typed
        /// accessor below indexes Fields with one of these.
        /// </summary>
        public const string aDataBeginDisability = "DataBeginDisability";
        public const string aDateEndDisability = "DateEndDisability";
        public const string aEpidimiogicalAnamness = "EpidimiogicalAnamness";
        public const string aEmploymentDesc = "EmploymentDesc";
        public const string aMkbDesc = "MkbDesc";
        public const string aCdaSectionSocanamID = "CdaSectionSocanamID";
        public const string pEhrRusP360COA3OB = "EhrRusP360COA3OB";
        public const string pEhrRusU1FH80PJ5V = "EhrRusU1FH80PJ5V";
        public const string pEhrRusPrk438 = "EhrRusPrk438";
        public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
        public const string pEhrRusMkb308 = "EhrRusMkb308";
        public const string pCdaHospitalEpicris = "CdaHospitalEpicris";
        public const string pCdaMaterinityEpicris = "CdaMaterinityEpicris";
        public const string pVimisCdaConsultationDocument = "VimisCdaConsultationDocument";
        public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
        public const string pCdaConsultationProtocolRenmezo = "CdaConsultationProtocolRenmezo";
        public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
        public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
        public const string cCdaBadHabbits = "CdaBadHabbits";
        public const string cCdaHarmfulSocialFactors = "CdaHarmfulSocialFactors";
        public const string cCdaOccupationalHazards = "CdaOccupationalHazards";
        public const string cCdaPreferentialCategorys = "CdaPreferentialCategorys";
        /// <summary>
        /// Russian display text for the entity.
        /// </summary>
        public const string ObjectDescription = "Анамнез";
        /// <summary>
        /// Entity name passed to the base constructor by the public constructor, and used by both
        /// GetInstance overloads to ask the framework or an Apartment for an instance.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_SOCANAM";
		#endregion
		/////////////////////////////////////////////////////////////////////////////
		#region Steps
        //fields
        public static readonly StepString siaDataBeginDisability = new StepString("DataBeginDisability");
        /// <summary>
        /// Path objects naming the same members as the constants. GetRequiredAttributes adds them
        /// to the required list, and InternalValidate uses them as keys when attaching error
        /// messages to a member.
        /// </summary>
        public static readonly StepString siaDateEndDisability = new StepString("DateEndDisability");
        public static readonly StepString siaEpidimiogicalAnamness = new StepString("EpidimiogicalAnamness");
        public static readonly StepString siaEmploymentDesc = new StepString("EmploymentDesc");
        public static readonly StepString siaMkbDesc = new StepString("MkbDesc");
        public static readonly StepString siaCdaSectionSocanamID = new StepString("CdaSectionSocanamID");
    
        //property
        public static readonly StepString sipEhrRusP360COA3OB = new StepString("EhrRusP360COA3OB");
        public static readonly StepString sipEhrRusU1FH80PJ5V = new StepString("EhrRusU1FH80PJ5V");
        public static readonly StepString sipEhrRusPrk438 = new StepString("EhrRusPrk438");
        public static readonly StepString sipEhrRusH6K2RK7817 = new StepString("EhrRusH6K2RK7817");
        public static readonly StepString sipEhrRusMkb308 = new StepString("EhrRusMkb308");
        public static readonly StepString sipCdaHospitalEpicris = new StepString("CdaHospitalEpicris");
        public static readonly StepString sipCdaMaterinityEpicris = new StepString("CdaMaterinityEpicris");
        public static readonly StepString sipVimisCdaConsultationDocument = new StepString("VimisCdaConsultationDocument");
        public static readonly StepString sipVimisHospitalEpicrisis = new StepString("VimisHospitalEpicrisis");
        public static readonly StepString sipCdaConsultationProtocolRenmezo = new StepString("CdaConsultationProtocolRenmezo");
        public static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo = new StepString("CdaHospitalDischargeEpicrisisRenmezo");
        public static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString("CdaMatherinityHospDischargeEpicrisisRenmezo");
    
        //child
        public static readonly StepString sicCdaBadHabbits = new StepString("CdaBadHabbits");
        /// <summary>
        /// Child-list paths. GetRequiredAttributes nests each child entity's own required
        /// attributes under its path, and InternalValidate passes the path to Validate when the
        /// list has items.
        /// </summary>
        public static readonly StepString sicCdaHarmfulSocialFactors = new StepString("CdaHarmfulSocialFactors");
        public static readonly StepString sicCdaOccupationalHazards = new StepString("CdaOccupationalHazards");
        public static readonly StepString sicCdaPreferentialCategorys = new StepString("CdaPreferentialCategorys");
		#endregion
		/////////////////////////////////////////////////////////////////////////////
        #region Constructors

        public CDA_SECTION_SOCANAM()
            : base(_Entity) { }

        /// <summary>
        /// Lets a derived entity pass its own name instead of _Entity.
        /// </summary>
        protected CDA_SECTION_SOCANAM(string DataName)
            : base(DataName) { } 

        /// <summary>
        /// Used by KernelGetObject to build an instance bound to a description, an Apartment and a
        /// primary-key value.
        /// </summary>
        protected CDA_SECTION_SOCANAM(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }


        /// <summary>
        /// Deserialization constructor; restoring state is left entirely to the base class.
        /// </summary>
        protected CDA_SECTION_SOCANAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        #endregion
        /////////////////////////////////////////////////////////////////////////////
        #region Overrides
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Overrides the base factory so that objects the base creates through this hook are of
            // this type, with the same description, Apartment and key.
            return new CDA_SECTION_SOCANAM(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Keeps the current DataName, so an object built for a derived entity name passes that
            // name on.
            return new CDA_SECTION_SOCANAM(DataName);
        }
        #endregion
		/////////////////////////////////////////////////////////////////////////////

		#region Typed Fields
        public DateTimeField DataBeginDisability { get { return (DateTimeField)Fields[aDataBeginDisability]; } }
        /// <summary>
        /// Each accessor returns the field object itself, not its value, so emptiness is tested
        /// through the field, as InternalValidate does with DataBeginDisability.IsNull. The cast
        /// throws InvalidCastException if Fields holds a different field type under the key.
        /// </summary>
        public DateTimeField DateEndDisability { get { return (DateTimeField)Fields[aDateEndDisability]; } }
        public StringField EpidimiogicalAnamness { get { return (StringField)Fields[aEpidimiogicalAnamness]; } }
        public StringField EmploymentDesc { get { return (StringField)Fields[aEmploymentDesc]; } }
        public StringField MkbDesc { get { return (StringField)Fields[aMkbDesc]; } }
        public GuidField CdaSectionSocanamID { get { return (GuidField)Fields[aCdaSectionSocanamID]; } }
		#endregion

		#region Typed Properties
        /// <summary>
        /// Reference accessors read and write the Value of the keyed field, cast to the entity
        /// type. A null result means no link is set, which is what InternalValidate tests for.
        /// </summary>
        public EHR_RUS_P360COA3OB EhrRusP360COA3OB { get { return (EHR_RUS_P360COA3OB)Fields[pEhrRusP360COA3OB].Value; } set { Fields[pEhrRusP360COA3OB].Value = value; } }
        public EHR_RUS_U1FH80PJ5V EhrRusU1FH80PJ5V { get { return (EHR_RUS_U1FH80PJ5V)Fields[pEhrRusU1FH80PJ5V].Value; } set { Fields[pEhrRusU1FH80PJ5V].Value = value; } }
        public EHR_RUS_PRK438 EhrRusPrk438 { get { return (EHR_RUS_PRK438)Fields[pEhrRusPrk438].Value; } set { Fields[pEhrRusPrk438].Value = value; } }
        public EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817 { get { return (EHR_RUS_H6K2RK7817)Fields[pEhrRusH6K2RK7817].Value; } set { Fields[pEhrRusH6K2RK7817].Value = value; } }
        public EHR_RUS_MKB308 EhrRusMkb308 { get { return (EHR_RUS_MKB308)Fields[pEhrRusMkb308].Value; } set { Fields[pEhrRusMkb308].Value = value; } }
        public CDA_HOSPITAL_EPICRIS CdaHospitalEpicris { get { return (CDA_HOSPITAL_EPICRIS)Fields[pCdaHospitalEpicris].Value; } set { Fields[pCdaHospitalEpicris].Value = value; } }
        public CDA_MATERINITY_EPICRIS CdaMaterinityEpicris { get { return (CDA_MATERINITY_EPICRIS)Fields[pCdaMaterinityEpicris].Value; } set { Fields[pCdaMaterinityEpicris].Value = value; } }
        public VIMIS_CDA_CONSULTATION_DOCUMENT VimisCdaConsultationDocument { get { return (VIMIS_CDA_CONSULTATION_DOCUMENT)Fields[pVimisCdaConsultationDocument].Value; } set { Fields[pVimisCdaConsultationDocument].Value = value; } }
        public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis { get { return (VIMIS_HOSPITAL_EPICRISIS)Fields[pVimisHospitalEpicrisis].Value; } set { Fields[pVimisHospitalEpicrisis].Value = value; } }
        public CDA_CONSULTATION_PROTOCOL_RENMEZO CdaConsultationProtocolRenmezo { get { return (CDA_CONSULTATION_PROTOCOL_RENMEZO)Fields[pCdaConsultationProtocolRenmezo].Value; } set { Fields[pCdaConsultationProtocolRenmezo].Value = value; } }
        public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo { get { return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value; } set { Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value; } }
        public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo { get { return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; } set { Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value; } }
		#endregion
		
		#region Typed Childrens
        /// <summary>
        /// Child collections. InternalValidate checks Count before validating each one, so an empty
        /// list produces no child errors.
        /// </summary>
        public ChildList CdaBadHabbits { get { return (ChildList)Fields[cCdaBadHabbits]; } }
        public ChildList CdaHarmfulSocialFactors { get { return (ChildList)Fields[cCdaHarmfulSocialFactors]; } }
        public ChildList CdaOccupationalHazards { get { return (ChildList)Fields[cCdaOccupationalHazards]; } }
        public ChildList CdaPreferentialCategorys { get { return (ChildList)Fields[cCdaPreferentialCategorys]; } }
		#endregion

		#region Static constructors
		/// <summary>
		/// With no Apartment, the framework's global BaseObject.GetInstance is used; otherwise the
		/// Apartment's own. isNew is forwarded unchanged.
		/// </summary>
		public static CDA_SECTION_SOCANAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_SOCANAM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_SOCANAM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key through the same two routes. The explicit cast throws
		/// InvalidCastException if the returned object is of another type.
		/// </summary>
		public static CDA_SECTION_SOCANAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_SOCANAM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_SOCANAM)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

        /// <summary>
        /// Required paths are added only when the context is a ValidationContext, which includes
        /// VIMISValidationContext. For any other context the base result is returned as is. The
        /// list holds five of this object's own members and all seven document links. For each of
        /// the four child lists, a nested collection receives the child entity's required
        /// attributes, looked up by entity name.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection collection = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                collection.Add(sipEhrRusP360COA3OB);
                collection.Add(sipEhrRusU1FH80PJ5V);
                collection.Add(siaDataBeginDisability);
                collection.Add(sipEhrRusMkb308);
                collection.Add(sipEhrRusPrk438);

                // Child requirements go into the sub-collection for the child path rather than
                // into the top-level list.
                collection.GetCollection(sicCdaBadHabbits).Add(
                    GetRequiredAttributes("AKUZ.CDA_BAD_HABBIT", context)
                    );

                collection.GetCollection(sicCdaHarmfulSocialFactors).Add(
                    GetRequiredAttributes("AKUZ.CDA_HARMFUL_SOCIAL_FACTOR", context)
                    );

                collection.GetCollection(sicCdaOccupationalHazards).Add(
                    GetRequiredAttributes("AKUZ.CDA_OCCUPATIONAL_HAZARD", context)
                    );

                collection.GetCollection(sicCdaPreferentialCategorys).Add(
                    GetRequiredAttributes("AKUZ.CDA_PREFERENTIAL_CATEGORY", context)
                    );

                collection.Add(sipCdaConsultationProtocolRenmezo);
                collection.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
                collection.Add(sipCdaHospitalEpicris);
                collection.Add(sipCdaMaterinityEpicris);
                collection.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
                collection.Add(sipVimisCdaConsultationDocument);
                collection.Add(sipVimisHospitalEpicrisis);
            }
            return collection;
        }

        /// <summary>
        /// Runs base validation first. The disability rules in the else branch run only if no error
        /// has been recorded so far, which includes any base error and the missing-document error.
        /// Errors are stored by indexing vec with this object and a path, which attaches the
        /// message to that member.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection vec = base.InternalValidate(context);

            // At least one of the seven parent-document links must be set. When none is, the error
            // goes on the consultation-protocol path, and because vec is then non-empty the else
            // branch below is skipped.
            if (CdaConsultationProtocolRenmezo == null &&
                CdaHospitalDischargeEpicrisisRenmezo == null &&
                CdaHospitalEpicris == null &&
                CdaMaterinityEpicris == null &&
                CdaMatherinityHospDischargeEpicrisisRenmezo == null &&
                VimisCdaConsultationDocument == null &&
                VimisHospitalEpicrisis == null)
                vec[this, sipCdaConsultationProtocolRenmezo] = "Отсутствует привязка к документу";

            // With a consultation-protocol link, filling any of EhrRusP360COA3OB,
            // EhrRusU1FH80PJ5V, DataBeginDisability or EhrRusMkb308 makes EhrRusP360COA3OB and
            // EhrRusMkb308 required; EhrRusU1FH80PJ5V is not required on this path. Example: if
            // only DataBeginDisability is set, both required fields get an error.
            if (CdaConsultationProtocolRenmezo != null)
            {
                if (EhrRusP360COA3OB != null || EhrRusU1FH80PJ5V != null || !DataBeginDisability.IsNull || EhrRusMkb308 != null)
                {
                    if (EhrRusP360COA3OB == null) vec[this, sipEhrRusP360COA3OB] = "Обязательное поле";

                    if (EhrRusMkb308 == null) vec[this, sipEhrRusMkb308] = "Обязательное поле";
                }
            }
            else if (vec.Count == 0)
            {
                // && binds tighter than ||, so EhrRusMkb308 starts the check only when
                // VimisHospitalEpicrisis is also set. Example: with only EhrRusMkb308 filled and
                // no VimisHospitalEpicrisis the condition is false and no disability error
                // follows; with only DataBeginDisability filled it is true.
                if (EhrRusP360COA3OB != null || EhrRusU1FH80PJ5V != null || EhrRusMkb308 != null && VimisHospitalEpicrisis != null || !DataBeginDisability.IsNull)
                {
                    // Same precedence: an empty EhrRusMkb308 counts only when
                    // VimisHospitalEpicrisis is set. Example: with VimisHospitalEpicrisis set,
                    // DataBeginDisability filled and all three references empty,
                    // SetDisabilityValidationMark marks all three, and the next rule also flags
                    // EhrRusPrk438 if it is empty.
                    if (EhrRusP360COA3OB == null || EhrRusU1FH80PJ5V == null || EhrRusMkb308 == null && VimisHospitalEpicrisis != null)
                        SetDisabilityValidationMark(vec, context);
                }

                // A VimisHospitalEpicrisis link makes EhrRusPrk438 required. This runs only when
                // there is no consultation-protocol link and no earlier error.
                if (VimisHospitalEpicrisis != null && EhrRusPrk438 == null)
                    vec[this, sipEhrRusPrk438] = "Обязательное поле";
            }

            // Each non-empty child list is validated under its path, adding into the same vec.
            // This runs regardless of the outcome of the checks above.
            if (CdaBadHabbits.Count > 0)
                Validate(context, sicCdaBadHabbits, vec);

            if (CdaHarmfulSocialFactors.Count > 0)
                Validate(context, sicCdaHarmfulSocialFactors, vec);

            if (CdaOccupationalHazards.Count > 0)
                Validate(context, sicCdaOccupationalHazards, vec);

            if (CdaPreferentialCategorys.Count > 0)
                Validate(context, sicCdaPreferentialCategorys, vec);
            
            return vec;
        }

        /// <summary>
        /// Attaches the same message, that the field must be filled when disability data is
        /// entered, to both EhrRusP360COA3OB and EhrRusU1FH80PJ5V, whichever of them is empty. It
        /// marks EhrRusMkb308 only when VimisHospitalEpicrisis is set, matching the caller's
        /// condition.
        /// </summary>
        private void SetDisabilityValidationMark(PriteTra.Common.ValidateErrorsCollection vec, PriteTra.ValidationContext context)
        {
            if (VimisHospitalEpicrisis != null)
                vec[this, sipEhrRusMkb308] = "При заполнении инвалидности это поле должно быть заполнено";
            vec[this, sipEhrRusP360COA3OB] = "При заполнении инвалидности это поле должно быть заполнено";
            vec[this, sipEhrRusU1FH80PJ5V] = "При заполнении инвалидности это поле должно быть заполнено";
        }
	}
}
