/*
 * Defines the objective findings section used with CDA_SECTION_PROC_DSIPANDPMO. It holds three
 * medication flags, two cardiovascular risk strings and links to a group of EHR records.
 * Initialize sets all three flags to false. Validation requires one risk value or the other,
 * depending on the difference between the event year and the patient's birth year; both are
 * reached from the procedure section through its epicrisis, card note and ambulance records. For
 * validation contexts, GetRequiredAttributes lists those two paths and both risk fields, so every
 * value InternalValidate reads is named in the required attribute list.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common.Collections;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_SECTION_PATOBJ_DSIPANDPMO : AKUZDataObject
    {
/// <summary>
/// IDфиксированного свойства CdaSectionPatobjDsipandpmoID
/// </summary>
public const string aCdaSectionPatobjDsipandpmoID = "CdaSectionPatobjDsipandpmoID";
/// <summary>
/// Each string constant keys an entry in Fields, and its StepString twin carries the same name as a
/// lexem for paths and error keys.
/// </summary>
public static readonly StepString siaCdaSectionPatobjDsipandpmoID = new StepString("CdaSectionPatobjDsipandpmoID");
/// <summary>
/// IDфиксированного свойства IsTakingAntihypertensiveDrugs
/// </summary>
public const string aIsTakingAntihypertensiveDrugs = "IsTakingAntihypertensiveDrugs";
/// <summary>
/// The three IsTaking flags are BoolFields that Initialize sets to false.
/// </summary>
public static readonly StepString siaIsTakingAntihypertensiveDrugs = new StepString("IsTakingAntihypertensiveDrugs");
/// <summary>
/// IDфиксированного свойства IsTakingHypoglycemicDrugs
/// </summary>
public const string aIsTakingHypoglycemicDrugs = "IsTakingHypoglycemicDrugs";
public static readonly StepString siaIsTakingHypoglycemicDrugs = new StepString("IsTakingHypoglycemicDrugs");
/// <summary>
/// IDфиксированного свойства IsTakingLipidLoweringDrugs
/// </summary>
public const string aIsTakingLipidLoweringDrugs = "IsTakingLipidLoweringDrugs";
public static readonly StepString siaIsTakingLipidLoweringDrugs = new StepString("IsTakingLipidLoweringDrugs");
/// <summary>
/// IDфиксированного свойства CardiovascularRisk
/// </summary>
public const string aCardiovascularRisk = "CardiovascularRisk";
/// <summary>
/// Whether CardiovascularRisk or AbsoluteCardiovascularRisk is required depends on the age band
/// computed in InternalValidate, not on other values in this section.
/// </summary>
public static readonly StepString siaCardiovascularRisk = new StepString("CardiovascularRisk");
/// <summary>
/// IDфиксированного свойства AbsoluteCardiovascularRisk
/// </summary>
public const string aAbsoluteCardiovascularRisk = "AbsoluteCardiovascularRisk";
public static readonly StepString siaAbsoluteCardiovascularRisk = new StepString("AbsoluteCardiovascularRisk");
/// <summary>
/// IDсвойства CdaSectionProcDsipandpmo
/// </summary>
public const string pCdaSectionProcDsipandpmo = "CdaSectionProcDsipandpmo";
/// <summary>
/// CdaSectionProcDsipandpmo is the starting link of both paths that GetRequiredAttributes adds and
/// of both chains InternalValidate reads.
/// </summary>
public static readonly StepString sipCdaSectionProcDsipandpmo = new StepString("CdaSectionProcDsipandpmo");
/// <summary>
/// IDсвойства EhrRus5hi70r6mcmWeight
/// </summary>
public const string pEhrRus5hi70r6mcmWeight = "EhrRus5hi70r6mcmWeight";
/// <summary>
/// The remaining p-prefixed names each refer to a separate linked EHR record, even where several
/// share one entity type.
/// </summary>
public static readonly StepString sipEhrRus5hi70r6mcmWeight = new StepString("EhrRus5hi70r6mcmWeight");
/// <summary>
/// IDсвойства EhrRus5hi70r6mcmGrowth
/// </summary>
public const string pEhrRus5hi70r6mcmGrowth = "EhrRus5hi70r6mcmGrowth";
public static readonly StepString sipEhrRus5hi70r6mcmGrowth = new StepString("EhrRus5hi70r6mcmGrowth");
/// <summary>
/// IDсвойства EhrRus8smeobbj2aCognitive
/// </summary>
public const string pEhrRus8smeobbj2aCognitive = "EhrRus8smeobbj2aCognitive";
public static readonly StepString sipEhrRus8smeobbj2aCognitive = new StepString("EhrRus8smeobbj2aCognitive");
/// <summary>
/// IDсвойства EhrRus8smeobbj2aMotor
/// </summary>
public const string pEhrRus8smeobbj2aMotor = "EhrRus8smeobbj2aMotor";
public static readonly StepString sipEhrRus8smeobbj2aMotor = new StepString("EhrRus8smeobbj2aMotor");
/// <summary>
/// IDсвойства EhrRus8smeobbj2aEmotional
/// </summary>
public const string pEhrRus8smeobbj2aEmotional = "EhrRus8smeobbj2aEmotional";
public static readonly StepString sipEhrRus8smeobbj2aEmotional = new StepString("EhrRus8smeobbj2aEmotional");
/// <summary>
/// IDсвойства EhrRus8smeobbj2aSpeech
/// </summary>
public const string pEhrRus8smeobbj2aSpeech = "EhrRus8smeobbj2aSpeech";
public static readonly StepString sipEhrRus8smeobbj2aSpeech = new StepString("EhrRus8smeobbj2aSpeech");
/// <summary>
/// IDсвойства EhrRus8smeobbj2aPsychomotor
/// </summary>
public const string pEhrRus8smeobbj2aPsychomotor = "EhrRus8smeobbj2aPsychomotor";
public static readonly StepString sipEhrRus8smeobbj2aPsychomotor = new StepString("EhrRus8smeobbj2aPsychomotor");
/// <summary>
/// IDсвойства EhrRus8smeobbj2aIntelligence
/// </summary>
public const string pEhrRus8smeobbj2aIntelligence = "EhrRus8smeobbj2aIntelligence";
public static readonly StepString sipEhrRus8smeobbj2aIntelligence = new StepString("EhrRus8smeobbj2aIntelligence");
/// <summary>
/// IDсвойства EhrRus8smeobbj2aVegetative
/// </summary>
public const string pEhrRus8smeobbj2aVegetative = "EhrRus8smeobbj2aVegetative";
public static readonly StepString sipEhrRus8smeobbj2aVegetative = new StepString("EhrRus8smeobbj2aVegetative");
/// <summary>
/// IDсвойства EhrRusGjitvi7gi6
/// </summary>
public const string pEhrRusGjitvi7gi6 = "EhrRusGjitvi7gi6";
public static readonly StepString sipEhrRusGjitvi7gi6 = new StepString("EhrRusGjitvi7gi6");
/// <summary>
/// IDсвойства EhrRus2bc18fh795Armpit
/// </summary>
public const string pEhrRus2bc18fh795Armpit = "EhrRus2bc18fh795Armpit";
public static readonly StepString sipEhrRus2bc18fh795Armpit = new StepString("EhrRus2bc18fh795Armpit");
/// <summary>
/// IDсвойства EhrRus2bc18fh795Pubis
/// </summary>
public const string pEhrRus2bc18fh795Pubis = "EhrRus2bc18fh795Pubis";
public static readonly StepString sipEhrRus2bc18fh795Pubis = new StepString("EhrRus2bc18fh795Pubis");
/// <summary>
/// IDсвойства EhrRus2bc18fh795Face
/// </summary>
public const string pEhrRus2bc18fh795Face = "EhrRus2bc18fh795Face";
public static readonly StepString sipEhrRus2bc18fh795Face = new StepString("EhrRus2bc18fh795Face");
/// <summary>
/// IDсвойства EhrRus2bc18fh795Breast
/// </summary>
public const string pEhrRus2bc18fh795Breast = "EhrRus2bc18fh795Breast";
public static readonly StepString sipEhrRus2bc18fh795Breast = new StepString("EhrRus2bc18fh795Breast");
/// <summary>
/// IDсвойства EhrRus2bc18fh795Menstr
/// </summary>
public const string pEhrRus2bc18fh795Menstr = "EhrRus2bc18fh795Menstr";
public static readonly StepString sipEhrRus2bc18fh795Menstr = new StepString("EhrRus2bc18fh795Menstr");

public const string ObjectDescription = "Объективные данные";
/// <summary>
/// _Entity equals the name the public constructor passes to the base and is the key both
/// GetInstance overloads request.
/// </summary>
public const string _Entity = "AKUZ.CDA_SECTION_PATOBJ_DSIPANDPMO";

		
        /// <summary>
        /// Public parameterless constructor bound to the same entity name as _Entity.
        /// </summary>
        public CDA_SECTION_PATOBJ_DSIPANDPMO() : base("AKUZ.CDA_SECTION_PATOBJ_DSIPANDPMO")
        {
        }

        protected CDA_SECTION_PATOBJ_DSIPANDPMO(string DataName) : base(DataName)
        {
        }
        protected CDA_SECTION_PATOBJ_DSIPANDPMO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        protected CDA_SECTION_PATOBJ_DSIPANDPMO(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Both KernelGetObject overrides return new objects of this concrete class. This one uses
        /// the description, apartment and primary key; the other uses DataName only.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATOBJ_DSIPANDPMO(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATOBJ_DSIPANDPMO(DataName);
        }

        /// <summary>
        /// Значение свойства CdaSectionPatobjDsipandpmoID
        /// </summary>
        public GuidField CdaSectionPatobjDsipandpmoID
        {
            // Returns the GuidField object itself rather than the identifier value.
            get { return (GuidField)Fields[aCdaSectionPatobjDsipandpmoID]; }
        }
        /// <summary>
        /// Значение свойства IsTakingAntihypertensiveDrugs
        /// </summary>
        public PriteTra.Common.Fields.BoolField IsTakingAntihypertensiveDrugs
        {
            // Returns the BoolField object, not the bool; Initialize writes false into its Value.
            get { return (PriteTra.Common.Fields.BoolField)Fields[aIsTakingAntihypertensiveDrugs]; }
        }
        /// <summary>
        /// Значение свойства IsTakingHypoglycemicDrugs
        /// </summary>
        public PriteTra.Common.Fields.BoolField IsTakingHypoglycemicDrugs
        {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aIsTakingHypoglycemicDrugs]; }
        }
        /// <summary>
        /// Значение свойства IsTakingLipidLoweringDrugs
        /// </summary>
        public PriteTra.Common.Fields.BoolField IsTakingLipidLoweringDrugs
        {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aIsTakingLipidLoweringDrugs]; }
        }
        /// <summary>
        /// Значение свойства CardiovascularRisk
        /// </summary>
        public PriteTra.Common.Fields.StringField CardiovascularRisk
        {
            // Returned as the StringField; InternalValidate tests IsEmpty on it for the younger
            // age band.
            get { return (PriteTra.Common.Fields.StringField)Fields[aCardiovascularRisk]; }
        }
        /// <summary>
        /// Значение свойства AbsoluteCardiovascularRisk
        /// </summary>
        public PriteTra.Common.Fields.StringField AbsoluteCardiovascularRisk
        {
            // Returned as the StringField; InternalValidate tests IsEmpty on it for the older age
            // band.
            get { return (PriteTra.Common.Fields.StringField)Fields[aAbsoluteCardiovascularRisk]; }
        }
        public AKUZ.Entities.CDA_SECTION_PROC_DSIPANDPMO CdaSectionProcDsipandpmo
        {
            // A null stored value comes back as null. InternalValidate dereferences this property
            // without a null check, so it has to be set before validation.
            get { return (AKUZ.Entities.CDA_SECTION_PROC_DSIPANDPMO)Fields[pCdaSectionProcDsipandpmo].Value; }
            set { Fields[pCdaSectionProcDsipandpmo].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_5HI70R6MCM EhrRus5hi70r6mcmWeight
        {
            // Weight and Growth share the EHR_RUS_5HI70R6MCM type but are stored under different
            // field names, so each holds its own link.
            get { return (EHR.Entities.EHR_RUS_5HI70R6MCM)Fields[pEhrRus5hi70r6mcmWeight].Value; }
            set { Fields[pEhrRus5hi70r6mcmWeight].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_5HI70R6MCM EhrRus5hi70r6mcmGrowth
        {
            get { return (EHR.Entities.EHR_RUS_5HI70R6MCM)Fields[pEhrRus5hi70r6mcmGrowth].Value; }
            set { Fields[pEhrRus5hi70r6mcmGrowth].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_8SMEOBBJ2A EhrRus8smeobbj2aCognitive
        {
            // The seven EHR_RUS_8SMEOBBJ2A properties likewise keep separate links under separate
            // field names; setting one leaves the others unchanged.
            get { return (EHR.Entities.EHR_RUS_8SMEOBBJ2A)Fields[pEhrRus8smeobbj2aCognitive].Value; }
            set { Fields[pEhrRus8smeobbj2aCognitive].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_8SMEOBBJ2A EhrRus8smeobbj2aMotor
        {
            get { return (EHR.Entities.EHR_RUS_8SMEOBBJ2A)Fields[pEhrRus8smeobbj2aMotor].Value; }
            set { Fields[pEhrRus8smeobbj2aMotor].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_8SMEOBBJ2A EhrRus8smeobbj2aEmotional
        {
            get { return (EHR.Entities.EHR_RUS_8SMEOBBJ2A)Fields[pEhrRus8smeobbj2aEmotional].Value; }
            set { Fields[pEhrRus8smeobbj2aEmotional].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_8SMEOBBJ2A EhrRus8smeobbj2aSpeech
        {
            get { return (EHR.Entities.EHR_RUS_8SMEOBBJ2A)Fields[pEhrRus8smeobbj2aSpeech].Value; }
            set { Fields[pEhrRus8smeobbj2aSpeech].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_8SMEOBBJ2A EhrRus8smeobbj2aPsychomotor
        {
            get { return (EHR.Entities.EHR_RUS_8SMEOBBJ2A)Fields[pEhrRus8smeobbj2aPsychomotor].Value; }
            set { Fields[pEhrRus8smeobbj2aPsychomotor].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_8SMEOBBJ2A EhrRus8smeobbj2aIntelligence
        {
            get { return (EHR.Entities.EHR_RUS_8SMEOBBJ2A)Fields[pEhrRus8smeobbj2aIntelligence].Value; }
            set { Fields[pEhrRus8smeobbj2aIntelligence].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_8SMEOBBJ2A EhrRus8smeobbj2aVegetative
        {
            get { return (EHR.Entities.EHR_RUS_8SMEOBBJ2A)Fields[pEhrRus8smeobbj2aVegetative].Value; }
            set { Fields[pEhrRus8smeobbj2aVegetative].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_GJITVI7GI6 EhrRusGjitvi7gi6
        {
            // Single link of type EHR_RUS_GJITVI7GI6, cast from the stored value like the others.
            get { return (EHR.Entities.EHR_RUS_GJITVI7GI6)Fields[pEhrRusGjitvi7gi6].Value; }
            set { Fields[pEhrRusGjitvi7gi6].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_2BC18FH795 EhrRus2bc18fh795Armpit
        {
            // The five EHR_RUS_2BC18FH795 properties (Armpit, Pubis, Face, Breast, Menstr) are
            // independent links of one type, each under its own field name.
            get { return (EHR.Entities.EHR_RUS_2BC18FH795)Fields[pEhrRus2bc18fh795Armpit].Value; }
            set { Fields[pEhrRus2bc18fh795Armpit].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_2BC18FH795 EhrRus2bc18fh795Pubis
        {
            get { return (EHR.Entities.EHR_RUS_2BC18FH795)Fields[pEhrRus2bc18fh795Pubis].Value; }
            set { Fields[pEhrRus2bc18fh795Pubis].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_2BC18FH795 EhrRus2bc18fh795Face
        {
            get { return (EHR.Entities.EHR_RUS_2BC18FH795)Fields[pEhrRus2bc18fh795Face].Value; }
            set { Fields[pEhrRus2bc18fh795Face].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_2BC18FH795 EhrRus2bc18fh795Breast
        {
            get { return (EHR.Entities.EHR_RUS_2BC18FH795)Fields[pEhrRus2bc18fh795Breast].Value; }
            set { Fields[pEhrRus2bc18fh795Breast].Value = value; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_2BC18FH795 EhrRus2bc18fh795Menstr
        {
            get { return (EHR.Entities.EHR_RUS_2BC18FH795)Fields[pEhrRus2bc18fh795Menstr].Value; }
            set { Fields[pEhrRus2bc18fh795Menstr].Value = value; }
        }

        /// <summary>
        /// isNew defaults to true. Without an apartment the inherited static GetInstance is used,
        /// otherwise the apartment's own, and the result is cast to this type.
        /// </summary>
        public static CDA_SECTION_PATOBJ_DSIPANDPMO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
                return (CDA_SECTION_PATOBJ_DSIPANDPMO)GetInstance(_Entity, isNew);
            return (CDA_SECTION_PATOBJ_DSIPANDPMO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up an existing object by primary key, routed the same way as the overload above.
        /// </summary>
        public static CDA_SECTION_PATOBJ_DSIPANDPMO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PATOBJ_DSIPANDPMO)GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_PATOBJ_DSIPANDPMO)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            // The base runs first. The three flags are then set, so after Initialize each one
            // holds false.
            base.Initialize();

            IsTakingAntihypertensiveDrugs.Value = false;
            IsTakingHypoglycemicDrugs.Value = false;
            IsTakingLipidLoweringDrugs.Value = false;
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection list = base.GetRequiredAttributes(context);

            // The extra entries are added only for validation contexts; other contexts receive the
            // base list unchanged.
            if (context is PriteTra.ValidationContext)
            {
                // Path from the procedure section through its epicrisis and card note to the
                // ambulance event's date. InternalValidate follows the same chain for
                // nEventDateYear.
                list.Add(new Path(new ILexem[] { 
                sipCdaSectionProcDsipandpmo,
                CDA_SECTION_PROC_DSIPANDPMO.sipCdaDsipandpmoEpicris,
                CDA_DSIPANDPMO_EPICRIS.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.siaEventDate }));

                // Same start as the path above, branching at the card note to the ambulance card,
                // its patient and the birthday. This is the chain behind nBirthdayYear.
                list.Add(new Path(new ILexem[] { 
                sipCdaSectionProcDsipandpmo,
                CDA_SECTION_PROC_DSIPANDPMO.sipCdaDsipandpmoEpicris,
                CDA_DSIPANDPMO_EPICRIS.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaBirthday }));

                // Both risk fields are listed unconditionally here, although InternalValidate
                // demands at most one of them and only within certain age bands.
                list.Add(siaCardiovascularRisk);
                list.Add(siaAbsoluteCardiovascularRisk);
            }

            return list;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // The base errors come first, and the age checks below add to the same collection.
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
            
            // CdaSectionProcDsipandpmo and its CdaDsipandpmoEpicris are dereferenced directly and
            // must be set. From CardNote onward each link is null-conditional, so a missing note,
            // event, card, patient or date leaves the year null.
            int? nEventDateYear = CdaSectionProcDsipandpmo.CdaDsipandpmoEpicris.CardNote?.AmbulanceEvent?.EventDate?.Value.Year;
            int? nBirthdayYear = CdaSectionProcDsipandpmo.CdaDsipandpmoEpicris.CardNote?.AmbulanceCard?.Patient?.Birthday?.Year;
            // If either year is unknown, neither risk field is checked and only the base errors
            // are returned.
            if (nEventDateYear != null && nBirthdayYear != null)
            {
                // Age is a plain difference of calendar years, ignoring month and day. A patient
                // whose birthday falls later in the year than the event is therefore counted one
                // year older than their age on the event date.
                int toYear = (int)nEventDateYear - (int)nBirthdayYear;

                // A toYear from 18 to 39 inclusive requires CardiovascularRisk. For example, 18
                // and 39 trigger the check but 17 does not; a filled value adds no error.
                if (toYear > 17 && toYear < 40 && CardiovascularRisk.IsEmpty)
                    result[this, siaCardiovascularRisk] = "Обязательное поле";
            
                // A toYear from 40 to 64 inclusive requires AbsoluteCardiovascularRisk; 40
                // triggers it, and 65 or more requires neither field. The two bands do not
                // overlap, so at most one of these errors is added.
                if (toYear > 39 && toYear < 65 && AbsoluteCardiovascularRisk.IsEmpty)
                    result[this, siaAbsoluteCardiovascularRisk] = "Обязательное поле";
            }

            return result;
        }

    }
}
