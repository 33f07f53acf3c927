/*
 * CDA_ONKO_DGN keeps every value it exposes in the Fields collection inherited from
 * AKUZDataObject, under the key strings declared at the top of the class. Scalar values come back
 * as typed field wrappers, references to other entities are read and written through a field's
 * Value, and two child lists hold link objects. GetInstance creates or loads instances through
 * BaseObject or through a given Apartment, and the base calls KernelGetObject to build the
 * concrete type. Validation has two halves built to match: GetRequiredAttributes lists the
 * attributes and child attributes that InternalValidate reads, including the CdaOnkoCodeDgnBase →
 * CdaOnkoSectionDgn → CdaOnkoConciliumProtocol chain that decides whether FirstDiagnosisDate and
 * EhrRusKkcvc7gl7o are mandatory.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Linq;
    
    using PriteTra.Common;
    using Fields = PriteTra.Common.Fields;

    /// <summary>
    /// Диагноз онко
    /// </summary>
    [Serializable]
    public class CDA_ONKO_DGN : AKUZDataObject
    {

        #region Constants

        /// <summary>ID</summary> // PK
        public const string aCdaOnkoDgnID = "CdaOnkoDgnID";

        /// <summary>
        /// Each a-prefixed constant is both the key used to look up a scalar field in Fields and
        /// the text of its StepString further down, so the literal must equal the attribute name
        /// Fields is keyed by. Renaming it here alone breaks the property and every path built from
        /// it.
        /// </summary>
        public const string aorderNumber = "orderNumber";

        public const string amainSymptom = "mainSymptom";

        public const string aPatientAge = "PatientAge";

        public const string aSuspicionDate = "SuspicionDate";

        public const string aIsSuspicion = "IsSuspicion";

        /// <summary>
        /// This key is also used, through siaFirstDiagnosisDate, as a required attribute and as the
        /// error key in validation.
        /// </summary>
        public const string aFirstDiagnosisDate = "FirstDiagnosisDate";

        public const string aDgnSetDate = "DgnSetDate";

        public const string aClinicalDgnDesc = "ClinicalDgnDesc";

        public const string aClinicalDgnMkb = "ClinicalDgnMkb";

        public const string aSusDgnMkb = "SusDgnMkb";

        public const string aSusDgnDesc = "SusDgnDesc";

        /// <summary>Данные МКБ-10 (Международная статистическая классификация болезней и проблем, связанных со здоровьем) | 291</summary>
        public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";

        /// <summary>Данные PHARAGO | 237</summary>
        public const string pEhrRusPrk237 = "EhrRusPrk237";

        /// <summary>Поле классификации TNM</summary>
        public const string pEhrRusNk0466 = "EhrRusNk0466";

        /// <summary>Классификация опухоли</summary>
        public const string pTumor = "Tumor";

        /// <summary>Классификация лимфатических узлов</summary>
        public const string pNodus = "Nodus";

        /// <summary>Классификация метастазов</summary>
        public const string pMetastasis = "Metastasis";

        /// <summary>Классификация дополнительная</summary>
        public const string pAddition = "Addition";

        /// <summary>Справочник "Cтепень выраженности симптома Карновского" | 328</summary>
        public const string pEhrRusLsbf6mftcs = "EhrRusLsbf6mftcs";

        /// <summary>Морфологическая верификация опухоли. Факт верификации</summary>
        public const string pEhrRusNk0369 = "EhrRusNk0369";

        /// <summary>Морфологическая верификация опухоли. Факт регистрации</summary>
        public const string pEhrRus5ghj6na301 = "EhrRus5ghj6na301";

        /// <summary>Данные гистологического исследования раковой опухоли</summary>
        public const string pEhrRusM9ju40c9nc = "EhrRusM9ju40c9nc";

        /// <summary>Данные патологоанатомического исследования раковой опухоли</summary>
        public const string pEhrRusStm365 = "EhrRusStm365";

        /// <summary>Источник информации</summary>
        public const string pEhrRusNk0445 = "EhrRusNk0445";

        /// <summary>Поле классификации TNM</summary>
        public const string pEhrRusNk0467 = "EhrRusNk0467";

        /// <summary>Справочник "Противопоказания для проведения дистанционного консилиума у онкологических больных"</summary>
        public const string pEhrRusNk0430 = "EhrRusNk0430";

        /// <summary>Получено интенсивное лечение</summary>
        public const string pEhrRusKafr0muv26 = "EhrRusKafr0muv26";

        /// <summary>Решение консилиума</summary>
        public const string pEhrRusOmgv473n1g = "EhrRusOmgv473n1g";

        /// <summary>Дата решения консилиума</summary>
        public const string pEhrRusKkcvc7gl7o = "EhrRusKkcvc7gl7o";

        /// <summary>1(Onk_DiagnosisType1)</summary>
        public const string pCdaOnkoCodeDgnBase = "CdaOnkoCodeDgnBase";

        /// <summary>(CdaOnkoDgn_Dgu0h3gbk1_links)</summary>
        public const string cCdaOnkoDgnDgu0h3gbk1Links = "CdaOnkoDgnDgu0h3gbk1Links";

        /// <summary>(CdaOnkDgn_Nk0444_links)</summary>
        public const string cCdaOnkDgnNk0444Links = "CdaOnkDgnNk0444Links";

        /// <summary>
        /// Human-readable entity name, the same text as the class summary.
        /// </summary>
        public const string ObjectDescription = "Диагноз онко";

        /// <summary>
        /// Entity name passed to the base constructor and to both GetInstance overloads. Other
        /// entities are named in this same dotted form, as GetRequiredAttributes does for the two
        /// link types.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_DGN";

        #endregion

        #region Construction

        /// <summary>
        /// Neither Register region adds anything, so every key the properties look up must already
        /// be present once base(_Entity) returns.
        /// </summary>
        public CDA_ONKO_DGN() : base(_Entity)
        {
            #region Register Fields

            #endregion

            #region Register Objects

            #endregion
        }

        /// <summary>
        /// Takes an explicit data name instead of _Entity. KernelGetObject() uses it to pass
        /// this.DataName on to a fresh instance.
        /// </summary>
        protected CDA_ONKO_DGN(string DataName) : base(DataName) { }
		/// <summary>
		/// Builds an instance bound to an object description, an Apartment and a primary key value.
		/// The three-argument KernelGetObject calls it.
		/// </summary>
		protected CDA_ONKO_DGN(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor that goes with [Serializable]. It hands the stored state
		/// straight to the base.
		/// </summary>
		protected CDA_ONKO_DGN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}

        /// <summary>
        /// Factory hook the base calls to create an object for a description, apartment and key.
        /// Returning the concrete class here is what lets the casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_DGN(od, apartment, pkValue);
        }

        /// <summary>
        /// Parameterless hook that creates another object of this class, passing only the data name
        /// on.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_ONKO_DGN(this.DataName);
        }
        #endregion

        /// <summary>ID</summary> // PK
        public Fields.GuidField CdaOnkoDgnID { get { return (Fields.GuidField)Fields[aCdaOnkoDgnID]; } }

        /// <summary>
        /// Each scalar getter casts the Fields entry to its concrete field type, so a field held
        /// under another type throws InvalidCastException here. The getter returns the field object
        /// itself, and the value is read or set through it, as InternalValidate does with
        /// FirstDiagnosisDate.IsNull.
        /// </summary>
        public Fields.IntField orderNumber { get { return (Fields.IntField)Fields[aorderNumber]; } }

        public Fields.BoolField mainSymptom { get { return (Fields.BoolField)Fields[amainSymptom]; } }

        public Fields.IntField PatientAge { get { return (Fields.IntField)Fields[aPatientAge]; } }

        public Fields.DateTimeField SuspicionDate { get { return (Fields.DateTimeField)Fields[aSuspicionDate]; } }

        public Fields.BoolField IsSuspicion { get { return (Fields.BoolField)Fields[aIsSuspicion]; } }

        /// <summary>
        /// InternalValidate tests this field's IsNull only when a concilium protocol is reachable
        /// from CdaOnkoCodeDgnBase.
        /// </summary>
        public Fields.DateTimeField FirstDiagnosisDate { get { return (Fields.DateTimeField)Fields[aFirstDiagnosisDate]; } }

        public Fields.DateTimeField DgnSetDate { get { return (Fields.DateTimeField)Fields[aDgnSetDate]; } }

        public Fields.StringField ClinicalDgnDesc { get { return (Fields.StringField)Fields[aClinicalDgnDesc]; } }

        public Fields.StringField ClinicalDgnMkb { get { return (Fields.StringField)Fields[aClinicalDgnMkb]; } }

        public Fields.StringField SusDgnMkb { get { return (Fields.StringField)Fields[aSusDgnMkb]; } }

        public Fields.StringField SusDgnDesc { get { return (Fields.StringField)Fields[aSusDgnDesc]; } }

        /// <summary>Данные МКБ-10 (Международная статистическая классификация болезней и проблем, связанных со здоровьем) | 291</summary>
        public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
        {
            // Reference getters cast Fields[...].Value. An unset reference whose Value is null
            // comes back as null, because casting null to a class type yields null; a Value of any
            // other type throws InvalidCastException.
            get
            {
                return (EHR.Entities.EHR_RUS_MK291QG5LN)this.Fields[pEhrRusMk291qg5ln].Value;
            }
            // The setter stores the object as the field's Value with no check in this class, and
            // null is passed through unchanged.
            set
            {
                this.Fields[pEhrRusMk291qg5ln].Value = value;
            }
        }

        /// <summary>Данные PHARAGO | 237</summary>
        public EHR.Entities.EHR_RUS_PRK237 EhrRusPrk237
        {
            get
            {
                return (EHR.Entities.EHR_RUS_PRK237)this.Fields[pEhrRusPrk237].Value;
            }
            set
            {
                this.Fields[pEhrRusPrk237].Value = value;
            }
        }

        /// <summary>Поле классификации TNM</summary>
        public EHR.Entities.EHR_RUS_NK0466 EhrRusNk0466
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0466)this.Fields[pEhrRusNk0466].Value;
            }
            set
            {
                this.Fields[pEhrRusNk0466].Value = value;
            }
        }

        /// <summary>Классификация опухоли</summary>
        public EHR.Entities.EHR_RUS_P5SPKC6M8Q Tumor
        {
            // Tumor, Nodus, Metastasis and Addition share the type EHR_RUS_P5SPKC6M8Q but use four
            // separate keys, so each holds its own value. Because the cast cannot tell them apart,
            // swapping two key constants would silently swap their values.
            get
            {
                return (EHR.Entities.EHR_RUS_P5SPKC6M8Q)this.Fields[pTumor].Value;
            }
            set
            {
                this.Fields[pTumor].Value = value;
            }
        }

        /// <summary>Классификация лимфатических узлов</summary>
        public EHR.Entities.EHR_RUS_P5SPKC6M8Q Nodus
        {
            get
            {
                return (EHR.Entities.EHR_RUS_P5SPKC6M8Q)this.Fields[pNodus].Value;
            }
            set
            {
                this.Fields[pNodus].Value = value;
            }
        }

        /// <summary>Классификация метастазов</summary>
        public EHR.Entities.EHR_RUS_P5SPKC6M8Q Metastasis
        {
            get
            {
                return (EHR.Entities.EHR_RUS_P5SPKC6M8Q)this.Fields[pMetastasis].Value;
            }
            set
            {
                this.Fields[pMetastasis].Value = value;
            }
        }

        /// <summary>Классификация дополнительная</summary>
        public EHR.Entities.EHR_RUS_P5SPKC6M8Q Addition
        {
            get
            {
                return (EHR.Entities.EHR_RUS_P5SPKC6M8Q)this.Fields[pAddition].Value;
            }
            set
            {
                this.Fields[pAddition].Value = value;
            }
        }

        /// <summary>Справочник "Cтепень выраженности симптома Карновского" | 328</summary>
        public EHR.Entities.EHR_RUS_LSBF6MFTCS EhrRusLsbf6mftcs
        {
            get
            {
                return (EHR.Entities.EHR_RUS_LSBF6MFTCS)this.Fields[pEhrRusLsbf6mftcs].Value;
            }
            set
            {
                this.Fields[pEhrRusLsbf6mftcs].Value = value;
            }
        }

        /// <summary>Морфологическая верификация опухоли. Факт верификации</summary>
        public EHR.Entities.EHR_RUS_NK0369 EhrRusNk0369
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0369)this.Fields[pEhrRusNk0369].Value;
            }
            set
            {
                this.Fields[pEhrRusNk0369].Value = value;
            }
        }

        /// <summary>Морфологическая верификация опухоли. Факт регистрации</summary>
        public EHR.Entities.EHR_RUS_5GHJ6NA301 EhrRus5ghj6na301
        {
            get
            {
                return (EHR.Entities.EHR_RUS_5GHJ6NA301)this.Fields[pEhrRus5ghj6na301].Value;
            }
            set
            {
                this.Fields[pEhrRus5ghj6na301].Value = value;
            }
        }

        /// <summary>Данные гистологического исследования раковой опухоли</summary>
        public EHR.Entities.EHR_RUS_M9JU40C9NC EhrRusM9ju40c9nc
        {
            get
            {
                return (EHR.Entities.EHR_RUS_M9JU40C9NC)this.Fields[pEhrRusM9ju40c9nc].Value;
            }
            set
            {
                this.Fields[pEhrRusM9ju40c9nc].Value = value;
            }
        }

        /// <summary>Данные патологоанатомического исследования раковой опухоли</summary>
        public EHR.Entities.EHR_RUS_STM365 EhrRusStm365
        {
            get
            {
                return (EHR.Entities.EHR_RUS_STM365)this.Fields[pEhrRusStm365].Value;
            }
            set
            {
                this.Fields[pEhrRusStm365].Value = value;
            }
        }

        /// <summary>Источник информации</summary>
        public EHR.Entities.EHR_RUS_NK0445 EhrRusNk0445
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0445)this.Fields[pEhrRusNk0445].Value;
            }
            set
            {
                this.Fields[pEhrRusNk0445].Value = value;
            }
        }

        /// <summary>Поле классификации TNM</summary>
        public EHR.Entities.EHR_RUS_NK0467 EhrRusNk0467
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0467)this.Fields[pEhrRusNk0467].Value;
            }
            set
            {
                this.Fields[pEhrRusNk0467].Value = value;
            }
        }

        /// <summary>Справочник "Противопоказания для проведения дистанционного консилиума у онкологических больных"</summary>
        public EHR.Entities.EHR_RUS_NK0430 EhrRusNk0430
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0430)this.Fields[pEhrRusNk0430].Value;
            }
            set
            {
                this.Fields[pEhrRusNk0430].Value = value;
            }
        }

        /// <summary>Получено интенсивное лечение</summary>
        public EHR.Entities.EHR_RUS_KAFR0MUV26 EhrRusKafr0muv26
        {
            get
            {
                return (EHR.Entities.EHR_RUS_KAFR0MUV26)this.Fields[pEhrRusKafr0muv26].Value;
            }
            set
            {
                this.Fields[pEhrRusKafr0muv26].Value = value;
            }
        }

        /// <summary>Решение консилиума</summary>
        public EHR.Entities.EHR_RUS_OMGV473N1G EhrRusOmgv473n1g
        {
            get
            {
                return (EHR.Entities.EHR_RUS_OMGV473N1G)this.Fields[pEhrRusOmgv473n1g].Value;
            }
            set
            {
                this.Fields[pEhrRusOmgv473n1g].Value = value;
            }
        }

        /// <summary>Дата решения консилиума</summary>
        public EHR.Entities.EHR_RUS_KKCVC7GL7O EhrRusKkcvc7gl7o
        {
            // InternalValidate checks this reference against null and reports it as required
            // whenever the concilium protocol exists.
            get
            {
                return (EHR.Entities.EHR_RUS_KKCVC7GL7O)this.Fields[pEhrRusKkcvc7gl7o].Value;
            }
            set
            {
                this.Fields[pEhrRusKkcvc7gl7o].Value = value;
            }
        }

        /// <summary>1(Onk_DiagnosisType1)</summary>
        public CDA_ONKO_CODE_DGN_BASE CdaOnkoCodeDgnBase
        {
            // First step of the chain that InternalValidate follows and GetRequiredAttributes
            // lists as a three-step path.
            get
            {
                return (CDA_ONKO_CODE_DGN_BASE)this.Fields[pCdaOnkoCodeDgnBase].Value;
            }
            set
            {
                this.Fields[pCdaOnkoCodeDgnBase].Value = value;
            }
        }

        /// <summary>(CdaOnkoDgn_Dgu0h3gbk1_links)</summary>
        public PriteTra.Common.Collections.ChildList CdaOnkoDgnDgu0h3gbk1Links
        {
            // A child list is the Fields entry itself cast to ChildList, not a Value, and it has
            // no setter, so callers always work on the same list object.
            get
            {
                return (PriteTra.Common.Collections.ChildList)Fields[cCdaOnkoDgnDgu0h3gbk1Links];
            }
        }

        /// <summary>(CdaOnkDgn_Nk0444_links)</summary>
        public PriteTra.Common.Collections.ChildList CdaOnkDgnNk0444Links
        {
            // InternalValidate's typed loop expects every item of this list to be a
            // CDA_ONKO_DGN_NK0444_LINK.
            get
            {
                return (PriteTra.Common.Collections.ChildList)Fields[cCdaOnkDgnNk0444Links];
            }
        }


        #region Static BusinessObject Instance
        /// <summary>
        /// A call with no arguments binds to this overload, because the other overload needs a
        /// primaryKey. isNew is forwarded unchanged to whichever factory is used.
        /// </summary>
        public static CDA_ONKO_DGN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment falls back to the static BaseObject.GetInstance; otherwise the
            // given Apartment creates the object. Either result is then cast to CDA_ONKO_DGN.
            if (apartment == null)
                return (CDA_ONKO_DGN)BaseObject.GetInstance(_Entity, isNew);
            else 
                return (CDA_ONKO_DGN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A bool argument binds to the isNew overload because bool is an exact match, so
        /// GetInstance(true) never treats true as a key. A Guid key has no conversion to bool, so
        /// it binds here as object.
        /// </summary>
        public static CDA_ONKO_DGN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Same apartment routing as above, but the object is looked up by key instead of being
            // created by the isNew flag.
            if (apartment == null)
                return (CDA_ONKO_DGN)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_ONKO_DGN)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion


        #region Static Item&StepPaths

        /// <summary>ID</summary> // PK
        public static readonly PriteTra.Expression.StepString siaCdaOnkoDgnID = new PriteTra.Expression.StepString(aCdaOnkoDgnID);

        /// <summary>
        /// These static steps wrap the same key constants for building expression paths.
        /// GetRequiredAttributes adds them to the required set, and InternalValidate uses them as
        /// the second index when recording errors.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaorderNumber = new PriteTra.Expression.StepString(aorderNumber);

        public static readonly PriteTra.Expression.StepString siamainSymptom = new PriteTra.Expression.StepString(amainSymptom);

        public static readonly PriteTra.Expression.StepString siaPatientAge = new PriteTra.Expression.StepString(aPatientAge);

        public static readonly PriteTra.Expression.StepString siaSuspicionDate = new PriteTra.Expression.StepString(aSuspicionDate);

        public static readonly PriteTra.Expression.StepString siaIsSuspicion = new PriteTra.Expression.StepString(aIsSuspicion);

        public static readonly PriteTra.Expression.StepString siaFirstDiagnosisDate = new PriteTra.Expression.StepString(aFirstDiagnosisDate);

        public static readonly PriteTra.Expression.StepString siaDgnSetDate = new PriteTra.Expression.StepString(aDgnSetDate);

        public static readonly PriteTra.Expression.StepString siaClinicalDgnDesc = new PriteTra.Expression.StepString(aClinicalDgnDesc);

        public static readonly PriteTra.Expression.StepString siaClinicalDgnMkb = new PriteTra.Expression.StepString(aClinicalDgnMkb);

        public static readonly PriteTra.Expression.StepString siaSusDgnMkb = new PriteTra.Expression.StepString(aSusDgnMkb);

        public static readonly PriteTra.Expression.StepString siaSusDgnDesc = new PriteTra.Expression.StepString(aSusDgnDesc);

        /// <summary>Данные МКБ-10 (Международная статистическая классификация болезней и проблем, связанных со здоровьем) | 291</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusMk291qg5ln = new PriteTra.Expression.StepString(pEhrRusMk291qg5ln);

        /// <summary>Данные PHARAGO | 237</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusPrk237 = new PriteTra.Expression.StepString(pEhrRusPrk237);

        /// <summary>Поле классификации TNM</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusNk0466 = new PriteTra.Expression.StepString(pEhrRusNk0466);

        /// <summary>Классификация опухоли</summary>
        public static readonly PriteTra.Expression.StepString sipTumor = new PriteTra.Expression.StepString(pTumor);

        /// <summary>Классификация лимфатических узлов</summary>
        public static readonly PriteTra.Expression.StepString sipNodus = new PriteTra.Expression.StepString(pNodus);

        /// <summary>Классификация метастазов</summary>
        public static readonly PriteTra.Expression.StepString sipMetastasis = new PriteTra.Expression.StepString(pMetastasis);

        /// <summary>Классификация дополнительная</summary>
        public static readonly PriteTra.Expression.StepString sipAddition = new PriteTra.Expression.StepString(pAddition);

        /// <summary>Справочник "Cтепень выраженности симптома Карновского" | 328</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusLsbf6mftcs = new PriteTra.Expression.StepString(pEhrRusLsbf6mftcs);

        /// <summary>Морфологическая верификация опухоли. Факт верификации</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusNk0369 = new PriteTra.Expression.StepString(pEhrRusNk0369);

        /// <summary>Морфологическая верификация опухоли. Факт регистрации</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRus5ghj6na301 = new PriteTra.Expression.StepString(pEhrRus5ghj6na301);

        /// <summary>Данные гистологического исследования раковой опухоли</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusM9ju40c9nc = new PriteTra.Expression.StepString(pEhrRusM9ju40c9nc);

        /// <summary>Данные патологоанатомического исследования раковой опухоли</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusStm365 = new PriteTra.Expression.StepString(pEhrRusStm365);

        /// <summary>Источник информации</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusNk0445 = new PriteTra.Expression.StepString(pEhrRusNk0445);

        /// <summary>Поле классификации TNM</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusNk0467 = new PriteTra.Expression.StepString(pEhrRusNk0467);

        /// <summary>Справочник "Противопоказания для проведения дистанционного консилиума у онкологических больных"</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusNk0430 = new PriteTra.Expression.StepString(pEhrRusNk0430);

        /// <summary>Получено интенсивное лечение</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusKafr0muv26 = new PriteTra.Expression.StepString(pEhrRusKafr0muv26);

        /// <summary>Решение консилиума</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusOmgv473n1g = new PriteTra.Expression.StepString(pEhrRusOmgv473n1g);

        /// <summary>Дата решения консилиума</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusKkcvc7gl7o = new PriteTra.Expression.StepString(pEhrRusKkcvc7gl7o);

        /// <summary>1(Onk_DiagnosisType1)</summary>
        public static readonly PriteTra.Expression.StepString sipCdaOnkoCodeDgnBase = new PriteTra.Expression.StepString(pCdaOnkoCodeDgnBase);

        /// <summary>(CdaOnkoDgn_Dgu0h3gbk1_links)</summary>
        public static readonly PriteTra.Expression.StepString sicCdaOnkoDgnDgu0h3gbk1Links = new PriteTra.Expression.StepString(cCdaOnkoDgnDgu0h3gbk1Links);

        /// <summary>(CdaOnkDgn_Nk0444_links)</summary>
        public static readonly PriteTra.Expression.StepString sicCdaOnkDgnNk0444Links = new PriteTra.Expression.StepString(cCdaOnkDgnNk0444Links);
        
        #endregion

        #region Validation
        #region Method_GetRequiredAttributes

        /// <summary>
        /// Adds to the base set only when context is a ValidationContext. Any other
        /// RequiredAttributeContext gets the base set unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Starts from the base set so that inherited requirements are kept and only extended.
            var required = base.GetRequiredAttributes(context);

            // Атрибуты валидации
            if (context is PriteTra.ValidationContext)
            {
                // Three-step path through CdaOnkoSectionDgn to CdaOnkoConciliumProtocol, the same
                // chain InternalValidate dereferences to decide whether the two checks below
                // apply. Each later step constant comes from the class the previous step lands on.
                required.Add(new PriteTra.Expression.Path(sipCdaOnkoCodeDgnBase, CDA_ONKO_CODE_DGN_BASE.sipCdaOnkoSectionDgn, CDA_ONKO_SECTION_DGN.sipCdaOnkoConciliumProtocol));
                // Listed because InternalValidate reads this field, and EhrRusKkcvc7gl7o on the
                // next line, whenever the protocol is present.
                required.Add(siaFirstDiagnosisDate);
                required.Add(sipEhrRusKkcvc7gl7o);

                // The link entity's own required attributes, looked up by entity name, are nested
                // under the collection step. This way the requirements of each linked item are
                // covered alongside this object's own.
                required.GetCollection(sicCdaOnkDgnNk0444Links)
                    .Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ONKO_DGN_NK0444_LINK", context));
                // This name string equals CDA_ONKO_DGN_DGU0H3GBK1_LINK._Entity and is written out
                // here instead of referring to that constant.
                required.GetCollection(sicCdaOnkoDgnDgu0h3gbk1Links)
                    .Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ONKO_DGN_DGU0H3GBK1_LINK", context));
            }

            // Returns the collection the base built, with the additions above.
            return required;
        }
        #endregion

        #region Method_InternalValidate
        /// <summary>
        /// Starts from the base errors, merges each child link's errors, then adds the conditional
        /// required-field errors. All checks run and their results accumulate; none returns early.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            var errors = base.InternalValidate(context);

            // The typed foreach casts every item, so an item of another type throws
            // InvalidCastException instead of being recorded as an error.
            foreach (CDA_ONKO_DGN_NK0444_LINK item in CdaOnkDgnNk0444Links)
            {
                // Each child validates against the same context, and its errors are joined into
                // this object's collection.
                errors.Join(item.Validate(context));
            }

            foreach (CDA_ONKO_DGN_DGU0H3GBK1_LINK item in CdaOnkoDgnDgu0h3gbk1Links)
            {
                errors.Join(item.Validate(context));
            }

            // The ?. stops at a missing section, so codeDgnFinal is null when the section is
            // absent and also when the section has no concilium protocol. In both cases the two
            // required checks are skipped.
            var codeDgnFinal = CdaOnkoCodeDgnBase.CdaOnkoSectionDgn?.CdaOnkoConciliumProtocol;
            // For example, with a protocol present, FirstDiagnosisDate null and EhrRusKkcvc7gl7o
            // set, exactly one error is recorded, under siaFirstDiagnosisDate. With no section,
            // nothing is recorded, whatever the two values are.
            if (codeDgnFinal != null)
            {
                // The scalar date is tested through the field's IsNull, while the reference below
                // is tested with == null on its Value.
                if (FirstDiagnosisDate.IsNull)
                    errors[this, siaFirstDiagnosisDate] = "Обязательное поле";

                if (EhrRusKkcvc7gl7o == null)
                    errors[this, sipEhrRusKkcvc7gl7o] = "Обязательное поле";
            }

            // Holds the base errors, the child errors and any required-field errors added above.
            return errors;
        }
        #endregion
        #endregion

    }
}
