/*
 * Defines the surgical intervention entity as a set of named fields read from the inherited Fields
 * store: strings, date-times, a boolean and a GUID key, plus two settable references to other
 * entities and sixteen child lists. Each member comes as a triple: a string constant naming the
 * field, a static StepString path built from that constant, and a property that looks the field up
 * by name and casts it. Objects come from GetInstance, which asks a given Apartment or, when none
 * is passed, BaseObject. Initialize gives the complication flag its default. Validation works in
 * two matching halves: GetRequiredAttributes gathers the required paths of every child entity
 * type, and InternalValidate validates each child list that has items.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;
namespace AKUZ.Entities
{
    /// <summary>
    /// Хирургическое вмешательство
    /// AKUZ.CDA_SECTION_SUR
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_SUR : AKUZDataObject
    {
        /// <summary>Описание операции</summary>
        public const string aOperationDesc = "OperationDesc";
        /// <summary>
        /// The property returns the field object itself, not its value, so callers read and write
        /// through that object. The explicit cast throws InvalidCastException if Fields holds a
        /// field of another class under this name, so the name constant and the cast type must
        /// agree.
        /// </summary>
        public PriteTra.Common.Fields.StringField OperationDesc { get { return (PriteTra.Common.Fields.StringField)Fields[aOperationDesc]; } }
        /// <summary>
        /// Path object built once per type from the same constant; it is static, so every instance
        /// shares it and it can be passed wherever a path to this field is needed.
        /// </summary>
        public static readonly StepString siaOperationDesc = new StepString(aOperationDesc);
        /// <summary>Дата, время начала операции</summary>
        public const string aOperDateTimeStart = "OperDateTimeStart";
        /// <summary>
        /// Start and end are two independent date-time fields; nothing in this class compares one
        /// with the other.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField OperDateTimeStart { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aOperDateTimeStart]; } }
        public static readonly StepString siaOperDateTimeStart = new StepString(aOperDateTimeStart);
        /// <summary>Дата, время окончания операции</summary>
        public const string aOperDateTimeEnd = "OperDateTimeEnd";
        public PriteTra.Common.Fields.DateTimeField OperDateTimeEnd { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aOperDateTimeEnd]; } }
        public static readonly StepString siaOperDateTimeEnd = new StepString(aOperDateTimeEnd);
        /// <summary>Номер протокола операции</summary>
        public const string aProtocolNumber = "ProtocolNumber";
        public PriteTra.Common.Fields.StringField ProtocolNumber { get { return (PriteTra.Common.Fields.StringField)Fields[aProtocolNumber]; } }
        public static readonly StepString siaProtocolNumber = new StepString(aProtocolNumber);
        /// <summary>Описание операции в поликлинике</summary>
        public const string aSurOperationDesc = "SurOperationDesc";
        /// <summary>
        /// Kept under its own name, separate from OperationDesc; nothing in this class copies or
        /// relates one to the other.
        /// </summary>
        public PriteTra.Common.Fields.StringField SurOperationDesc { get { return (PriteTra.Common.Fields.StringField)Fields[aSurOperationDesc]; } }
        public static readonly StepString siaSurOperationDesc = new StepString(aSurOperationDesc);
        /// <summary>Признак: Были осложнения, связанные с предыдущим роддомом</summary>
        public const string aComplicationSign = "ComplicationSign";
        /// <summary>
        /// Initialize assigns false to this flag before the base initialization runs.
        /// </summary>
        public PriteTra.Common.Fields.BoolField ComplicationSign { get { return (PriteTra.Common.Fields.BoolField)Fields[aComplicationSign]; } }
        public static readonly StepString siaComplicationSign = new StepString(aComplicationSign);
        /// <summary>Первичный ключ</summary>
        public const string aCdaSectionSurID = "CdaSectionSurID";
        /// <summary>
        /// GUID primary key; a value of this key is what GetInstance(object primaryKey) looks
        /// objects up by.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionSurID { get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionSurID]; } }
        public static readonly StepString siaCdaSectionSurID = new StepString(aCdaSectionSurID);
        /// <summary>
        /// Reference fields follow the same name/path/property triple, but the property exposes the
        /// field's Value.
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
        /// <summary>
        /// The getter casts the stored Value to the entity type, so a null Value comes back as null
        /// and a value of another type throws InvalidCastException; the setter writes the object
        /// straight into the field.
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb { get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; } set { Fields[pEhrRus5p7qt9v2nb].Value=value; } }
        public const string pCdaDocumentSurProtocol = "CdaDocumentSurProtocol";
        public static readonly StepString sipCdaDocumentSurProtocol = new StepString(pCdaDocumentSurProtocol);
        /// <summary>
        /// Same pattern as the reference above: the getter casts Value, and the setter assigns it.
        /// </summary>
        public CDA_DOCUMENT_SUR_PROTOCOL CdaDocumentSurProtocol { get { return (CDA_DOCUMENT_SUR_PROTOCOL)Fields[pCdaDocumentSurProtocol].Value; } set { Fields[pCdaDocumentSurProtocol].Value=value; } }
        /// <summary>
        /// Child lists are returned as ChildList objects held in Fields. Each of the sixteen lists
        /// from here down is named again in GetRequiredAttributes and in InternalValidate, so a new
        /// list takes part in validation only if it is added to both.
        /// </summary>
        public const string cCdaSurEquipments = "CdaSurEquipments";
        public static readonly StepString sicCdaSurEquipments = new StepString(cCdaSurEquipments);
        public PriteTra.Common.Collections.ChildList CdaSurEquipments { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurEquipments]; } }
        public const string cCdaSurDevicess = "CdaSurDevicess";
        public static readonly StepString sicCdaSurDevicess = new StepString(cCdaSurDevicess);
        public PriteTra.Common.Collections.ChildList CdaSurDevicess { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurDevicess]; } }
        public const string cCdaSurMedServices = "CdaSurMedServices";
        public static readonly StepString sicCdaSurMedServices = new StepString(cCdaSurMedServices);
        public PriteTra.Common.Collections.ChildList CdaSurMedServices { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurMedServices]; } }
        public const string cCdaSurFedSurCodes = "CdaSurFedSurCodes";
        public static readonly StepString sicCdaSurFedSurCodes = new StepString(cCdaSurFedSurCodes);
        public PriteTra.Common.Collections.ChildList CdaSurFedSurCodes { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurFedSurCodes]; } }
        public const string cCdaSurOpergroups = "CdaSurOpergroups";
        public static readonly StepString sicCdaSurOpergroups = new StepString(cCdaSurOpergroups);
        public PriteTra.Common.Collections.ChildList CdaSurOpergroups { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurOpergroups]; } }
        public const string cCdaSurOnkoClarifications = "CdaSurOnkoClarifications";
        public static readonly StepString sicCdaSurOnkoClarifications = new StepString(cCdaSurOnkoClarifications);
        public PriteTra.Common.Collections.ChildList CdaSurOnkoClarifications { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurOnkoClarifications]; } }
        public const string cCdaSurAnasthesias = "CdaSurAnasthesias";
        public static readonly StepString sicCdaSurAnasthesias = new StepString(cCdaSurAnasthesias);
        public PriteTra.Common.Collections.ChildList CdaSurAnasthesias { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurAnasthesias]; } }
        public const string cCdaSurBiomaterialDescs = "CdaSurBiomaterialDescs";
        public static readonly StepString sicCdaSurBiomaterialDescs = new StepString(cCdaSurBiomaterialDescs);
        public PriteTra.Common.Collections.ChildList CdaSurBiomaterialDescs { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurBiomaterialDescs]; } }
        public const string cCdaSurIntraoperativeCompls = "CdaSurIntraoperativeCompls";
        public static readonly StepString sicCdaSurIntraoperativeCompls = new StepString(cCdaSurIntraoperativeCompls);
        public PriteTra.Common.Collections.ChildList CdaSurIntraoperativeCompls { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurIntraoperativeCompls]; } }
        public const string cCdaSurIntraoperativeComplTreatments = "CdaSurIntraoperativeComplTreatments";
        public static readonly StepString sicCdaSurIntraoperativeComplTreatments = new StepString(cCdaSurIntraoperativeComplTreatments);
        public PriteTra.Common.Collections.ChildList CdaSurIntraoperativeComplTreatments { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurIntraoperativeComplTreatments]; } }
        public const string cCdaSurAccessTypes = "CdaSurAccessTypes";
        public static readonly StepString sicCdaSurAccessTypes = new StepString(cCdaSurAccessTypes);
        public PriteTra.Common.Collections.ChildList CdaSurAccessTypes { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurAccessTypes]; } }
        public const string cCdaSurUterineTypes = "CdaSurUterineTypes";
        public static readonly StepString sicCdaSurUterineTypes = new StepString(cCdaSurUterineTypes);
        public PriteTra.Common.Collections.ChildList CdaSurUterineTypes { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurUterineTypes]; } }
        public const string cCdaSurSutureTypes = "CdaSurSutureTypes";
        public static readonly StepString sicCdaSurSutureTypes = new StepString(cCdaSurSutureTypes);
        public PriteTra.Common.Collections.ChildList CdaSurSutureTypes { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurSutureTypes]; } }
        public const string cCdaSurAponeurosisSutures = "CdaSurAponeurosisSutures";
        public static readonly StepString sicCdaSurAponeurosisSutures = new StepString(cCdaSurAponeurosisSutures);
        public PriteTra.Common.Collections.ChildList CdaSurAponeurosisSutures { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurAponeurosisSutures]; } }
        public const string cCdaSurSeamTypes = "CdaSurSeamTypes";
        public static readonly StepString sicCdaSurSeamTypes = new StepString(cCdaSurSeamTypes);
        public PriteTra.Common.Collections.ChildList CdaSurSeamTypes { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurSeamTypes]; } }
        public const string cCdaSurCaesareanStages = "CdaSurCaesareanStages";
        public static readonly StepString sicCdaSurCaesareanStages = new StepString(cCdaSurCaesareanStages);
        public PriteTra.Common.Collections.ChildList CdaSurCaesareanStages { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurCaesareanStages]; } }
        public const string ObjectDescription = "Хирургическое вмешательство";
        /// <summary>
        /// The parameterless constructor and both GetInstance lookups use this string, so changing
        /// it changes which entity all of them address.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_SUR";
    	/// <summary>
    	/// Public construction always uses the entity name in _Entity.
    	/// </summary>
    	public CDA_SECTION_SUR() : this(_Entity){}
    	/// <summary>
    	/// Lets a caller, such as a derived class, supply a different data name to the base.
    	/// </summary>
    	protected CDA_SECTION_SUR(string DataName) : base(DataName){}
    	/// <summary>
    	/// Used by KernelGetObject to build an object from a description, an apartment and a
    	/// primary-key value.
    	/// </summary>
    	protected CDA_SECTION_SUR(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
    	/// <summary>
    	/// Deserialization constructor; it hands the stored state to the base unchanged.
    	/// </summary>
    	protected CDA_SECTION_SUR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
        /// <summary>
        /// Factory override, so objects the base creates through KernelGetObject are of this class
        /// rather than the base class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue){return new CDA_SECTION_SUR(od, apartment, pkValue);}
        /// <summary>
        /// Creates a blank CDA_SECTION_SUR that carries this instance's DataName, not necessarily
        /// _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject(){return new CDA_SECTION_SUR(DataName);}
        /// <summary>
        /// With no apartment the call goes to the static BaseObject.GetInstance; with one, the
        /// object comes from that apartment. For example, GetInstance() uses isNew = true and
        /// apartment = null, which becomes BaseObject.GetInstance("AKUZ.CDA_SECTION_SUR", true).
        /// The result is cast, so an object of another class throws InvalidCastException.
        /// </summary>
        public static CDA_SECTION_SUR GetInstance(bool isNew=true, Apartment apartment = null){if(apartment==null) return (CDA_SECTION_SUR)BaseObject.GetInstance(_Entity, isNew); return (CDA_SECTION_SUR)apartment.GetInstance(_Entity, isNew);}
        /// <summary>
        /// Overload resolution picks the bool overload for a bool argument and this one for
        /// anything else. GetInstance(someGuid) lands here because a Guid does not convert to bool,
        /// and the key is passed on as an object.
        /// </summary>
        public static CDA_SECTION_SUR GetInstance(object primaryKey, Apartment apartment = null){if(apartment==null) return (CDA_SECTION_SUR)BaseObject.GetInstance(_Entity, primaryKey); return (CDA_SECTION_SUR)apartment.GetInstance(_Entity, primaryKey);}

		/// <summary>
		/// Sets the default first, so base.Initialize runs with ComplicationSign already false.
		/// </summary>
		protected override void Initialize()
		{
			this.ComplicationSign.Value = false;
			base.Initialize();
		}
        /// <summary>
        /// Starts from the base class's paths and adds the child paths only when the context is a
        /// ValidationContext; any other context gets the base paths back unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // For each child list, the required paths of the child entity type, looked up by
                // its entity name string, are added to the collection under that list's path. For
                // example, the required attributes of "AKUZ.CDA_SUR_EQUIPMENT" end up under
                // CdaSurEquipments. These names are plain strings, so the compiler does not check
                // them against the child classes.
                paths.GetCollection(sicCdaSurEquipments).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_EQUIPMENT", context));
                paths.GetCollection(sicCdaSurDevicess).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_DEVICES", context));
                paths.GetCollection(sicCdaSurMedServices).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_MED_SERVICE", context));
                paths.GetCollection(sicCdaSurFedSurCodes).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_FED_SUR_CODE", context));
                paths.GetCollection(sicCdaSurOpergroups).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_OPERGROUP", context));
                paths.GetCollection(sicCdaSurOnkoClarifications).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_ONKO_CLARIFICATION", context));
                paths.GetCollection(sicCdaSurAnasthesias).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_ANASTHESIA", context));
                paths.GetCollection(sicCdaSurBiomaterialDescs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_BIOMATERIAL_DESC", context));
                paths.GetCollection(sicCdaSurIntraoperativeCompls).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_INTRAOPERATIVE_COMPL", context));
                paths.GetCollection(sicCdaSurIntraoperativeComplTreatments).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT", context));
                paths.GetCollection(sicCdaSurAccessTypes).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_ACCESS_TYPE", context));
                paths.GetCollection(sicCdaSurUterineTypes).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_UTERINE_TYPE", context));
                paths.GetCollection(sicCdaSurSutureTypes).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_SUTURE_TYPE", context));
                paths.GetCollection(sicCdaSurAponeurosisSutures).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_APONEUROSIS_SUTURE", context));
                paths.GetCollection(sicCdaSurSeamTypes).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_SEAM_TYPE", context));
                paths.GetCollection(sicCdaSurCaesareanStages).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SUR_CAESAREAN_STAGE", context));
            }
            // The same collection the base returned, with the child additions when they apply.
            return paths;
        }
        /// <summary>
        /// Takes the error bag from the base validation, then lets every non-empty child list add
        /// its errors to that same bag. Nothing stops early, so one call gathers the errors of the
        /// object and all its populated lists.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection bag = base.InternalValidate(context);
            // An empty list skips its Validate call. For example, with no equipment rows, no
            // validation is made for the CdaSurEquipments path, and the bag gets nothing for it.
            if (this.CdaSurEquipments.Count > 0) this.Validate(context, sicCdaSurEquipments, bag);
            if (this.CdaSurDevicess.Count > 0) this.Validate(context, sicCdaSurDevicess, bag);
            if (this.CdaSurMedServices.Count > 0) this.Validate(context, sicCdaSurMedServices, bag);
            if (this.CdaSurOpergroups.Count > 0) this.Validate(context, sicCdaSurOpergroups, bag);
            if (this.CdaSurFedSurCodes.Count > 0) this.Validate(context, sicCdaSurFedSurCodes, bag);
            if (this.CdaSurOnkoClarifications.Count > 0) this.Validate(context, sicCdaSurOnkoClarifications, bag);
            if (this.CdaSurAnasthesias.Count > 0) this.Validate(context, sicCdaSurAnasthesias, bag);
            if (this.CdaSurBiomaterialDescs.Count > 0) this.Validate(context, sicCdaSurBiomaterialDescs, bag);
            if (this.CdaSurIntraoperativeCompls.Count > 0) this.Validate(context, sicCdaSurIntraoperativeCompls, bag);
            if (this.CdaSurIntraoperativeComplTreatments.Count > 0) this.Validate(context, sicCdaSurIntraoperativeComplTreatments, bag);
            if (this.CdaSurAccessTypes.Count > 0) this.Validate(context, sicCdaSurAccessTypes, bag);
            if (this.CdaSurUterineTypes.Count > 0) this.Validate(context, sicCdaSurUterineTypes, bag);
            if (this.CdaSurSutureTypes.Count > 0) this.Validate(context, sicCdaSurSutureTypes, bag);
            if (this.CdaSurAponeurosisSutures.Count > 0) this.Validate(context, sicCdaSurAponeurosisSutures, bag);
            if (this.CdaSurSeamTypes.Count > 0) this.Validate(context, sicCdaSurSeamTypes, bag);
            if (this.CdaSurCaesareanStages.Count > 0) this.Validate(context, sicCdaSurCaesareanStages, bag);
            // Returns the bag from base.InternalValidate, now holding the child list errors as
            // well.
            return bag;
        }	
    }
}
