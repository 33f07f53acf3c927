/*
 * Represents a doctor-inspection outcome record of an ambulance card on the PriteTra object
 * framework. Typed properties wrap entries of the inherited Fields collection by name constants,
 * and static StepString values wrap the same names for use in paths and GetAttribute. Several
 * attributes are not stored but computed on demand in CalculateAttribute from the card, its event,
 * the accompanying diseases and the record relationships. Under a ValidationContext,
 * GetRequiredAttributes lists the paths that InternalValidate and these calculations read, and
 * InternalValidate checks the diagnosis code against the oncology treatment case. The
 * DiapanserizationInit setter links or unlinks a DISPANSERISATION_INIT record by editing
 * relationship children on both records.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using VCLib.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public partial class OUTCOME_OF_INSPECTION : AMBULANCE_CARD_RECORD
    {
        /// <summary>
        /// Constructs an empty object bound to the given entity name; the parameterless
        /// KernelGetObject uses it to produce instances of this subclass.
        /// </summary>
        protected OUTCOME_OF_INSPECTION(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Constructs an object for a description, apartment and primary key value; used by the
        /// three-argument KernelGetObject.
        /// </summary>
        protected OUTCOME_OF_INSPECTION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Deserialization constructor for the [Serializable] pattern; passes the stored state on
        /// to the base record.
        /// </summary>
        protected OUTCOME_OF_INSPECTION(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Factory override that makes objects the base class creates through it
        /// OUTCOME_OF_INSPECTION instances rather than a base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OUTCOME_OF_INSPECTION(od, apartment, pkValue);
        }

        /// <summary>
        /// Parameterless factory counterpart that keeps the current DataName for the new instance.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new OUTCOME_OF_INSPECTION(DataName);
        }

	    #region Атрибуты
	
        /// <summary>
        /// Each attribute property casts the Fields entry keyed by its name constant to the field
        /// type; if the stored field has another type, the cast throws InvalidCastException on
        /// access.
        /// </summary>
        public PriteTra.Common.Fields.StringField MKBCode
        {
            get 
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aMKBCode]));
            } 
            
        }
	
        public PriteTra.Common.Fields.StringField Diagnosis
        {
            get 
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aDiagnosis]));
            } 
            
        }
	
        public PriteTra.Common.Fields.StringField Decision
        {
            get 
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aDecision]));
            } 
            
        }
	
        public PriteTra.Common.Fields.StringField DirectionMKB
        {
            get 
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aDirectionMKB]));
            } 
            
        }
	
        public PriteTra.Common.Fields.BoolField ActiveFindDiagnosis
        {
            get 
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aActiveFindDiagnosis]));
            } 
            
        }
	
        public PriteTra.Common.Fields.StringField ExternalCause
        {
            get 
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aExternalCause]));
            } 
            
        }
	
        public PriteTra.Common.Fields.StringField Extract
        {
            get 
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aExtract]));
            } 
            
        }
	
        public PriteTra.Common.Fields.DateTimeField DN_DATE_1
        {
            get 
            {
                return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aDN_DATE_1]));
            } 
            
        }
	
        /// <summary>
        /// HtmlDecision is held in a GZipStringField, unlike the plain StringField used for
        /// Decision.
        /// </summary>
        public PriteTra.Common.Fields.GZipStringField HtmlDecision
        {
            get 
            {
                return ((PriteTra.Common.Fields.GZipStringField)(this.Fields[aHtmlDecision]));
            } 
            
        }
	
        /// <summary>
        /// Choice field whose allowed integer codes are listed in _SicknessStage.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField SicknessStage
        {
            get 
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chSicknessStage]));
            } 
            
        }
	
        /// <summary>
        /// Choice field whose allowed integer codes are listed in _TraumaT.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField TraumaT
        {
            get 
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chTraumaT]));
            } 
            
        }
	
        /// <summary>
        /// Reference properties read and write the linked object through the field's Value. The
        /// getter returns null when nothing is linked, and the cast fails if the stored object is
        /// of another type.
        /// </summary>
        public VCLib.Entities.ENUMS SicknessMode
        {
            get 
            {
                return ((VCLib.Entities.ENUMS)(this.Fields[pSicknessMode].Value));
            } 
            set 
            {
                this.Fields[pSicknessMode].Value = value;
            }
        }
	
        public VCLib.Entities.ENUMS CheckUpStatus
        {
            get 
            {
                return ((VCLib.Entities.ENUMS)(this.Fields[pCheckUpStatus].Value));
            } 
            set 
            {
                this.Fields[pCheckUpStatus].Value = value;
            }
        }
	
        public AKUZ.Entities.TRAUMA Trauma
        {
            get 
            {
                return ((AKUZ.Entities.TRAUMA)(this.Fields[pTrauma].Value));
            } 
            set 
            {
                this.Fields[pTrauma].Value = value;
            }
        }
	
        public VCLib.Entities.ENUMS CheckUpGroup
        {
            get 
            {
                return ((VCLib.Entities.ENUMS)(this.Fields[pCheckUpGroup].Value));
            } 
            set 
            {
                this.Fields[pCheckUpGroup].Value = value;
            }
        }
	
        public AKUZ.Entities.MES Mes
        {
            get 
            {
                return ((AKUZ.Entities.MES)(this.Fields[pMes].Value));
            } 
            set 
            {
                this.Fields[pMes].Value = value;
            }
        }
	
        public EHR.Entities.EHR_RUS_5GHJ6NA301 EhrRus5hi70r6mcm
        {
            get 
            {
                return ((EHR.Entities.EHR_RUS_5GHJ6NA301)(this.Fields[pEhrRus5hi70r6mcm].Value));
            } 
            set 
            {
                this.Fields[pEhrRus5hi70r6mcm].Value = value;
            }
        }
	
        public AKUZ.Entities.DIAGNOSIS_HISTORY DiagnosisRecord
        {
            get 
            {
                return ((AKUZ.Entities.DIAGNOSIS_HISTORY)(this.Fields[pDiagnosisRecord].Value));
            } 
            set 
            {
                this.Fields[pDiagnosisRecord].Value = value;
            }
        }
	
        /// <summary>
        /// OnkTreatmentCase is the root of the oncology paths that GetRequiredAttributes adds and
        /// InternalValidate reads.
        /// </summary>
        public AKUZ.Entities.ONK_TREATMENT_CASE OnkTreatmentCase
        {
            get 
            {
                return ((AKUZ.Entities.ONK_TREATMENT_CASE)(this.Fields[lOnkTreatmentCase].Value));
            } 
            set 
            {
                this.Fields[lOnkTreatmentCase].Value = value;
            }
        }
	
        public AKUZ.Entities.MOVEMENT_RESULT_LEK_PREP_LINK MovementResultLekPrepLink
        {
            get 
            {
                return ((AKUZ.Entities.MOVEMENT_RESULT_LEK_PREP_LINK)(this.Fields[lMovementResultLekPrepLink].Value));
            } 
            set 
            {
                this.Fields[lMovementResultLekPrepLink].Value = value;
            }
        }
#endregion



	    #region Коллекции
	
        /// <summary>
        /// Child collections are returned as the ChildList stored in Fields. AccompanyingDiseasess
        /// feeds the MkbComp, CompDiagnosis and HasOnkDiagnosis calculations.
        /// </summary>
        public PriteTra.Common.Collections.ChildList AccompanyingDiseasess
        {
            get 
            {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cAccompanyingDiseasess]));
            } 
            
        }
	
        public PriteTra.Common.Collections.ChildList ListQualitys
        {
            get 
            {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cListQualitys]));
            } 
            
        }
	
        public PriteTra.Common.Collections.ChildList PrescriptionOfOutcomes
        {
            get 
            {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cPrescriptionOfOutcomes]));
            } 
            
        }
	
        public PriteTra.Common.Collections.ChildList Councils
        {
            get 
            {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCouncils]));
            } 
            
        }
	
        public PriteTra.Common.Collections.ChildList MedicalEpisodes
        {
            get 
            {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cMedicalEpisodes]));
            } 
            
        }
#endregion



        #region Шаги доступа
	
        /// <summary>
        /// Access steps wrap the name constants so they can be combined into Path objects and
        /// passed to GetAttribute.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaMKBCode = new PriteTra.Expression.StepString(aMKBCode);
	
        public static readonly PriteTra.Expression.StepString siaDiagnosis = new PriteTra.Expression.StepString(aDiagnosis);
	
        public static readonly PriteTra.Expression.StepString siaDecision = new PriteTra.Expression.StepString(aDecision);
	
        public static readonly PriteTra.Expression.StepString siaDirectionMKB = new PriteTra.Expression.StepString(aDirectionMKB);
	
        public static readonly PriteTra.Expression.StepString siaActiveFindDiagnosis = new PriteTra.Expression.StepString(aActiveFindDiagnosis);
	
        public static readonly PriteTra.Expression.StepString siaExternalCause = new PriteTra.Expression.StepString(aExternalCause);
	
        public static readonly PriteTra.Expression.StepString siaExtract = new PriteTra.Expression.StepString(aExtract);
	
        public static readonly PriteTra.Expression.StepString siaDN_DATE_1 = new PriteTra.Expression.StepString(aDN_DATE_1);
	
        public static readonly PriteTra.Expression.StepString siaHtmlDecision = new PriteTra.Expression.StepString(aHtmlDecision);
	
        public static readonly PriteTra.Expression.StepString sichSicknessStage = new PriteTra.Expression.StepString(chSicknessStage);
	
        public static readonly PriteTra.Expression.StepString sichTraumaT = new PriteTra.Expression.StepString(chTraumaT);
	
        public static readonly PriteTra.Expression.StepString sipSicknessMode = new PriteTra.Expression.StepString(pSicknessMode);
	
        public static readonly PriteTra.Expression.StepString sipCheckUpStatus = new PriteTra.Expression.StepString(pCheckUpStatus);
	
        public static readonly PriteTra.Expression.StepString sipTrauma = new PriteTra.Expression.StepString(pTrauma);
	
        public static readonly PriteTra.Expression.StepString sipCheckUpGroup = new PriteTra.Expression.StepString(pCheckUpGroup);
	
        public static readonly PriteTra.Expression.StepString sipMes = new PriteTra.Expression.StepString(pMes);
	
        public static readonly PriteTra.Expression.StepString sipEhrRus5hi70r6mcm = new PriteTra.Expression.StepString(pEhrRus5hi70r6mcm);
	
        public static readonly PriteTra.Expression.StepString sipDiagnosisRecord = new PriteTra.Expression.StepString(pDiagnosisRecord);
	
        /// <summary>
        /// This step has no typed property in this class; it only names the attribute for use in
        /// paths.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipMedicalExaminationData = new PriteTra.Expression.StepString(pMedicalExaminationData);
	
        public static readonly PriteTra.Expression.StepString silOnkTreatmentCase = new PriteTra.Expression.StepString(lOnkTreatmentCase);
	
        public static readonly PriteTra.Expression.StepString silMovementResultLekPrepLink = new PriteTra.Expression.StepString(lMovementResultLekPrepLink);
	
        public static readonly PriteTra.Expression.StepString sicAccompanyingDiseasess = new PriteTra.Expression.StepString(cAccompanyingDiseasess);
	
        public static readonly PriteTra.Expression.StepString sicListQualitys = new PriteTra.Expression.StepString(cListQualitys);
	
        public static readonly PriteTra.Expression.StepString sicPrescriptionOfOutcomes = new PriteTra.Expression.StepString(cPrescriptionOfOutcomes);
	
        public static readonly PriteTra.Expression.StepString sicCouncils = new PriteTra.Expression.StepString(cCouncils);
	
        public static readonly PriteTra.Expression.StepString sicMedicalEpisodes = new PriteTra.Expression.StepString(cMedicalEpisodes);
	
        /// <summary>
        /// Steps for attributes whose values come from the matching case in CalculateAttribute
        /// rather than from a stored field.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCompDiagnosis = new PriteTra.Expression.StepString(aCompDiagnosis);
	
        public static readonly PriteTra.Expression.StepString siaMkbComp = new PriteTra.Expression.StepString(aMkbComp);
	
        public static readonly PriteTra.Expression.StepString siaCheckUp = new PriteTra.Expression.StepString(aCheckUp);
	
        public static readonly PriteTra.Expression.StepString sicAmbulanceSurgicalOperations = new PriteTra.Expression.StepString(cAmbulanceSurgicalOperations);
	
        public static readonly PriteTra.Expression.StepString sipDiapanserizationInit = new PriteTra.Expression.StepString(pDiapanserizationInit);
        #endregion


	
        /// <summary>
        /// Integer codes accepted by the SicknessStage choice field; the values are not contiguous,
        /// running 1, 2 and then 10 to 16.
        /// </summary>
        public static class _SicknessStage
        {
	        public const  System.Int32 _1 = 1;
	        public const  System.Int32 _2 = 2;
	        public const  System.Int32 _10 = 10;
	        public const  System.Int32 _11 = 11;
	        public const  System.Int32 _12 = 12;
	        public const  System.Int32 _13 = 13;
	        public const  System.Int32 _14 = 14;
	        public const  System.Int32 _15 = 15;
	        public const  System.Int32 _16 = 16;
        }
	
        /// <summary>
        /// Integer codes of the TraumaT choice field.
        /// </summary>
        public static class _TraumaT
        {
	        public const  System.Int32 _1 = 1;
	        public const  System.Int32 _2 = 2;
        }
        /// <summary>
        /// Field names used both as keys into Fields and as step names; each must match the field
        /// name in the entity description.
        /// </summary>
        public const string aMKBCode = "MKBCode";
	
        public const string aDiagnosis = "Diagnosis";
	
        public const string aDecision = "Decision";
	
        public const string aDirectionMKB = "DirectionMKB";
	
        public const string aActiveFindDiagnosis = "ActiveFindDiagnosis";
	
        public const string aExternalCause = "ExternalCause";
	
        public const string aExtract = "Extract";
	
        public const string aDN_DATE_1 = "DN_DATE_1";
	
        public const string aHtmlDecision = "HtmlDecision";
	
        public const string chSicknessStage = "SicknessStage";
	
        public const string chTraumaT = "TraumaT";
	
        public const string pSicknessMode = "SicknessMode";
	
        public const string pCheckUpStatus = "CheckUpStatus";
	
        public const string pTrauma = "Trauma";
	
        public const string pCheckUpGroup = "CheckUpGroup";
	
        public const string pMes = "Mes";
	
        public const string pEhrRus5hi70r6mcm = "EhrRus5hi70r6mcm";
	
        public const string pDiagnosisRecord = "DiagnosisRecord";
	
        public const string pMedicalExaminationData = "MedicalExaminationData";
	
        public const string lOnkTreatmentCase = "OnkTreatmentCase";
	
        public const string lMovementResultLekPrepLink = "MovementResultLekPrepLink";
	
        public const string cAccompanyingDiseasess = "AccompanyingDiseasess";
	
        public const string cListQualitys = "ListQualitys";
	
        public const string cPrescriptionOfOutcomes = "PrescriptionOfOutcomes";
	
        public const string cCouncils = "Councils";
	
        public const string cMedicalEpisodes = "MedicalEpisodes";
	
        /// <summary>
        /// Russian caption of the entity, meaning the outcome of a doctor's inspection.
        /// </summary>
        public const string ObjectDescription = "Исход осмотра врача";
	
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.OUTCOME_OF_INSPECTION";
        /// <summary>
        /// Public constructor binding the object to the _Entity name.
        /// </summary>
        public OUTCOME_OF_INSPECTION()
                : base("AKUZ.OUTCOME_OF_INSPECTION") { }
	
        /// <summary>
        /// Names of attributes that CalculateAttribute produces instead of reading them from stored
        /// fields.
        /// </summary>
        public const string aCompDiagnosis = "CompDiagnosis";
	
        public const string aMkbComp = "MkbComp";
	
        public const string aCheckUp = "CheckUp";
	
        public const string cAmbulanceSurgicalOperations = "AmbulanceSurgicalOperations";
	
        public const string pDiapanserizationInit = "DiapanserizationInit";
	
        public const string aHasOnkDiagnosis = "HasOnkDiagnosis";

        /// <summary>
        /// Creates or obtains an instance by entity name, passing isNew through unchanged. With no
        /// apartment it uses the static BaseObject.GetInstance; otherwise it uses the given
        /// apartment.
        /// </summary>
        public static OUTCOME_OF_INSPECTION GetInstance(
            bool isNew = true,
            PriteTra.Common.Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (OUTCOME_OF_INSPECTION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            return (OUTCOME_OF_INSPECTION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads an instance by primary key, through the apartment when one is given and through
        /// BaseObject.GetInstance otherwise. The result is cast, so an object of another type
        /// throws InvalidCastException.
        /// </summary>
        public static OUTCOME_OF_INSPECTION GetInstance(
            Object primaryKey,
            PriteTra.Common.Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (OUTCOME_OF_INSPECTION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (OUTCOME_OF_INSPECTION)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// After base initialization, ActiveFindDiagnosis defaults to false rather than being left
        /// empty.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.ActiveFindDiagnosis.Value = false;
        }
        /// <summary>
        /// Computed MKB code of the first accompanying disease with TypeDisease 1, or null when
        /// there is none; see the aMkbComp case of CalculateAttribute.
        /// </summary>
        public string MkbComp
        {
            get
            {
                return (string)GetAttribute(siaMkbComp);
            }
        }

        /// <summary>
        /// Computed diagnosis text of the first accompanying disease with TypeDisease 1, or null
        /// when there is none.
        /// </summary>
        public string CompDiagnosis
        {
            get
            {
                return (string)GetAttribute(siaCompDiagnosis);
            }
        }

        /// <summary>
        /// Under a ValidationContext, extends the base paths with four groups. These are the
        /// diagnosis code, the four oncology reference codes that InternalValidate compares against
        /// it, the related records scanned by the DiapanserizationInit calculation, and that
        /// record's display name. Other contexts get only the base paths.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rtn = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                rtn.Add(siaMKBCode);

                // Each oncology path runs from OnkTreatmentCase to one reference object and then
                // to its code attribute.
                rtn.Add(new Path(silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaDS_St
                    ));

                rtn.Add(new Path(
                    silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN003OnkT,
                    N003_OnkT.siaDS_T
                    ));

                rtn.Add(new Path(
                    silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN004OnkN,
                    N004_OnkN.siaDS_N
                    ));

                rtn.Add(new Path(
                    silOnkTreatmentCase,
                    ONK_TREATMENT_CASE.sipN005OnkM,
                    N005_OnkM.siaDS_M
                    ));

                // Relationships to linked medical records, which the pDiapanserizationInit case of
                // CalculateAttribute scans.
                rtn.Add(new Path(
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink
                    ));

                rtn.Add(new Path(sipDiapanserizationInit, BaseObject.SSDisplayName));
            }
            return rtn;
        }

        /// <summary>
        /// Adds one error to the base errors when three things hold. An oncology treatment case
        /// exists, MKBCode is set, and MKBCode does not start with the case's code.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection rtn = base.InternalValidate(context);
            if (this.OnkTreatmentCase != null && !MKBCode.IsNull)
            {
                // Takes the first non-empty code in the order stage, T, N, M, and ignores the
                // later ones. A missing reference or empty code falls through to the next, and the
                // result is null when all four are absent.
                string dsStad =
                    this.OnkTreatmentCase.N002OnkStad != null &&
                    !this.OnkTreatmentCase.N002OnkStad.DS_St.IsEmpty ?
                        this.OnkTreatmentCase.N002OnkStad.DS_St.Value
                    : this.OnkTreatmentCase.N003OnkT != null &&
                    !this.OnkTreatmentCase.N003OnkT.DS_T.IsEmpty ?
                        this.OnkTreatmentCase.N003OnkT.DS_T.Value
                    : this.OnkTreatmentCase.N004OnkN != null &&
                    !this.OnkTreatmentCase.N004OnkN.DS_N.IsEmpty ?
                        this.OnkTreatmentCase.N004OnkN.DS_N.Value
                    : this.OnkTreatmentCase.N005OnkM != null &&
                    !this.OnkTreatmentCase.N005OnkM.DS_M.IsEmpty ?
                        this.OnkTreatmentCase.N005OnkM.DS_M.Value
                    : null;
                // Uses a prefix test, so a case code of C34 accepts MKBCode C34.1 but rejects
                // C50.9. An empty or null case code skips the check.
                if (dsStad != null && !String.IsNullOrEmpty(dsStad) &&
                    !this.MKBCode.Value.StartsWith(dsStad))
                    rtn[this, siaMKBCode] = "Код МКБ используемый в справочниках случая лечения онкологического заболевания не соответствует указанному.";
            }
            return rtn;
        }

        /// <summary>
        /// Computed list of surgical operations from this outcome's doctor inspections; see the
        /// cAmbulanceSurgicalOperations case.
        /// </summary>
        public PriteTra.Common.Collections.ChildList AmbulanceSurgicalOperations
        {
            get { return (PriteTra.Common.Collections.ChildList)GetAttribute(sicAmbulanceSurgicalOperations); }
        }

        /// <summary>
        /// Computes the attributes that are not stored, dispatching on the field's description
        /// name; any other name goes to the base implementation. Each case assigns of.Value, except
        /// the surgical-operations case, which fills the list already held by the field.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, PriteTra.Expression.StepString step)
        {
            string name = of.Description.Name;
            switch (name)
            {
                // CheckUp is true only when three conditions hold. The diagnosis code must not
                // start with Z. The same card must hold an earlier record with the same code. The
                // latest status found among those earlier records must have code 1 or 21 to 25.
                case aCheckUp:
                    {
                        // The default false covers empty codes, codes starting with Z and the case
                        // where no earlier record qualifies.
                        of.Value = false;
                        if (!MKBCode.IsEmpty && !MKBCode.Value.StartsWith("Z"))
                        {
                            // The reference date is the one LocalConfiguration.GetDateTime
                            // returns, unless the step carries a first parameter.
                            DateTime date = LocalConfiguration.GetDateTime();
                            if (step.ParametersCount > 0)
                            {
                                // The parameter expression is evaluated against this object; a
                                // null result keeps the configured date.
                                object parameter = step.GetParameter(0).Evaluate(this, null);
                                if (parameter != null)
                                {
                                    if (parameter is IObjectField)
                                    {
                                        // A field parameter must be a DateTimeField, otherwise
                                        // ArgumentException is thrown. Any other value goes
                                        // through Convert.ChangeType, which throws if it cannot
                                        // become a DateTime.
                                        if (!(parameter is PriteTra.Common.Fields.DateTimeField))
                                            throw new ArgumentException("Параметр не является датой.");
                                        date = ((PriteTra.Common.Fields.DateTimeField)parameter).Value;
                                    }
                                    else
                                    {
                                        date = (DateTime)Convert.ChangeType(parameter, typeof(DateTime));
                                    }
                                }
                            }
                            // Dropping the time means a record posted on the reference day at any
                            // hour counts as not earlier, so only records from previous days are
                            // considered.
                            date = date.Date;
                            // Sorts the card's own OutcomeOfInspections collection in place by
                            // posting date, which the early break below relies on; callers
                            // afterwards see the collection reordered.
                            AmbulanceCard.OutcomeOfInspections.Sort(new PathsList(new Path(AMBULANCE_CARD_RECORD.siaPostingDate)));
                            bool? isCheckUp = null;
                            for (int i = 0; i < AmbulanceCard.OutcomeOfInspections.Count; i++)
                            {
                                // Entries that do not cast, have no posting date or carry a
                                // different MKB code are skipped.
                                OUTCOM_OF_INSPECTION inspection = AmbulanceCard.OutcomeOfInspections[i] as OUTCOM_OF_INSPECTION;
                                if (inspection != null && !inspection.PostingDate.IsNull && String.Equals(inspection.MKBCode.Value, MKBCode.Value))
                                {
                                    // Stops at the first matching record posted on or after the
                                    // reference date.
                                    if (inspection.PostingDate.Value >= date)
                                        break;
                                    // A record without a status leaves the previous result in
                                    // place, so the last earlier record that has a status decides.
                                    // Statuses 22 then 5 on earlier days give false, while 5 then
                                    // 22 give true.
                                    if (inspection.CheckUpStatus != null)
                                    {
                                        isCheckUp = inspection.CheckUpStatus.Code.Value == 1 ||
                                            inspection.CheckUpStatus.Code.Value == 21 || inspection.CheckUpStatus.Code.Value == 22 ||
                                            inspection.CheckUpStatus.Code.Value == 23 || inspection.CheckUpStatus.Code.Value == 24 ||
                                            inspection.CheckUpStatus.Code.Value == 25;
                                    }
                                }
                            }
                            if (isCheckUp.HasValue && isCheckUp.Value)
                                of.Value = true;
                        }
                        break;
                    }

                // Appends to the list already stored in the field; nothing is cleared first. The
                // added items are the services of each doctor inspection whose OutcomeRecord is
                // this record, plus those of that inspection's DoctorInspectionRes entries.
                case cAmbulanceSurgicalOperations:
                    {
                        ChildList list = (ChildList)of.Value;
                        // The foreach casts each entry to DOCTOR_INSPECTION, so an entry of
                        // another type throws InvalidCastException.
                        foreach (DOCTOR_INSPECTION item in AmbulanceEvent.DoctorInspections)
                            if (item.OutcomeRecord != null && item.OutcomeRecord.EqualsTo(this))
                            {
                                addSurgicalOperations(item, list);
                                foreach (DOCTOR_INSPECTION_RE item2 in item.DoctorInspectionRes)
                                    addSurgicalOperations(item2, list);
                            }
                        break;
                    }
                // The result is the first relationship whose linked record is a
                // DISPANSERISATION_INIT, or null when there is none.
                case pDiapanserizationInit:
                    {
                        of.Value = null;
                        foreach (MEDICAL_RECORD_RELATIONSHIP item in Relationships)
                            if (item.MedicalRecordLink is DISPANSERISATION_INIT)
                            {
                                of.Value = item.MedicalRecordLink;
                                break;
                            }
                        break;
                    }
                // The value is false for a null code. It is true when LocalConfiguration
                // classifies MKBCode as oncological. It is also true when the code starts with D70
                // and some accompanying disease has a code matching the C-range pattern.
                case aHasOnkDiagnosis:
                    {
                        bool ret = false;
                        if (!MKBCode.IsNull)
                        {
                            ret = LocalConfiguration.IsOnkDiagnosis(MKBCode.Value);
                            if (!ret && MKBCode.Value.StartsWith("D70"))
                            {
                                foreach (ACCOMPANYING_DISEASES item in this.AccompanyingDiseasess)
                                {
                                    // The pattern is not anchored, so it matches a C followed by
                                    // 00 to 79, 80 or 97 anywhere in the code. C34.1 and C80
                                    // match, while D70 and C81 do not; empty codes are skipped
                                    // before the test.
                                    Regex rx = new Regex("C([0-7]\\d|80|97).*[0-9]*");
                                    if (!item.MKBCode.IsEmpty && rx.IsMatch(item.MKBCode.Value))
                                    {
                                        ret = true;
                                        break;
                                    }
                                }
                            }
                        }
                        of.Value = ret;
                        break;
                    }
                // Only the first accompanying disease with TypeDisease 1 counts; with none, the
                // value is null.
                case aMkbComp:
                    {
                        string val = null;
                        foreach (ACCOMPANYING_DISEASES item in this.AccompanyingDiseasess)
                            if (item.TypeDisease.Value == 1)
                            {
                                val = item.MKBCode.Value;
                                break;
                            }
                        of.Value = val;
                        break;
                    }
                // Same selection as MkbComp, but it returns that disease's diagnosis text instead
                // of its code.
                case aCompDiagnosis:
                    {
                        string val = null;
                        foreach (ACCOMPANYING_DISEASES item in this.AccompanyingDiseasess)
                            if (item.TypeDisease.Value == 1)
                            {
                                val = item.Diagnosis.Value;
                                break;
                            }
                        of.Value = val;
                        break;
                    }
                default:
                    {
                        base.CalculateAttribute(of, step);
                        break;
                    }
            }
        }

        /// <summary>
        /// Adds every service of the visit to the list, casting each to
        /// AMBULANCE_SURGICAL_OPERATION, so a service of another type throws InvalidCastException.
        /// It is called with both DOCTOR_INSPECTION and DOCTOR_INSPECTION_RE objects.
        /// </summary>
        private void addSurgicalOperations(DOCTOR_VISIT visit, PriteTra.Common.Collections.ChildList list)
        {
            foreach (AMBULANCE_SURGICAL_OPERATION item in visit.DoctorVisitServices)
                list.Add(item);
        }

        /// <summary>
        /// The getter reads the computed link; the setter edits relationship children instead of
        /// storing a field.
        /// </summary>
        public DISPANSERISATION_INIT DiapanserizationInit
        {
            get { return (DISPANSERISATION_INIT)GetAttribute(sipDiapanserizationInit); }
            set
            {
                // Linking adds a relationship of type 0 on each side, one from the init record to
                // this one and one from this one to the init record. Any existing link is neither
                // looked up nor removed.
                if (value != null)
                {
                    DISPANSERISATION_INIT init = value;
                    MEDICAL_RECORD_RELATIONSHIP init_rel = (MEDICAL_RECORD_RELATIONSHIP)init.Relationships.AddNewChild();
                    init_rel.MedicalRecordLink = this;
                    init_rel.RelationshipType.Value = 0;
                    MEDICAL_RECORD_RELATIONSHIP rec_rel = (MEDICAL_RECORD_RELATIONSHIP)Relationships.AddNewChild();
                    rec_rel.MedicalRecordLink = init;
                    rec_rel.RelationshipType.Value = 0;

                }
                // Unlinking first fetches, through the related DISPANSERISATION_INIT records,
                // their relationships' linked record IDs and relationship types. The back-link is
                // then found by ID below.
                if (value == null)
                {
                    PathsCollection fetch = new PathsCollection();
                    fetch.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicRelationships,
                    new StepAs(DISPANSERISATION_INIT._Entity),
                    MEDICAL_RECORD.sicRelationships,
                    MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                    MEDICAL_RECORD.siaMedicalRecordID

                    ));

                    fetch.Add(new Path(
                        OUTCOME_OF_INSPECTION.sicRelationships,
                        new StepAs(DISPANSERISATION_INIT._Entity),
                        MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType
                        ));

                    this.FetchAttributes = fetch;
                    // Fetch(true) runs with the paths assigned to FetchAttributes just before it,
                    // so that assignment must come first.
                    this.Fetch(true);
                    // Only the first related DISPANSERISATION_INIT is unlinked. Its relationship
                    // pointing back to this record's MedicalRecordID is removed first, then this
                    // record's relationship to it.
                    foreach (MEDICAL_RECORD_RELATIONSHIP item in this.Relationships)
                    {
                        DISPANSERISATION_INIT init = item.MedicalRecordLink as DISPANSERISATION_INIT;
                        if (init != null)
                        {
                            foreach (MEDICAL_RECORD_RELATIONSHIP item2 in init.Relationships)
                            {
                                if (item2.MedicalRecordLink.MedicalRecordID.Value.Equals(this.MedicalRecordID.Value))
                                {
                                    init.Relationships.Remove(item2);
                                    item2.RelationshipType.Value = item2.RelationshipType.Value;
                                    break;
                                }
                            }
                            // The removal inside the foreach is followed at once by break, so
                            // enumeration does not continue over the changed collection.
                            Relationships.Remove(item);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unboxes the aHasOnkDiagnosis result, which CalculateAttribute always sets to true or
        /// false.
        /// </summary>
        public bool HasOnkDiagnosis
        {
            get { return (bool)GetAttribute(siaHasOnkDiagnosis); }
        }

        /// <summary>
        /// As a static readonly field, this is initialized with the class, before any instance
        /// reads it through HasOnkDiagnosis.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaHasOnkDiagnosis = new PriteTra.Expression.StepString(aHasOnkDiagnosis);
    }
}
