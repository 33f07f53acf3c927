/*
 * Defines MOVEMENT_RESULT, an entity object whose values sit in the inherited Fields collection
 * and are reached by name: string constants name each attribute, StepString statics wrap those
 * names for paths, and typed properties cast the stored fields. Nested constant classes list the
 * values used by its choice fields. CalculateAttribute derives computed attributes from this
 * object's own fields and child records: the earliest surgical operation, stay length, days before
 * the first operation, an ONMK score, the first aggravating diagnosis and a matching epicrisis.
 * Any other name goes to the base class. GetRequiredAttributes declares, for a ValidationContext,
 * the paths that InternalValidate later reads, and InternalValidate checks dates, bed type against
 * age, payment and diagnosis rules, with some checks switched on by the configured region.
 * GetFactDays repeats the stay-length rule as a static helper for callers that only hold dates and
 * a division.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Common.Collections;
using VCLib.SDProcessing;
using PriteTra;

///<summary>
///Выписка отделения
///</summary>
namespace AKUZ.Entities
{ 
    /// <summary>
    /// Serializable goes with the protected (SerializationInfo, StreamingContext) constructor
    /// below, which hands everything to the base class; the class declares no instance fields of
    /// its own, since all values live in the inherited Fields collection.
    /// </summary>
    [Serializable]
    public class MOVEMENT_RESULT : OUTCOME_OF_INSPECTION
    {
        public new static partial class  _SanatoriumTreatment 
        {
            /// <summary>
            /// The nested constant classes are marked new, which hides any same-named nested class
            /// the base declares, and partial, so they can be extended elsewhere; each constant's
            /// name is its own value, and each group pairs by name with a ChoiceField accessor
            /// further down.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public new static partial class  _VmpPaymentType 
        {
            /// <summary>
            /// InternalValidate only requires VmpPaymentType to be set when Research is a
            /// VMP_SERVICE; it does not check which of these four values is chosen.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        public new static partial class  _DeathDocType 
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public new static partial class  _MiocardInfarction 
        {
            /// <summary>
            /// Unlike the 0-based groups, this set runs in powers of two from 1 to 512, so several
            /// values can be OR-ed into one integer without overlap, for example 2 | 8 = 10;
            /// Initialize starts MiocardInfarction at 0, with no bit set.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _4 = 4;
            public const int _8 = 8;
            public const int _16 = 16;
            public const int _32 = 32;
            public const int _64 = 64;
            public const int _128 = 128;
            public const int _256 = 256;
            public const int _512 = 512;
        }

        public new static partial class  _ONMK 
        {
            /// <summary>
            /// Same power-of-two layout as the set above, thirteen values from 1 to 4096; the ONMK
            /// field is likewise zeroed in Initialize, so a fresh object has no bit set.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _4 = 4;
            public const int _8 = 8;
            public const int _16 = 16;
            public const int _32 = 32;
            public const int _64 = 64;
            public const int _128 = 128;
            public const int _256 = 256;
            public const int _512 = 512;
            public const int _1024 = 1024;
            public const int _2048 = 2048;
            public const int _4096 = 4096;
        }

        public new static partial class  _PregnantAge 
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public new static partial class  _Urgency 
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public new static partial class  _AnalgesiaType 
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public new static partial class  _VidOplatiy 
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public new static partial class  _StandartPerfomanceDiag 
        {
            /// <summary>
            /// StandartPerfomanceDiag and StandartPerfomanceCare start at 1 rather than 0, so 0 is
            /// not among their listed values.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
        }

        public new static partial class  _StandartPerfomanceCare 
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
        }

        public new static partial class  _QualityCriteria 
        {
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public new static partial class  _AdditionalSigns 
        {
            /// <summary>
            /// AdditionalSigns is another flag set, seven powers of two from 1 to 64, so a
            /// combination of all of them is 127; Initialize sets the field to 0.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _4 = 4;
            public const int _8 = 8;
            public const int _16 = 16;
            public const int _32 = 32;
            public const int _64 = 64;
        }

        public new static partial class  _RobsonClassification 
        {
            /// <summary>
            /// Sixteen values, 0 through 15, each mapped to a fixed Russian text by
            /// RobsonClassificationDescription; a value outside this range yields an empty
            /// description there.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
            public const int _9 = 9;
            public const int _10 = 10;
            public const int _11 = 11;
            public const int _12 = 12;
            public const int _13 = 13;
            public const int _14 = 14;
            public const int _15 = 15;
        }

        public new static partial class  _MentalHospitalDischargeReason 
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

        public new static partial class  _HoldingHands 
        {
            /// <summary>
            /// HoldingHands and BrushSqueezing each list 0, 1 or 2 and feed the ONMKLams sum in
            /// CalculateAttribute, so with the Asymmetry bonus the computed score ranges from 0 to
            /// 5 when the fields hold listed values, and is 9 when either choice is unset.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public new static partial class  _BrushSqueezing 
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public new static partial class  _ReabilitationResultType 
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        /// <summary>
        /// Attribute names used as keys into the inherited Fields collection; the a, ch, p, l and c
        /// prefixes mark which accessor kind reads each one: a for plain typed fields, ch for
        /// ChoiceField, p and l for object references read through Value, c for ChildList.
        /// </summary>
        public const string aDatIn = "DatIn";  
        public const string aDatOut = "DatOut";  
        public const string aPaymentDescription = "PaymentDescription";  
        public const string aOplday = "Oplday";  
        public const string aTimeOut = "TimeOut";  
        public const string aMkbPosthumous = "MkbPosthumous";  
        public const string aDiagPosthumous = "DiagPosthumous";  
        public const string aTimeIn = "TimeIn";  
        public const string aDayInReanimation = "DayInReanimation";  
        public const string aBCGDate = "BCGDate";  
        public const string aPGDate = "PGDate";  
        public const string aDat_P0 = "Dat_P0";  
        public const string aDeathDocDate = "DeathDocDate";  
        public const string aDeathDocNumber = "DeathDocNumber";  
        public const string aPregnantTerm = "PregnantTerm";  
        public const string aDateTimeRod = "DateTimeRod";  
        public const string aRodBloodLoss = "RodBloodLoss";  
        public const string aSummaryBloodLoss = "SummaryBloodLoss";  
        public const string aName = "Name";  
        public const string aMes_Rec_Id = "Mes_Rec_Id";  
        public const string aMesDrugTherapySchemeCount = "MesDrugTherapySchemeCount";  
        public const string aIsSendToTyre = "IsSendToTyre";  
        public const string aAsymmetry = "Asymmetry";  
        public const string aHuntHessScale = "HuntHessScale";  
        public const string aHuntHessCheckedItems = "HuntHessCheckedItems";  
        public const string aNIHSSScale = "NIHSSScale";  
        public const string aNIHSSCheckedItems = "NIHSSCheckedItems";  
        public const string aIntraCerScale = "IntraCerScale";  
        public const string aIntraCerCheckedItems = "IntraCerCheckedItems";  
        public const string aRenkinScale = "RenkinScale";  
        public const string aRenkinCheckedItems = "RenkinCheckedItems";  
        public const string aBartelScale = "BartelScale";  
        public const string aBartelCheckedItems = "BartelCheckedItems";  
        public const string aArterialHighPressure = "ArterialHighPressure";  
        public const string aArterialLowPressure = "ArterialLowPressure";  
        public const string aHeartRetractionFrequence = "HeartRetractionFrequence";  
        public const string aBreathFrequence = "BreathFrequence";  
        public const string aSaturation = "Saturation";  
        public const string aTemperature = "Temperature";  
        public const string aDATE_TMC = "DATE_TMC";  
        public const string aDATE_BID_TMC = "DATE_BID_TMC";  
        public const string aREQUEST_NUMBER = "REQUEST_NUMBER";  
        public const string aSOFAScale = "SOFAScale";  
        public const string aSOFACheckedItems = "SOFACheckedItems";  
        public const string aReabilitationDateBegin = "ReabilitationDateBegin";  
        public const string aReabilitationDateEnd = "ReabilitationDateEnd";  
        public const string aPITScale = "PITScale";  
        public const string aKIMScale = "KIMScale";  
        public const string aKIMCheckedItems = "KIMCheckedItems";  
        public const string aGastrostomy_Probe = "Gastrostomy_Probe";  
        public const string aTracheostomy = "Tracheostomy";  
        public const string aPITCheckedItems = "PITCheckedItems";  
        public const string aONMKLams = "ONMKLams";  
        public const string aONMKLamsCheckedItems = "ONMKLamsCheckedItems";  
        /// <summary>
        /// Choice-field names; each is read through a ChoiceField accessor whose values come from
        /// the nested class of the same name above.
        /// </summary>
        public const string chSanatoriumTreatment = "SanatoriumTreatment";  
        public const string chVmpPaymentType = "VmpPaymentType";  
        public const string chDeathDocType = "DeathDocType";  
        public const string chMiocardInfarction = "MiocardInfarction";  
        public const string chONMK = "ONMK";  
        public const string chPregnantAge = "PregnantAge";  
        public const string chUrgency = "Urgency";  
        public const string chAnalgesiaType = "AnalgesiaType";  
        public const string chVidOplatiy = "VidOplatiy";  
        public const string chStandartPerfomanceDiag = "StandartPerfomanceDiag";  
        public const string chStandartPerfomanceCare = "StandartPerfomanceCare";  
        public const string chQualityCriteria = "QualityCriteria";  
        public const string chAdditionalSigns = "AdditionalSigns";  
        public const string chRobsonClassification = "RobsonClassification";  
        public const string chMentalHospitalDischargeReason = "MentalHospitalDischargeReason";  
        public const string chHoldingHands = "HoldingHands";  
        public const string chBrushSqueezing = "BrushSqueezing";  
        public const string chReabilitationResultType = "ReabilitationResultType";  
        /// <summary>
        /// Reference names; their accessors cast Fields[name].Value to the target entity type and
        /// also offer a setter that writes Value.
        /// </summary>
        public const string pStructureBed = "StructureBed";  
        public const string pPaymentType = "PaymentType";  
        public const string pHospitalOutcome = "HospitalOutcome";  
        public const string pDivergenceDiagnoses = "DivergenceDiagnoses";  
        public const string pHospitalReestrItem = "HospitalReestrItem";  
        public const string pDeathDocPost = "DeathDocPost";  
        public const string pMedicalcardRegistration = "MedicalcardRegistration";  
        public const string pDivision = "Division";  
        public const string pResearch = "Research";  
        public const string pTreatmentOutcome = "TreatmentOutcome";  
        public const string pTreatmentResult = "TreatmentResult";  
        public const string pMesDrugTherapyScheme = "MesDrugTherapyScheme";  
        public const string pTransferToken = "TransferToken";  
        public const string pV022PatientModel = "V022PatientModel";  
        public const string pNMIC = "NMIC";  
        public const string pMes2 = "Mes2";  
        public const string pVmpExecutionResultStage = "VmpExecutionResultStage";  
        /// <summary>
        /// ConscriptInformation and HospitalBree are handled like the p-prefixed references, with a
        /// getter and a setter over Value.
        /// </summary>
        public const string lConscriptInformation = "ConscriptInformation";  
        public const string lHospitalBree = "HospitalBree";  
        /// <summary>
        /// Child collection names, each exposed as a ChildList; HospitalRecords is walked by
        /// CalculateAttribute, and LsMovementResults, HospitalRecords and Ls82MovementResults are
        /// the lists InternalValidate validates.
        /// </summary>
        public const string cHospitalReestrItems = "HospitalReestrItems";  
        public const string cHospitalRecords = "HospitalRecords";  
        public const string cMovementResultVmpServiceLinks = "MovementResultVmpServiceLinks";  
        public const string cAmbulanceCardMovementResultLinks = "AmbulanceCardMovementResultLinks";  
        public const string cMovementResultKslpLinks = "MovementResultKslpLinks";  
        public const string cLs82MovementResults = "Ls82MovementResults";  
        public const string cServiceWaiversInformations = "ServiceWaiversInformations";  
        public const string cLsMovementResults = "LsMovementResults";  
        public const string cLs116MovementResults = "Ls116MovementResults";  
        public const string cIvlSummaryInformations = "IvlSummaryInformations";  
        public const string cTelemedDocs = "TelemedDocs";  
        public const string cMovementResultRehabLoads = "MovementResultRehabLoads";  
        /// <summary>
        /// These names have no stored-field accessor in this class; their values are produced by
        /// CalculateAttribute, which matches on exactly these strings, and FactDays is read back
        /// through GetAttribute.
        /// </summary>
        public const string aDiagAggravation = "DiagAggravation";  
        public const string aMkbAggravation = "MkbAggravation";  
        public const string aFactDays = "FactDays";  
        public const string aDayPreOperation = "DayPreOperation";  
        public const string pAmbulanceCard2 = "AmbulanceCard2";  
        public const string pSurgicalOperation = "SurgicalOperation";  
        public const string pHospitalSummaryEpicris = "HospitalSummaryEpicris";  
        /// <summary>
        /// Display description of the entity; new hides the inherited constant so this class
        /// reports its own text.
        /// </summary>
        public new const string ObjectDescription = "Выписка отделения";
        /// <summary>
        /// Entity key passed to the base constructor and to both GetInstance overloads; changing it
        /// changes which registered entity those calls create or load.
        /// </summary>
        public new const string _Entity = "AKUZ.MOVEMENT_RESULT";

        /// <summary>
        /// StepString wrappers for every name above, built once per type; they are the steps used
        /// to build Path and PathsCollection values, to key validation errors in res[this, step],
        /// and to read computed attributes through GetAttribute.
        /// </summary>
        public static readonly StepString siaDatIn = new StepString( aDatIn );
        public static readonly StepString siaDatOut = new StepString( aDatOut );
        public static readonly StepString siaPaymentDescription = new StepString( aPaymentDescription );
        public static readonly StepString siaOplday = new StepString( aOplday );
        public static readonly StepString siaTimeOut = new StepString( aTimeOut );
        public static readonly StepString siaMkbPosthumous = new StepString( aMkbPosthumous );
        public static readonly StepString siaDiagPosthumous = new StepString( aDiagPosthumous );
        public static readonly StepString siaTimeIn = new StepString( aTimeIn );
        public static readonly StepString siaDayInReanimation = new StepString( aDayInReanimation );
        public static readonly StepString siaBCGDate = new StepString( aBCGDate );
        public static readonly StepString siaPGDate = new StepString( aPGDate );
        public static readonly StepString siaDat_P0 = new StepString( aDat_P0 );
        public static readonly StepString siaDeathDocDate = new StepString( aDeathDocDate );
        public static readonly StepString siaDeathDocNumber = new StepString( aDeathDocNumber );
        public static readonly StepString siaPregnantTerm = new StepString( aPregnantTerm );
        public static readonly StepString siaDateTimeRod = new StepString( aDateTimeRod );
        public static readonly StepString siaRodBloodLoss = new StepString( aRodBloodLoss );
        public static readonly StepString siaSummaryBloodLoss = new StepString( aSummaryBloodLoss );
        public static readonly StepString siaName = new StepString( aName );
        public static readonly StepString siaMes_Rec_Id = new StepString( aMes_Rec_Id );
        public static readonly StepString siaMesDrugTherapySchemeCount = new StepString( aMesDrugTherapySchemeCount );
        public static readonly StepString siaIsSendToTyre = new StepString( aIsSendToTyre );
        public static readonly StepString siaAsymmetry = new StepString( aAsymmetry );
        public static readonly StepString siaHuntHessScale = new StepString( aHuntHessScale );
        public static readonly StepString siaHuntHessCheckedItems = new StepString( aHuntHessCheckedItems );
        public static readonly StepString siaNIHSSScale = new StepString( aNIHSSScale );
        public static readonly StepString siaNIHSSCheckedItems = new StepString( aNIHSSCheckedItems );
        public static readonly StepString siaIntraCerScale = new StepString( aIntraCerScale );
        public static readonly StepString siaIntraCerCheckedItems = new StepString( aIntraCerCheckedItems );
        public static readonly StepString siaRenkinScale = new StepString( aRenkinScale );
        public static readonly StepString siaRenkinCheckedItems = new StepString( aRenkinCheckedItems );
        public static readonly StepString siaBartelScale = new StepString( aBartelScale );
        public static readonly StepString siaBartelCheckedItems = new StepString( aBartelCheckedItems );
        public static readonly StepString siaArterialHighPressure = new StepString( aArterialHighPressure );
        public static readonly StepString siaArterialLowPressure = new StepString( aArterialLowPressure );
        public static readonly StepString siaHeartRetractionFrequence = new StepString( aHeartRetractionFrequence );
        public static readonly StepString siaBreathFrequence = new StepString( aBreathFrequence );
        public static readonly StepString siaSaturation = new StepString( aSaturation );
        public static readonly StepString siaTemperature = new StepString( aTemperature );
        public static readonly StepString siaDATE_TMC = new StepString( aDATE_TMC );
        public static readonly StepString siaDATE_BID_TMC = new StepString( aDATE_BID_TMC );
        public static readonly StepString siaREQUEST_NUMBER = new StepString( aREQUEST_NUMBER );
        public static readonly StepString siaSOFAScale = new StepString( aSOFAScale );
        public static readonly StepString siaSOFACheckedItems = new StepString( aSOFACheckedItems );
        public static readonly StepString siaReabilitationDateBegin = new StepString( aReabilitationDateBegin );
        public static readonly StepString siaReabilitationDateEnd = new StepString( aReabilitationDateEnd );
        public static readonly StepString siaPITScale = new StepString( aPITScale );
        public static readonly StepString siaKIMScale = new StepString( aKIMScale );
        public static readonly StepString siaKIMCheckedItems = new StepString( aKIMCheckedItems );
        public static readonly StepString siaGastrostomy_Probe = new StepString( aGastrostomy_Probe );
        public static readonly StepString siaTracheostomy = new StepString( aTracheostomy );
        public static readonly StepString siaPITCheckedItems = new StepString( aPITCheckedItems );
        public static readonly StepString siaONMKLams = new StepString( aONMKLams );
        public static readonly StepString siaONMKLamsCheckedItems = new StepString( aONMKLamsCheckedItems );
        public static readonly StepString sichSanatoriumTreatment = new StepString( chSanatoriumTreatment );
        public static readonly StepString sichVmpPaymentType = new StepString( chVmpPaymentType );
        public static readonly StepString sichDeathDocType = new StepString( chDeathDocType );
        public static readonly StepString sichMiocardInfarction = new StepString( chMiocardInfarction );
        public static readonly StepString sichONMK = new StepString( chONMK );
        public static readonly StepString sichPregnantAge = new StepString( chPregnantAge );
        public static readonly StepString sichUrgency = new StepString( chUrgency );
        public static readonly StepString sichAnalgesiaType = new StepString( chAnalgesiaType );
        public static readonly StepString sichVidOplatiy = new StepString( chVidOplatiy );
        public static readonly StepString sichStandartPerfomanceDiag = new StepString( chStandartPerfomanceDiag );
        public static readonly StepString sichStandartPerfomanceCare = new StepString( chStandartPerfomanceCare );
        public static readonly StepString sichQualityCriteria = new StepString( chQualityCriteria );
        public static readonly StepString sichAdditionalSigns = new StepString( chAdditionalSigns );
        public static readonly StepString sichRobsonClassification = new StepString( chRobsonClassification );
        public static readonly StepString sichMentalHospitalDischargeReason = new StepString( chMentalHospitalDischargeReason );
        public static readonly StepString sichHoldingHands = new StepString( chHoldingHands );
        public static readonly StepString sichBrushSqueezing = new StepString( chBrushSqueezing );
        public static readonly StepString sichReabilitationResultType = new StepString( chReabilitationResultType );
        public static readonly StepString sipStructureBed = new StepString( pStructureBed );
        public static readonly StepString sipPaymentType = new StepString( pPaymentType );
        public static readonly StepString sipHospitalOutcome = new StepString( pHospitalOutcome );
        public static readonly StepString sipDivergenceDiagnoses = new StepString( pDivergenceDiagnoses );
        public static readonly StepString sipHospitalReestrItem = new StepString( pHospitalReestrItem );
        public static readonly StepString sipDeathDocPost = new StepString( pDeathDocPost );
        public static readonly StepString sipMedicalcardRegistration = new StepString( pMedicalcardRegistration );
        public static readonly StepString sipDivision = new StepString( pDivision );
        public static readonly StepString sipResearch = new StepString( pResearch );
        public static readonly StepString sipTreatmentOutcome = new StepString( pTreatmentOutcome );
        public static readonly StepString sipTreatmentResult = new StepString( pTreatmentResult );
        public static readonly StepString sipMesDrugTherapyScheme = new StepString( pMesDrugTherapyScheme );
        public static readonly StepString sipTransferToken = new StepString( pTransferToken );
        public static readonly StepString sipV022PatientModel = new StepString( pV022PatientModel );
        public static readonly StepString sipNMIC = new StepString( pNMIC );
        public static readonly StepString sipMes2 = new StepString( pMes2 );
        public static readonly StepString sipVmpExecutionResultStage = new StepString( pVmpExecutionResultStage );
        public static readonly StepString silConscriptInformation = new StepString( lConscriptInformation );
        public static readonly StepString silHospitalBree = new StepString( lHospitalBree );
        public static readonly StepString sicHospitalReestrItems = new StepString( cHospitalReestrItems );
        public static readonly StepString sicHospitalRecords = new StepString( cHospitalRecords );
        public static readonly StepString sicMovementResultVmpServiceLinks = new StepString( cMovementResultVmpServiceLinks );
        public static readonly StepString sicAmbulanceCardMovementResultLinks = new StepString( cAmbulanceCardMovementResultLinks );
        public static readonly StepString sicMovementResultKslpLinks = new StepString( cMovementResultKslpLinks );
        public static readonly StepString sicLs82MovementResults = new StepString( cLs82MovementResults );
        public static readonly StepString sicServiceWaiversInformations = new StepString( cServiceWaiversInformations );
        public static readonly StepString sicLsMovementResults = new StepString( cLsMovementResults );
        public static readonly StepString sicLs116MovementResults = new StepString( cLs116MovementResults );
        public static readonly StepString sicIvlSummaryInformations = new StepString( cIvlSummaryInformations );
        public static readonly StepString sicTelemedDocs = new StepString( cTelemedDocs );
        public static readonly StepString sicMovementResultRehabLoads = new StepString( cMovementResultRehabLoads );
        /// <summary>
        /// Steps for the computed attributes; the FactDays property reads its value through
        /// siaFactDays.
        /// </summary>
        public static readonly StepString siaDiagAggravation = new StepString( aDiagAggravation );
        public static readonly StepString siaMkbAggravation = new StepString( aMkbAggravation );
        public static readonly StepString siaFactDays = new StepString( aFactDays );
        public static readonly StepString siaDayPreOperation = new StepString( aDayPreOperation );
        public static readonly StepString sipAmbulanceCard2 = new StepString( pAmbulanceCard2 );
        public static readonly StepString sipSurgicalOperation = new StepString( pSurgicalOperation );
        public static readonly StepString sipHospitalSummaryEpicris = new StepString( pHospitalSummaryEpicris );

        /// <summary>
        /// Public constructor for a new object of this entity, identified by _Entity.
        /// </summary>
        public MOVEMENT_RESULT():
            base( MOVEMENT_RESULT._Entity )
        {
        }

        /// <summary>
        /// Lets a derived entity pass its own data name; the parameterless KernelGetObject uses it
        /// to create a blank object with the current DataName.
        /// </summary>
        protected MOVEMENT_RESULT( string DataName ) : base( DataName ) {}

        /// <summary>
        /// Constructor for an object bound to a description, an apartment and a primary key value;
        /// the three-argument KernelGetObject calls it.
        /// </summary>
        protected MOVEMENT_RESULT( IObjectDescription od, Apartment apartment, object pkValue ) : base ( od, apartment, pkValue ) {}

        /// <summary>
        /// Deserialization constructor; it forwards the data to the base constructor, which does
        /// all of the restoring.
        /// </summary>
        protected MOVEMENT_RESULT( SerializationInfo info, StreamingContext context ) : base ( info, context ) {}

        /// <summary>
        /// Factory override that returns a MOVEMENT_RESULT rather than a plain base object, so
        /// instances built through this path keep this type and its accessors.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
        {
            return new MOVEMENT_RESULT( od, apartment, pkValue );
        }

        /// <summary>
        /// Same factory without a key, reusing this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new MOVEMENT_RESULT( DataName );
        }  

        /// <summary>
        /// Each typed accessor looks the field up by name on every call and casts it; the getter
        /// returns the field object itself, so callers read and write through its Value rather than
        /// through a setter here. A field of another type under this name would make the cast throw
        /// InvalidCastException.
        /// </summary>
        public DateTimeField DatIn
        {
            get { return ( ( DateTimeField )(this.Fields[aDatIn]) ); }            
        }

        /// <summary>
        /// DatOut pairs with DatIn; CalculateAttribute and GetFactDays compare only their Date
        /// parts, so times of day do not change FactDays.
        /// </summary>
        public DateTimeField DatOut
        {
            get { return ( ( DateTimeField )(this.Fields[aDatOut]) ); }            
        }

        /// <summary>
        /// The calculated days of the stay (an int: the hospital registers bill it)
        /// </summary>
        public int FactDays => (int)GetAttribute(siaFactDays);

        public StringField PaymentDescription
        {
            get { return ( ( StringField )(this.Fields[aPaymentDescription]) ); }            
        }

        /// <summary>
        /// Oplday starts at 0 through Initialize.
        /// </summary>
        public IntField Oplday
        {
            get { return ( ( IntField )(this.Fields[aOplday]) ); }            
        }

        /// <summary>
        /// InternalValidate checks TimeOut: after subtracting the time of day in the division's
        /// HospitalizationRecTime, its date must equal DatOut.
        /// </summary>
        public DateTimeField TimeOut
        {
            get { return ( ( DateTimeField )(this.Fields[aTimeOut]) ); }            
        }

        public StringField MkbPosthumous
        {
            get { return ( ( StringField )(this.Fields[aMkbPosthumous]) ); }            
        }

        public StringField DiagPosthumous
        {
            get { return ( ( StringField )(this.Fields[aDiagPosthumous]) ); }            
        }

        /// <summary>
        /// TimeIn gets the same check against DatIn that TimeOut gets against DatOut.
        /// </summary>
        public DateTimeField TimeIn
        {
            get { return ( ( DateTimeField )(this.Fields[aTimeIn]) ); }            
        }

        /// <summary>
        /// DayInReanimation is zeroed by Initialize.
        /// </summary>
        public IntField DayInReanimation
        {
            get { return ( ( IntField )(this.Fields[aDayInReanimation]) ); }            
        }

        public DateTimeField BCGDate
        {
            get { return ( ( DateTimeField )(this.Fields[aBCGDate]) ); }            
        }

        public DateTimeField PGDate
        {
            get { return ( ( DateTimeField )(this.Fields[aPGDate]) ); }            
        }

        public DateTimeField Dat_P0
        {
            get { return ( ( DateTimeField )(this.Fields[aDat_P0]) ); }            
        }

        public DateTimeField DeathDocDate
        {
            get { return ( ( DateTimeField )(this.Fields[aDeathDocDate]) ); }            
        }

        public StringField DeathDocNumber
        {
            get { return ( ( StringField )(this.Fields[aDeathDocNumber]) ); }            
        }

        public IntField PregnantTerm
        {
            get { return ( ( IntField )(this.Fields[aPregnantTerm]) ); }            
        }

        public DateTimeField DateTimeRod
        {
            get { return ( ( DateTimeField )(this.Fields[aDateTimeRod]) ); }            
        }

        public IntField RodBloodLoss
        {
            get { return ( ( IntField )(this.Fields[aRodBloodLoss]) ); }            
        }

        public IntField SummaryBloodLoss
        {
            get { return ( ( IntField )(this.Fields[aSummaryBloodLoss]) ); }            
        }

        public IntField Mes_Rec_Id
        {
            get { return ( ( IntField )(this.Fields[aMes_Rec_Id]) ); }            
        }

        public IntField MesDrugTherapySchemeCount
        {
            get { return ( ( IntField )(this.Fields[aMesDrugTherapySchemeCount]) ); }            
        }

        public BoolField IsSendToTyre
        {
            get { return ( ( BoolField )(this.Fields[aIsSendToTyre]) ); }            
        }

        public BoolField Asymmetry
        {
            get { return ( ( BoolField )(this.Fields[aAsymmetry]) ); }            
        }

        /// <summary>
        /// The scale fields come in pairs: an integer score (a DecimalField for PIT) next to a
        /// StringField of checked items.
        /// </summary>
        public IntField HuntHessScale
        {
            get { return ( ( IntField )(this.Fields[aHuntHessScale]) ); }            
        }

        public StringField HuntHessCheckedItems
        {
            get { return ( ( StringField )(this.Fields[aHuntHessCheckedItems]) ); }            
        }

        public IntField NIHSSScale
        {
            get { return ( ( IntField )(this.Fields[aNIHSSScale]) ); }            
        }

        public StringField NIHSSCheckedItems
        {
            get { return ( ( StringField )(this.Fields[aNIHSSCheckedItems]) ); }            
        }

        public IntField IntraCerScale
        {
            get { return ( ( IntField )(this.Fields[aIntraCerScale]) ); }            
        }

        public StringField IntraCerCheckedItems
        {
            get { return ( ( StringField )(this.Fields[aIntraCerCheckedItems]) ); }            
        }

        public IntField RenkinScale
        {
            get { return ( ( IntField )(this.Fields[aRenkinScale]) ); }            
        }

        public StringField RenkinCheckedItems
        {
            get { return ( ( StringField )(this.Fields[aRenkinCheckedItems]) ); }            
        }

        public IntField BartelScale
        {
            get { return ( ( IntField )(this.Fields[aBartelScale]) ); }            
        }

        public StringField BartelCheckedItems
        {
            get { return ( ( StringField )(this.Fields[aBartelCheckedItems]) ); }            
        }

        public IntField ArterialHighPressure
        {
            get { return ( ( IntField )(this.Fields[aArterialHighPressure]) ); }            
        }

        public IntField ArterialLowPressure
        {
            get { return ( ( IntField )(this.Fields[aArterialLowPressure]) ); }            
        }

        public IntField HeartRetractionFrequence
        {
            get { return ( ( IntField )(this.Fields[aHeartRetractionFrequence]) ); }            
        }

        public IntField BreathFrequence
        {
            get { return ( ( IntField )(this.Fields[aBreathFrequence]) ); }            
        }

        public IntField Saturation
        {
            get { return ( ( IntField )(this.Fields[aSaturation]) ); }            
        }

        /// <summary>
        /// Temperature is a DecimalField, so it keeps fractional values that the integer vital-sign
        /// fields around it cannot.
        /// </summary>
        public DecimalField Temperature
        {
            get { return ( ( DecimalField )(this.Fields[aTemperature]) ); }            
        }

        public DateTimeField DATE_TMC
        {
            get { return ( ( DateTimeField )(this.Fields[aDATE_TMC]) ); }            
        }

        public DateTimeField DATE_BID_TMC
        {
            get { return ( ( DateTimeField )(this.Fields[aDATE_BID_TMC]) ); }            
        }

        public StringField REQUEST_NUMBER
        {
            get { return ( ( StringField )(this.Fields[aREQUEST_NUMBER]) ); }            
        }

        public IntField SOFAScale
        {
            get { return ( ( IntField )(this.Fields[aSOFAScale]) ); }            
        }

        public StringField SOFACheckedItems
        {
            get { return ( ( StringField )(this.Fields[aSOFACheckedItems]) ); }            
        }

        public DateTimeField ReabilitationDateBegin
        {
            get { return ( ( DateTimeField )(this.Fields[aReabilitationDateBegin]) ); }            
        }

        public DateTimeField ReabilitationDateEnd
        {
            get { return ( ( DateTimeField )(this.Fields[aReabilitationDateEnd]) ); }            
        }

        public DecimalField PITScale
        {
            get { return ( ( DecimalField )(this.Fields[aPITScale]) ); }            
        }

        public IntField KIMScale
        {
            get { return ( ( IntField )(this.Fields[aKIMScale]) ); }            
        }

        public StringField KIMCheckedItems
        {
            get { return ( ( StringField )(this.Fields[aKIMCheckedItems]) ); }            
        }

        public BoolField Gastrostomy_Probe
        {
            get { return ( ( BoolField )(this.Fields[aGastrostomy_Probe]) ); }            
        }

        public BoolField Tracheostomy
        {
            get { return ( ( BoolField )(this.Fields[aTracheostomy]) ); }            
        }

        public StringField PITCheckedItems
        {
            get { return ( ( StringField )(this.Fields[aPITCheckedItems]) ); }            
        }

        /// <summary>
        /// ONMKLams has a stored-field accessor here, and it is also one of the names
        /// CalculateAttribute computes, from HoldingHands, BrushSqueezing and Asymmetry.
        /// </summary>
        public IntField ONMKLams
        {
            get { return ( ( IntField )(this.Fields[aONMKLams]) ); }            
        }

        public StringField ONMKLamsCheckedItems
        {
            get { return ( ( StringField )(this.Fields[aONMKLamsCheckedItems]) ); }            
        }

        /// <summary>
        /// ChoiceField accessors, keyed by the ch names; their integer values correspond to the
        /// nested constant classes above.
        /// </summary>
        public ChoiceField SanatoriumTreatment
        {
            get { return ( ( ChoiceField )( this.Fields[chSanatoriumTreatment] ) ); }
        }

        public ChoiceField VmpPaymentType
        {
            get { return ( ( ChoiceField )( this.Fields[chVmpPaymentType] ) ); }
        }

        public ChoiceField DeathDocType
        {
            get { return ( ( ChoiceField )( this.Fields[chDeathDocType] ) ); }
        }

        /// <summary>
        /// Holds a combination of the _MiocardInfarction flags; the value 0 set by Initialize means
        /// no flag.
        /// </summary>
        public ChoiceField MiocardInfarction
        {
            get { return ( ( ChoiceField )( this.Fields[chMiocardInfarction] ) ); }
        }

        public ChoiceField ONMK
        {
            get { return ( ( ChoiceField )( this.Fields[chONMK] ) ); }
        }

        public ChoiceField PregnantAge
        {
            get { return ( ( ChoiceField )( this.Fields[chPregnantAge] ) ); }
        }

        public ChoiceField Urgency
        {
            get { return ( ( ChoiceField )( this.Fields[chUrgency] ) ); }
        }

        public ChoiceField AnalgesiaType
        {
            get { return ( ( ChoiceField )( this.Fields[chAnalgesiaType] ) ); }
        }

        public ChoiceField VidOplatiy
        {
            get { return ( ( ChoiceField )( this.Fields[chVidOplatiy] ) ); }
        }

        public ChoiceField StandartPerfomanceDiag
        {
            get { return ( ( ChoiceField )( this.Fields[chStandartPerfomanceDiag] ) ); }
        }

        public ChoiceField StandartPerfomanceCare
        {
            get { return ( ( ChoiceField )( this.Fields[chStandartPerfomanceCare] ) ); }
        }

        public ChoiceField QualityCriteria
        {
            get { return ( ( ChoiceField )( this.Fields[chQualityCriteria] ) ); }
        }

        public ChoiceField AdditionalSigns
        {
            get { return ( ( ChoiceField )( this.Fields[chAdditionalSigns] ) ); }
        }

        /// <summary>
        /// RobsonClassificationDescription turns this value into text.
        /// </summary>
        public ChoiceField RobsonClassification
        {
            get { return ( ( ChoiceField )( this.Fields[chRobsonClassification] ) ); }
        }

        public ChoiceField MentalHospitalDischargeReason
        {
            get { return ( ( ChoiceField )( this.Fields[chMentalHospitalDischargeReason] ) ); }
        }

        /// <summary>
        /// HoldingHands and BrushSqueezing must both be set for ONMKLams to be summed; otherwise it
        /// stays 9.
        /// </summary>
        public ChoiceField HoldingHands
        {
            get { return ( ( ChoiceField )( this.Fields[chHoldingHands] ) ); }
        }

        public ChoiceField BrushSqueezing
        {
            get { return ( ( ChoiceField )( this.Fields[chBrushSqueezing] ) ); }
        }

        public ChoiceField ReabilitationResultType
        {
            get { return ( ( ChoiceField )( this.Fields[chReabilitationResultType] ) ); }
        }

        /// <summary>
        /// Reference accessors read and write Fields[name].Value directly; InternalValidate tests
        /// such references with == null, as it does for TreatmentOutcome and TreatmentResult.
        /// </summary>
        public STRUCTURE_BED StructureBed
        {
            get { return ( ( STRUCTURE_BED )( this.Fields[pStructureBed].Value ) ); }
            set { ( this.Fields[pStructureBed].Value ) = value; }
        }


        /// <summary>
        /// Initialize sets PaymentType to the PaymentType enum entry with code 1, and
        /// InternalValidate requires the code-11 entry when Research is a VMP_SERVICE.
        /// </summary>
        public ENUMS PaymentType
        {
            get { return ( ( ENUMS )( this.Fields[pPaymentType].Value ) ); }
            set { ( this.Fields[pPaymentType].Value ) = value; }
        }


        public ENUMS HospitalOutcome
        {
            get { return ( ( ENUMS )( this.Fields[pHospitalOutcome].Value ) ); }
            set { ( this.Fields[pHospitalOutcome].Value ) = value; }
        }


        public ENUMS DivergenceDiagnoses
        {
            get { return ( ( ENUMS )( this.Fields[pDivergenceDiagnoses].Value ) ); }
            set { ( this.Fields[pDivergenceDiagnoses].Value ) = value; }
        }


        public HOSPITAL_REESTR_ITEM HospitalReestrItem
        {
            get { return ( ( HOSPITAL_REESTR_ITEM )( this.Fields[pHospitalReestrItem].Value ) ); }
            set { ( this.Fields[pHospitalReestrItem].Value ) = value; }
        }


        public POST DeathDocPost
        {
            get { return ( ( POST )( this.Fields[pDeathDocPost].Value ) ); }
            set { ( this.Fields[pDeathDocPost].Value ) = value; }
        }


        /// <summary>
        /// Validation reaches the emergency event, its ambulance card and the patient birthday
        /// through this MOVEMENT, and when it is a CHILD_REGISTRATION the birth date comes from its
        /// DataBurn instead.
        /// </summary>
        public MOVEMENT MedicalcardRegistration
        {
            get { return ( ( MOVEMENT )( this.Fields[pMedicalcardRegistration].Value ) ); }
            set { ( this.Fields[pMedicalcardRegistration].Value ) = value; }
        }


        /// <summary>
        /// Division feeds the FactDays correction, the TimeIn and TimeOut checks through its
        /// HospitalizationRecTime, and the choice of HospitalSummaryEpicris.
        /// </summary>
        public DIVISION Division
        {
            get { return ( ( DIVISION )( this.Fields[pDivision].Value ) ); }
            set { ( this.Fields[pDivision].Value ) = value; }
        }


        /// <summary>
        /// When Research is a VMP_SERVICE, InternalValidate requires the code-11 PaymentType and a
        /// set VmpPaymentType.
        /// </summary>
        public MEDICAL_SERVICE Research
        {
            get { return ( ( MEDICAL_SERVICE )( this.Fields[pResearch].Value ) ); }
            set { ( this.Fields[pResearch].Value ) = value; }
        }


        /// <summary>
        /// TreatmentOutcome and TreatmentResult become required attributes and required values only
        /// when LpuSettings.Region is 2.
        /// </summary>
        public V012_OUTCOME TreatmentOutcome
        {
            get { return ( ( V012_OUTCOME )( this.Fields[pTreatmentOutcome].Value ) ); }
            set { ( this.Fields[pTreatmentOutcome].Value ) = value; }
        }


        public V009_RESULT TreatmentResult
        {
            get { return ( ( V009_RESULT )( this.Fields[pTreatmentResult].Value ) ); }
            set { ( this.Fields[pTreatmentResult].Value ) = value; }
        }


        public MES_DRUG_THERAPY_SCHEME MesDrugTherapyScheme
        {
            get { return ( ( MES_DRUG_THERAPY_SCHEME )( this.Fields[pMesDrugTherapyScheme].Value ) ); }
            set { ( this.Fields[pMesDrugTherapyScheme].Value ) = value; }
        }


        public TRANSFER_TOKEN TransferToken
        {
            get { return ( ( TRANSFER_TOKEN )( this.Fields[pTransferToken].Value ) ); }
            set { ( this.Fields[pTransferToken].Value ) = value; }
        }


        public V022_PATIENT_MODEL V022PatientModel
        {
            get { return ( ( V022_PATIENT_MODEL )( this.Fields[pV022PatientModel].Value ) ); }
            set { ( this.Fields[pV022PatientModel].Value ) = value; }
        }


        public RT29_NMIC NMIC
        {
            get { return ( ( RT29_NMIC )( this.Fields[pNMIC].Value ) ); }
            set { ( this.Fields[pNMIC].Value ) = value; }
        }


        public MES Mes2
        {
            get { return ( ( MES )( this.Fields[pMes2].Value ) ); }
            set { ( this.Fields[pMes2].Value ) = value; }
        }


        /// <summary>
        /// Fully qualified because VMP_EXECUTION_RESULT_STAGE is in the VMP.Entities namespace,
        /// which no using directive in this file imports.
        /// </summary>
        public VMP.Entities.VMP_EXECUTION_RESULT_STAGE VmpExecutionResultStage
        {
            get { return ( ( VMP.Entities.VMP_EXECUTION_RESULT_STAGE )( this.Fields[pVmpExecutionResultStage].Value ) ); }
            set { ( this.Fields[pVmpExecutionResultStage].Value ) = value; }
        }

        public CONSCRIPT_RESULT ConscriptInformation
        {
            get { return ( ( CONSCRIPT_RESULT )( this.Fields[lConscriptInformation].Value ) ); }
            set { ( this.Fields[lConscriptInformation].Value ) = value; }
        }

        public HOSPITAL_BREE HospitalBree
        {
            get { return ( ( HOSPITAL_BREE )( this.Fields[lHospitalBree].Value ) ); }
            set { ( this.Fields[lHospitalBree].Value ) = value; }
        }

        /// <summary>
        /// ChildList accessors return the list field itself, which CalculateAttribute enumerates
        /// with foreach and whose Count it reads.
        /// </summary>
        public ChildList HospitalReestrItems
        {
            get { return ( ( ChildList )(this.Fields[cHospitalReestrItems]) ); }
        }
    
        /// <summary>
        /// HospitalRecords holds HOSPITAL_RECORD items of several subtypes; CalculateAttribute
        /// picks out SURGICAL_OPERATION ones, and GetRequiredAttributes adds paths for the
        /// HOSPITAL_SERVICE and ABORT_OPERATION subtypes.
        /// </summary>
        public ChildList HospitalRecords
        {
            get { return ( ( ChildList )(this.Fields[cHospitalRecords]) ); }
        }
    
        public ChildList MovementResultVmpServiceLinks
        {
            get { return ( ( ChildList )(this.Fields[cMovementResultVmpServiceLinks]) ); }
        }
    
        public ChildList AmbulanceCardMovementResultLinks
        {
            get { return ( ( ChildList )(this.Fields[cAmbulanceCardMovementResultLinks]) ); }
        }
    
        public ChildList MovementResultKslpLinks
        {
            get { return ( ( ChildList )(this.Fields[cMovementResultKslpLinks]) ); }
        }
    
        /// <summary>
        /// Ls82MovementResults is validated only when LpuSettings.Region is 14.
        /// </summary>
        public ChildList Ls82MovementResults
        {
            get { return ( ( ChildList )(this.Fields[cLs82MovementResults]) ); }
        }
    
        public ChildList ServiceWaiversInformations
        {
            get { return ( ( ChildList )(this.Fields[cServiceWaiversInformations]) ); }
        }
    
        /// <summary>
        /// LsMovementResults is validated on every InternalValidate call.
        /// </summary>
        public ChildList LsMovementResults
        {
            get { return ( ( ChildList )(this.Fields[cLsMovementResults]) ); }
        }
    
        public ChildList Ls116MovementResults
        {
            get { return ( ( ChildList )(this.Fields[cLs116MovementResults]) ); }
        }
    
        public ChildList IvlSummaryInformations
        {
            get { return ( ( ChildList )(this.Fields[cIvlSummaryInformations]) ); }
        }
    
        public ChildList TelemedDocs
        {
            get { return ( ( ChildList )(this.Fields[cTelemedDocs]) ); }
        }
    
        public ChildList MovementResultRehabLoads
        {
            get { return ( ( ChildList )(this.Fields[cMovementResultRehabLoads]) ); }
        }
    
        /// <summary>
        /// Creates or obtains an instance of this entity, going through the given apartment when
        /// there is one and through the static BaseObject.GetInstance otherwise. A bool argument
        /// binds here rather than to the primaryKey overload, since bool is an exact match and
        /// object would need boxing; GetInstance() with no arguments also lands here with isNew
        /// true.
        /// </summary>
        public static MOVEMENT_RESULT GetInstance( bool isNew = true, Apartment apartment = null )
        {
            if ( apartment == null )
            {
                return (MOVEMENT_RESULT)( BaseObject.GetInstance( _Entity, isNew ) );
            }
            return ( MOVEMENT_RESULT )( apartment.GetInstance( _Entity, isNew ) );
        }

        /// <summary>
        /// Loads by primary key under the same apartment rule; the key must not be a bool, since a
        /// bool argument selects the isNew overload above.
        /// </summary>
        public static MOVEMENT_RESULT GetInstance( object primaryKey, Apartment apartment = null )
        {
           if ( apartment == null )
            {
                return (MOVEMENT_RESULT)( BaseObject.GetInstance( _Entity, primaryKey ) );
            }
            return ( MOVEMENT_RESULT )( apartment.GetInstance( _Entity, primaryKey ) );
        }

        /// <summary>
        /// Runs after base.Initialize so these defaults overwrite whatever the base set: the
        /// PaymentType entry with code 1, zero counters and flag sets, and false for the two bool
        /// flags.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // The enum entry is looked up by the attribute name pPaymentType and code 1, within
            // this object's Apartment.
            this.PaymentType = BaseEnumHolder.CurrentHolder[pPaymentType, 1, Apartment];
            this.DayInReanimation.Value = 0;
            this.Oplday.Value = 0;
            // MiocardInfarction, ONMK and AdditionalSigns are the flag sets; 0 means no bit set.
            this.MiocardInfarction.Value = 0;
            this.ONMK.Value = 0;
            this.VidOplatiy.Value = 0;
            this.AdditionalSigns.Value = 0;
            this.Asymmetry.Value = false;
            this.IsSendToTyre.Value = false;
        }

        /// <summary>
        /// Computes derived attributes by matching the requested field's description name; each
        /// branch writes of.Value, and any name not listed falls through to the base class. The
        /// step argument is only passed on to the base.
        /// </summary>
        protected override void CalculateAttribute( IObjectField of, StepString step )
        {
            // SurgicalOperation: the HOSPITAL_RECORD child that is a SURGICAL_OPERATION with the
            // earliest posting date, or null when there is none.
            if (of.Description.Name == pSurgicalOperation)
            {
                SURGICAL_OPERATION operation = null;

                // Year 3000 is the start value, later than the posting dates being compared, so
                // the first operation found replaces it.
                DateTime minDate = new DateTime(3000, 1, 1);
                foreach (HOSPITAL_RECORD hr in this.HospitalRecords)
                {
                    if (hr is SURGICAL_OPERATION)
                    {
                        // CompareTo(...) < 1 means on or before the current minimum; because
                        // PostingDate.Date is compared with the stored full PostingDate.Value, any
                        // operation on the same day as the current one replaces it, so among
                        // same-day operations the last enumerated wins.
                        if (hr.PostingDate.Date.CompareTo(minDate) < 1)
                        {
                            minDate = ( DateTime )hr.PostingDate.Value;
                            operation = (SURGICAL_OPERATION)hr;
                        }
                    }
                }
                // Written once after the loop, so the attribute is null when no surgical operation
                // was found.
                of.Value = operation;
            }
            else if (of.Description.Name == aFactDays)
            {
                // FactDays is 0 unless both DatIn and DatOut are set.
                if (!DatOut.IsNull && !DatIn.IsNull)
                {
                    // Admission and discharge on the same calendar date count as 1 day, whatever
                    // the division.
                    if (DatOut.Date == DatIn.Date)
                    {
                        of.Value = 1;
                    }
                    else
                    {
                        int correction = 0;

                        // Counts calendar days between the two dates and ignores time of day: in 1
                        // Mar 22:00, out 4 Mar 08:00 gives 3.
                        int dif = DatOut.Value.Date.Subtract(DatIn.Value.Date).Days;   
                        if (this.Division != null)
                        {
                            // A Division whose DivisionType is the enum entry with code 8, 9 or 10
                            // adds one day, so the example above becomes 4; with no Division there
                            // is no correction.
                            if (( BaseObject.Equals(Division.DivisionType, BaseEnumHolder.CurrentHolder["DivisionType", 8]))
                                ||( BaseObject.Equals(Division.DivisionType, BaseEnumHolder.CurrentHolder["DivisionType", 9]))||( BaseObject.Equals(Division.DivisionType, BaseEnumHolder.CurrentHolder["DivisionType", 10])))
                            {
                                correction = 1;
                            }
                            
                        }
                        of.Value = dif + correction;
                    }
                }
                else
                {
                    of.Value = 0;
                }
            }
            else if (of.Description.Name == pAmbulanceCard2)
            {
                // AmbulanceCard2 mirrors the inherited AmbulanceCard reference.
                of.Value = AmbulanceCard;
            }
            else if (of.Description.Name == pHospitalSummaryEpicris)
            {
                // Cleared first so the attribute is null when no epicrisis matches.
                of.Value = null;
                // Walks the epicrises of MedicalcardRegistration and keeps those whose Division
                // equals this result's Division and whose EpicrisisType is _0 or _4; the loop does
                // not break, so the last match in enumeration order is the one stored.
                foreach (HOSPITAL_SUMMARY_EPICRIS HospitalSummaryEpicris in this.MedicalcardRegistration.HospitalSummaryEpicriss)
                {
                    if (BaseObject.Equals(HospitalSummaryEpicris.Division, Division))
                    {
                        if (HospitalSummaryEpicris.EpicrisisType.Value == HOSPITAL_SUMMARY_EPICRIS._EpicrisisType._0
                            || HospitalSummaryEpicris.EpicrisisType.Value == HOSPITAL_SUMMARY_EPICRIS._EpicrisisType._4)
                        {
                            of.Value = HospitalSummaryEpicris;
                        }
                    }
                }
            }
            else if (of.Description.Name == aDayPreOperation)
            {
                // DayPreOperation: whole days from DatIn to the earliest surgical operation, and 0
                // when DatIn is unset or no operation falls after it.
                if (!DatIn.IsNull)
                {
                    // Both start at DateTime.MaxValue; Qwerty is never changed, so Qwerty !=
                    // OperationPostingDate is true exactly when at least one operation lowered the
                    // running minimum.
                    var OperationPostingDate = DateTime.MaxValue;
                    var Qwerty = DateTime.MaxValue;

                    if (this.HospitalRecords.Count > 0)
                    {
                        // Поиск первой по времени операции  
                        foreach (HOSPITAL_RECORD Record in this.HospitalRecords )
                        {
                            // Only SURGICAL_OPERATION records count; the strict > keeps the first
                            // of equal posting dates.
                            if (Record is SURGICAL_OPERATION && OperationPostingDate > Record.PostingDate.Value )
                            {
                                OperationPostingDate = Record.PostingDate.Value;
                            }
                        }
                    }

                    // Uses full date-time values and TimeSpan.Days, which counts only complete
                    // 24-hour spans: DatIn 10 Jan 14:00 and a first operation on 12 Jan 09:00 give
                    // 1, not 2. An operation at or before DatIn also yields 0.
                    if (Qwerty != OperationPostingDate && OperationPostingDate > this.DatIn.Value)
                    {
                        // Если нашлась первая операция: расчет дней до операции
                        of.Value = (OperationPostingDate - this.DatIn.Value).Days;
                    }
                    else
                    {
                        // Если операция не найдена
                        of.Value = 0;
                    }
                }
                else
                {
                    // Если нет поля "Дата поступления"
                    of.Value = 0;
                }
            }
            else if (of.Description.Name == aONMKLams)
            {
                // ONMKLams defaults to 9 and is replaced by the sum only when both choices are
                // set.
                of.Value = 9;
                if (!HoldingHands.IsNull && !BrushSqueezing.IsNull)
                {
                    // Sum of the two choice values plus 1 for Asymmetry: HoldingHands 2,
                    // BrushSqueezing 1 and Asymmetry true give 4.
                    of.Value = HoldingHands.Value + BrushSqueezing.Value + (Asymmetry.Value ? 1 : 0);
                }
            }
            else if (of.Description.Name == aMkbAggravation)
            {
                // MkbAggravation is the MKBCode of the first accompanying disease, in list order,
                // with TypeDisease 1; it is null when none has that type.
                string mkb = null;
                foreach ( ACCOMPANYING_DISEASES ad in this.AccompanyingDiseasess )
                {
                    if ( ad.TypeDisease.Value == 1 )
                    {
                        mkb = ad.MKBCode.Value;
                        break;
                    }
                }
                of.Value = mkb;
            }
            else if (of.Description.Name == aDiagAggravation)
            {
                // DiagAggravation takes the Diagnosis text from the same first TypeDisease 1
                // entry, so the two computed values describe one disease as long as the list order
                // stays the same between the two calls.
                string diag = null;
                foreach (ACCOMPANYING_DISEASES ad in this.AccompanyingDiseasess)
                {
                    if (ad.TypeDisease.Value == 1)
                    {
                        diag = ad.Diagnosis.Value;
                        break;
                    }
                }
                of.Value = diag;
            }
            else
            {
                // Every other name, including computed attributes the base class knows, is left to
                // the base implementation.
                base.CalculateAttribute( of, step );
            }
        }

        /// <summary>
        /// For validation only, adds the attribute paths that InternalValidate and the ONMKLams
        /// calculation read, so they join the object's required set; other contexts get the base
        /// collection unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
        {
            // Starts from the base collection and only ever adds to it.
            PathsCollection res = base.GetRequiredAttributes( context );

            if ( context is ValidationContext )
            {
                // Steps and multi-step paths: StepAs narrows MedicalcardRegistration to
                // CHILD_REGISTRATION for DataBurn, while the other birthday path runs through the
                // emergency event's ambulance card patient, matching the two ways InternalValidate
                // gets the age. Steps such as siaMKBCode, sipTrauma and siaExternalCause are not
                // declared in this class.
                res.Add( 
                    new PathsCollection(
                        AMBULANCE_CARD_RECORD.siaPostingDate,
                        new Path( sipMedicalcardRegistration, new StepAs( "AKUZ.CHILD_REGISTRATION" ),CHILD_REGISTRATION.siaDataBurn),
                        new Path( sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday ),
                        siaAsymmetry, 
                        sichBrushSqueezing, 
                        sichHoldingHands,
                        siaMKBCode,
                        sipResearch,
                        sipPaymentType,
                        sichVmpPaymentType,
                        sipTrauma,
                        sichTraumaT,
                        siaDatIn,
                        siaDatOut,
                        siaTimeIn,
                        siaTimeOut, 
                        siaExternalCause,
                        new Path(sipStructureBed, STRUCTURE_BED.sichStructureBedType ),
                        new Path( sipDivision, DIVISION.siaHospitalizationRecTime),
                        new Path(sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate),
                        new Path(sipMedicalcardRegistration, MOVEMENT.siaMovementDate)
                    ) 
                );

                // Nested requirements: whatever HOSPITAL_RECORD requires in this context is added
                // under the HospitalRecords collection, whose children InternalValidate validates.
                res.GetCollection( sicHospitalRecords ).Add
                    ( 
                        BaseObject.GetRequiredAttributes( "AKUZ.HOSPITAL_RECORD", context )
                    );

                // StepAs limits these additions to children of the HOSPITAL_SERVICE subtype, and
                // the next block does the same for ABORT_OPERATION, so subtype-specific attributes
                // are requested only for children of that subtype.
                res.GetCollection( new Path( sicHospitalRecords, new StepAs( "AKUZ.HOSPITAL_SERVICE" ) ) ).Add
                    (
                        BaseObject.GetRequiredAttributes( "AKUZ.HOSPITAL_SERVICE", context )
                    );

                res.GetCollection( new Path( sicHospitalRecords, new StepAs( "AKUZ.ABORT_OPERATION" ) ) ).Add
                    (
                        BaseObject.GetRequiredAttributes( "AKUZ.ABORT_OPERATION", context )
                    );

                // HospitalisationActiveCall's own requirements are added because InternalValidate
                // joins that object's validation errors into its result.
                res.GetCollection( new Path( sipMedicalcardRegistration, MOVEMENT.sipHospitalisationActiveCall ) ).Add
                    ( 
                        BaseObject.GetRequiredAttributes( "AKUZ.HOSPITALISATION_ACTIVE_CALL", context )
                    );

                // Region 2 adds the two outcome references, matching the region-2 check in
                // InternalValidate; with no LpuSettings nothing is added.
                if ( LocalConfiguration.LpuSettings != null )
                {
                    if ( LocalConfiguration.LpuSettings.Region == 2 )
                    {
                        res.Add
                        (
                            new PathsCollection(
                                sipTreatmentOutcome,
                                sipTreatmentResult
                            )
                        );
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Collects validation errors on top of the base result: child list validation,
        /// region-dependent checks, required fields, date consistency, bed type against age,
        /// payment rules for VMP services, and trauma fields for S and T diagnoses. Each error is
        /// stored by object and step through res[this, step] with a message.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate( ValidationContext context )
        {
            ValidateErrorsCollection res = base.InternalValidate( context );

            // The same res collection is passed to each Validate call for the child lists.
            Validate( context, sicLsMovementResults, res );
            Validate( context, sicHospitalRecords, res );
            // The active call is validated only when both the registration and its
            // HospitalisationActiveCall exist, and its errors are joined into res.
            if ( MedicalcardRegistration != null )
            {
                if ( MedicalcardRegistration.HospitalisationActiveCall != null )
                {
                    res.Join( MedicalcardRegistration.HospitalisationActiveCall.Validate( context ) );
                }
            }
            if ( LocalConfiguration.LpuSettings != null )
            {
                if ( LocalConfiguration.LpuSettings.Region == 14 )
                {
                    Validate( context, sicLs82MovementResults, res );
                }
            }

            // age stays 0 when DatIn is unset or the child registration's birth date string does
            // not parse, and the later checks then see age 0, which for bed type _1 counts as
            // under 15.
            DateTime birthday;
            int age = 0;
            var emergencyCard = this.MedicalcardRegistration;
            if ( PostingDate.IsNull )
            {                
                res[this, AMBULANCE_CARD_RECORD.siaPostingDate] = "Обязательное поле";
            }
            if ( !DatIn.IsNull )
            {                
                if ( emergencyCard is CHILD_REGISTRATION)
                {
                    // The child birth date is read as a string through the StepAs path and parsed
                    // with DateTime.TryParse, which uses the current culture.
                    if (DateTime.TryParse(GetAttributeAsString(new Path(sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn)), out birthday))
                    {
                        age = U.GetDateTimeDiff( DatePartEnum.Year, ( DateTime )birthday, DatIn.Date );
                    }
                }
                else                
                {
                // Registrations other than CHILD_REGISTRATION take the birth date from the patient
                // on the emergency event's ambulance card; age is what U.GetDateTimeDiff returns
                // for the Year part between it and DatIn.
                age = U.GetDateTimeDiff( DatePartEnum.Year, MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.Birthday.Date, DatIn.Date );
            }
            }
            // Region 2 makes both outcome references mandatory.
            if ( LocalConfiguration.LpuSettings != null && LocalConfiguration.LpuSettings.Region == 2 )
            {
                if (TreatmentOutcome == null)
                {                    
                    res[ this, sipTreatmentOutcome ] = "Обязательное поле";
                }
                if ( TreatmentResult == null )
                {                    
                    res[ this, sipTreatmentResult ] = "Обязательное поле";
                }
            }
            // An unset main diagnosis code gets its own message rather than the generic
            // required-field one.
            if ( MKBCode.IsNull )
            {                
                res[ this, siaMKBCode ] = "Не введен основной диагноз";
            }
            if ( Research is VMP_SERVICE )
            {
                // EqualsTo compares with the PaymentType enum entry of code 11; any other payment
                // type, including the code-1 default from Initialize, is flagged.
                if ( PaymentType.EqualsTo( BaseEnumHolder.CurrentHolder[pPaymentType, 11] ) == false )
                {                    
                    res[ this, sipPaymentType ] = "Не правильно выбран вид оплаты для случая ВМП";
                }
                if (VmpPaymentType .IsNull)
                {                    
                    res[ this, sichVmpPaymentType ] = "Обязательное поле";
                }
            }
            // Bed type checks by age, run only when a StructureBed is set. Type _2 is rejected
            // from 18 years on, except that a diagnosis starting with capital C moves the limit to
            // 21: age 19 with C50 passes, age 19 with J18 fails, age 22 with C50 fails. Type _1 is
            // rejected under 15.
            if ( StructureBed != null )
            {
                switch ( StructureBed.StructureBedType.Value )
                {
                    case STRUCTURE_BED._StructureBedType._2:
                        if ( age >= 18 )
                        {
                            // StartsWith("C") here is case-sensitive, unlike the S and T test
                            // further down.
                            if ( !MKBCode.IsEmpty && MKBCode.Value.StartsWith( "C" ) )
                            {
                                if ( age >= 21 )
                                {
                                    res[ this, sipStructureBed ] = "Неправильно выбран детский профиль койки для взрослого больного";
                                }
                            }
                            else
                            {
                                res[ this, sipStructureBed ] = "Неправильно выбран детский профиль койки для взрослого больного";
                            }
                        }
                        break;
                    case STRUCTURE_BED._StructureBedType._1:
                        if ( age < 15 )
                        {
                            res[ this, sipStructureBed ] = "Неправильно выбран взрослый профиль койки для ребенка(подростка)";
                        }
                        break;
                }
            }

            // PostingDate may not precede the emergency event's date; only date parts are
            // compared, so any time on the same day passes.
            if ( !PostingDate.IsNull )
            {
                if ( PostingDate.Date < MedicalcardRegistration.EmergencyEvent.EventDate.Date )
                {
                    res[ this, AMBULANCE_CARD_RECORD.siaPostingDate ] = "Дата актуальности должна быть больше или равна дате обращения!";
                }
            }

            // DatIn may not precede the registration's MovementDate, again comparing dates only.
            if ( !DatIn.IsNull )
            {
                if ( DatIn.Date < MedicalcardRegistration.MovementDate.Date )
                {
                    res[ this, siaDatIn ] = "Дата начала лечения в отделении должна быть больше или равна дате обращения!";
                }
            }

            string mkb;
            if ( !DatIn.IsNull && !TimeIn.IsNull )
            {
                // Shifts TimeIn back by the time of day in the division's HospitalizationRecTime
                // before taking its date: with a record time of 08:00, TimeIn 2 Mar 05:00 becomes
                // 1 Mar 21:00, so DatIn must be 1 Mar.
                var timeInWithOutTimeZoneCorrection = TimeIn.Value.Add(-Division.HospitalizationRecTime.Value.TimeOfDay);
                var datInFromTimeIn = timeInWithOutTimeZoneCorrection.Date;
                if( !DateTime.Equals( datInFromTimeIn.Date, DatIn.Date ) )
                {
                    res[ this, siaTimeIn ] = "Не правильно указана дата фактического поступления!";
                }
            }

            if ( !DatOut.IsNull && !TimeOut.IsNull )
            {
                // Same shift for discharge: with 08:00, TimeOut 6 Mar 09:30 becomes 6 Mar 01:30
                // and must match DatOut 6 Mar.
                var timeOutWithOutTimeZoneCorrection = TimeOut.Value.Add(-Division.HospitalizationRecTime.Value.TimeOfDay);
                if ( !DateTime.Equals( timeOutWithOutTimeZoneCorrection.Date.Date, DatOut.Date ) )
                {
                    res[ this, siaTimeOut ] = "Не правильно указана дата фактической выписки!";
                }
            }

            // An unset code becomes an empty string, so the trauma check below is skipped through
            // the length test.
            if ( !MKBCode.IsEmpty)
            {
                mkb = MKBCode.Value;
            }
            else
            {
                mkb = string.Empty;
            }
            if ( mkb.Length > 0 )
            {
                // Case-insensitive, invariant-culture test, so codes starting with s or t count
                // too.
                if ( mkb.StartsWith( "S", true, System.Globalization.CultureInfo.InvariantCulture ) || mkb.StartsWith( "T", true, System.Globalization.CultureInfo.InvariantCulture ) )
                {
                    // When no Trauma reference is set, both ExternalCause and TraumaT are required
                    // for S and T codes; with Trauma set, neither is checked.
                    if (Trauma == null)
                    {
                        if (ExternalCause.IsNull)
                        {
                            res[this, siaExternalCause] = "Для диагнозов S00-T98 поле обязательное";
                        }
                        if ( TraumaT .IsNull)
                        {
                            res[ this, sichTraumaT ] = "Для диагнозов S00-T98 поле обязательное";
                        }
                    }
                }
            }

            return res;
        }
        
        /// <summary>
        /// Returns the fixed text for the current RobsonClassification value, or an empty string
        /// when the field has not been read, is null, or holds a value outside 0 to 15.
        /// </summary>
        public string RobsonClassificationDescription
        {
            get
            {
                string res = string.Empty;

                // An unread field yields an empty string even if a value is stored.
                if (RobsonClassification.WasReaded)
                {
                    if (!RobsonClassification.IsNull)
                    {
                        switch (RobsonClassification.Value)
                        {
                            case MOVEMENT_RESULT._RobsonClassification._0:
                                res = "Первородящие с одноплодной беременностью в головном предлежании, >= 37 недель гестации, со спонтанным началом родовой деятельности";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._1:
                                res = "Первородящие с одноплодной беременностью в головном предлежании, >= 37 недель гестации, с индукцией родов или родоразрешением путем операции КС до начала родовой деятельности";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._2:
                                res = "Первородящие с одноплодной беременностью в головном предлежании, >= 37 недель гестации, с индукцией родов";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._3:
                                res = "Первородящие с одноплодной беременностью в головном предлежании, >= 37 недель гестации, родоразрешением путем операции КС до начала родовой деятельности";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._4:
                                res = "Повторнородящие без предыдущего КС, с одноплодной беременностью в головном предлежании, >= 37 недель гестации, со спонтанным началом родовой деятельности";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._5:
                                res = "Повторнородящие без предыдущего КС, с одноплодной беременностью в головном предлежании, >= 37 недель гестации, с индукцией родов или родоразрешением путем операции КС до начала родовой деятельности";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._6:
                                res = "Повторнородящие без предыдущего КС, с одноплодной беременностью в головном предлежании, >= 37 недель гестации, с индукцией родов";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._7:
                                res = "Повторнородящие без предыдущего КС, с одноплодной беременностью в головном предлежании, >= 37 недель гестации, с родоразрешением путем операции КС до начала родовой деятельности";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._8:
                                res = "Все повторнородящие с одним или несколькими КС в анамнезе, с одноплодной беременностью в головном предлежании, >= 37 недель гестации";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._9:
                                res = "Все повторнородящие с одним или несколькими КС в анамнезе, с одноплодной беременностью в головном предлежании, >= 37 недель гестации, c одним КС в анамнезе";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._10:
                                res = "Все повторнородящие с одним или несколькими КС в анамнезе, с одноплодной беременностью в головном предлежании, >= 37 недель гестации, c двумя или более КС в анамнезе";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._11:
                                res = "Все первородящие женщины с одноплодной беременностью в тазовом предлежании";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._12:
                                res = "Все повторнородящие женщины с одноплодной беременностью в тазовом предлежании, включая женщин с одним или несколькими КС в анамнезе";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._13:
                                res = "Все женщины с многоплодной беременностью, включая женщин с одним или несколькими КС в анамнезе";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._14:
                                res = "Все женщины с одноплодной беременностью, поперечным или косым положением плода, включая женщин с одним или несколькими КС в анамнезе";
                                break;
                            case MOVEMENT_RESULT._RobsonClassification._15:
                                res = "Все женщины с одноплодной беременностью, головным предлежанием плода, < 37 недель гестации, включая женщин с одним или несколькими КС в анамнезе";
                                break;
                        }
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// Static form of the FactDays rule for callers holding nullable dates and a DIVISION: the
        /// same date gives 1, otherwise the calendar-day difference plus 1 for division type codes
        /// 8, 9 and 10, and 0 when either date is missing.
        /// </summary>
        public static int GetFactDays(DateTime? dateOut, DateTime? dateIn, DIVISION division)
        {
            int res;
            // Either date missing gives 0.
            if (dateOut.HasValue && dateIn.HasValue)
            {
                // A pair on the same calendar date counts as 1 day.
                if (dateOut.Value.Date == dateIn.Value.Date)
                {
                    res = 1;
                }
                else
                {
                    int correction = 0;

                    // Dates only: in 30 Apr 23:00, out 1 May 01:00 gives 1, and 2 with the
                    // division correction.
                    int dif = dateOut.Value.Date.Subtract(dateIn.Value.Date).Days;
                    if (division != null)
                    {
                        // Saves the division's FetchAttributes, narrows them to DivisionType,
                        // fetches, then puts the saved set back, so the caller's fetch settings on
                        // the division are the same after this call.
                        PathsCollection fetchAttributes = division.FetchAttributes;
                        division.FetchAttributes = new PathsCollection();
                        division.FetchAttributes.Add(new Path(DIVISION.sipDivisionType));
                        // Loads the narrowed attribute set so DivisionType is available for the
                        // comparison below.
                        division.Fetch(false);
                        division.FetchAttributes = fetchAttributes;
                        // Unlike CalculateAttribute, this version tests DivisionType for null
                        // before calling Equals on it, so a division without a type gets no
                        // correction.
                        if (division.DivisionType != null)
                        {
                            if ((division.DivisionType.Equals(BaseEnumHolder.CurrentHolder["DivisionType", 8])) || (division.DivisionType.Equals(BaseEnumHolder.CurrentHolder["DivisionType", 9])) || (division.DivisionType.Equals(BaseEnumHolder.CurrentHolder["DivisionType", 10])))
                            {
                                correction = 1;
                            }

                        }
                    }
                    res = dif + correction;
                }
            }
            else
            {
                res = 0;
            }
            return res;
        }
    }
}
