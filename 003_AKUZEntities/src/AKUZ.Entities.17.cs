/*
 * Defines five persistent entity classes that wrap the field dictionary they inherit from the
 * framework base objects. The five are a vital-sign record, a laboratory-results record for
 * transfusion research, a travel medical certificate document, a treatment plan and a link to
 * recommended treatment seasons. Each class exposes typed accessors over Fields, keyed by its
 * string constants, and mirrors those constants as static StepString paths for the expression and
 * validation APIs. Each also supplies factory overrides and static GetInstance helpers, so that
 * both the framework and callers get instances of the concrete type. Validation has two steps:
 * GetRequiredAttributes declares, only for a ValidationContext, which paths and child-entity
 * attributes are needed, and InternalValidate then adds error messages keyed by object and path.
 */
namespace AKUZ.Entities
{
    /// <summary>
    /// Витальный параметр
    /// </summary>
    [System.Serializable()]
    public partial class CDA_TRANSFUSINFO_VITALPARAM : AKUZDataObject
    {
        /// <summary>
        /// Each a-prefixed constant is the key of a scalar field in the inherited Fields
        /// collection, and the matching property below looks it up by exactly this string. The
        /// constant and the stored field name therefore have to stay identical.
        /// </summary>
        public const string aCdaTransfusinfoVitalparamID = "CdaTransfusinfoVitalparamID";
        /// <summary>
        /// The pressures, heart rate, temperature, diuresis, urine colour and measurement state are
        /// all exposed as string fields. Numeric format or range is not enforced anywhere in this
        /// class.
        /// </summary>
        public const string aSystolicPressure = "SystolicPressure";
        public const string aMeasureDateTime = "MeasureDateTime";
        public const string aDiastolicPressure = "DiastolicPressure";
        public const string aHeartRate = "HeartRate";
        public const string aBodyTemperature = "BodyTemperature";
        public const string aDiuresis = "Diuresis";
        public const string aUrineColor = "UrineColor";
        public const string aMeasurementState = "MeasurementState";
        /// <summary>
        /// The p-prefixed constants key reference fields. Their accessors read and write the
        /// field's Value instead of returning the field object.
        /// </summary>
        public const string pCdaSectionTransvitalparam = "CdaSectionTransvitalparam";
        /// <summary>
        /// Five references of the same EHR entity type follow, one per measured value. Each is
        /// stored under its own key, so setting one leaves the others untouched.
        /// </summary>
        public const string pEhrRusS0JLHGTLBJSysPres = "EhrRusS0JLHGTLBJSysPres";
        public const string pEhrRusS0JLHGTLBJDiastolic = "EhrRusS0JLHGTLBJDiastolic";
        public const string pEhrRusS0JLHGTLBJHeartRate = "EhrRusS0JLHGTLBJHeartRate";
        public const string pEhrRusS0JLHGTLBJTemperature = "EhrRusS0JLHGTLBJTemperature";
        public const string pEhrRusS0JLHGTLBJDiuresis = "EhrRusS0JLHGTLBJDiuresis";
        public const string ObjectDescription = "Витальный параметр";
        /// <summary>
        /// This constant hides the base _Entity with new. It repeats the string the parameterless
        /// constructor passes, and the two are kept equal so that GetInstance and direct
        /// construction name the same entity.
        /// </summary>
        new public const string _Entity = "AKUZ.CDA_TRANSFUSINFO_VITALPARAM";

        /// <summary>
        /// Passes the fixed entity name to the base. Unlike GetInstance, it takes no apartment and
        /// no primary key.
        /// </summary>
        public CDA_TRANSFUSINFO_VITALPARAM() : 
                base("AKUZ.CDA_TRANSFUSINFO_VITALPARAM")
        {
        }
        
        /// <summary>
        /// Lets a subclass or the framework build an instance under another data name. The
        /// parameterless KernelGetObject uses it to reuse the current DataName.
        /// </summary>
        protected CDA_TRANSFUSINFO_VITALPARAM(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// Used by the factory override below when the framework materialises an object from a
        /// description, an apartment and a primary key value.
        /// </summary>
        protected CDA_TRANSFUSINFO_VITALPARAM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor expected by the [Serializable] pattern. It only forwards to
        /// the base, so all field state is restored there.
        /// </summary>
        protected CDA_TRANSFUSINFO_VITALPARAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Factory hook: returning the concrete type here means that objects the base code creates
        /// for this description are of this class and not of the base class.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_TRANSFUSINFO_VITALPARAM(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Creates a new instance that carries this object's DataName, so a data name set through
        /// the protected constructor is kept.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_TRANSFUSINFO_VITALPARAM(DataName);
        }

                /// <summary>
                /// Identifier accessor with a getter only. It returns the GuidField object, so
                /// callers work with the field rather than a raw Guid.
                /// </summary>
                public PriteTra.Common.Fields.GuidField CdaTransfusinfoVitalparamID
        {
            get
            {
                // The explicit cast throws InvalidCastException if the field registered under this
                // key is not a GuidField.
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaTransfusinfoVitalparamID]));
            }
        }
        
        public PriteTra.Common.Fields.StringField SystolicPressure
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(Fields[aSystolicPressure]));
            }
        }
        
        /// <summary>
        /// The measurement time is the only date-typed scalar here; every other reading is a
        /// StringField.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField MeasureDateTime
        {
            get
            {
                return ((PriteTra.Common.Fields.DateTimeField)(Fields[aMeasureDateTime]));
            }
        }
        
        public PriteTra.Common.Fields.StringField DiastolicPressure
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(Fields[aDiastolicPressure]));
            }
        }
        
        public PriteTra.Common.Fields.StringField HeartRate
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(Fields[aHeartRate]));
            }
        }
        
        public PriteTra.Common.Fields.StringField BodyTemperature
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(Fields[aBodyTemperature]));
            }
        }
        
        public PriteTra.Common.Fields.StringField Diuresis
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(Fields[aDiuresis]));
            }
        }
        
        public PriteTra.Common.Fields.StringField UrineColor
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(Fields[aUrineColor]));
            }
        }
        
        public PriteTra.Common.Fields.StringField MeasurementState
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(Fields[aMeasurementState]));
            }
        }
        
        /// <summary>
        /// The owning section reference. Casting a null Value yields null, so an unset section
        /// reads as null, while a Value of another type makes the cast throw.
        /// </summary>
        public CDA_SECTION_TRANSVITALPARAM CdaSectionTransvitalparam
        {
            get
            {
                return ((CDA_SECTION_TRANSVITALPARAM)(Fields[pCdaSectionTransvitalparam].Value));
            }
            set
            {
                Fields[pCdaSectionTransvitalparam].Value = value;
            }
        }
        
        /// <summary>
        /// Systolic pressure reference. The getter casts Value to EHR_RUS_S0JLHGTLBJ, and the
        /// setter stores whatever object it is given.
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJSysPres
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(Fields[pEhrRusS0JLHGTLBJSysPres].Value));
            }
            set
            {
                Fields[pEhrRusS0JLHGTLBJSysPres].Value = value;
            }
        }
        
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJDiastolic
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(Fields[pEhrRusS0JLHGTLBJDiastolic].Value));
            }
            set
            {
                Fields[pEhrRusS0JLHGTLBJDiastolic].Value = value;
            }
        }
        
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJHeartRate
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(Fields[pEhrRusS0JLHGTLBJHeartRate].Value));
            }
            set
            {
                Fields[pEhrRusS0JLHGTLBJHeartRate].Value = value;
            }
        }
        
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJTemperature
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(Fields[pEhrRusS0JLHGTLBJTemperature].Value));
            }
            set
            {
                Fields[pEhrRusS0JLHGTLBJTemperature].Value = value;
            }
        }
        
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJDiuresis
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(Fields[pEhrRusS0JLHGTLBJDiuresis].Value));
            }
            set
            {
                Fields[pEhrRusS0JLHGTLBJDiuresis].Value = value;
            }
        }
        
        /// <summary>
        /// Hides the base GetInstance. With no apartment it calls the static
        /// BaseObject.GetInstance; otherwise it asks the given apartment. In both cases it casts
        /// the result to this type. isNew defaults to true and is passed through unchanged.
        /// </summary>
        public new static CDA_TRANSFUSINFO_VITALPARAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_TRANSFUSINFO_VITALPARAM)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_TRANSFUSINFO_VITALPARAM)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Key-based overload with the same apartment choice, passing primaryKey instead of isNew.
        /// A bool argument binds to the other overload, because an exact bool match beats
        /// conversion to object.
        /// </summary>
        public static new CDA_TRANSFUSINFO_VITALPARAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_TRANSFUSINFO_VITALPARAM)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_TRANSFUSINFO_VITALPARAM)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// StepString wrappers of the field names are path steps for the expression,
        /// required-attribute and validation APIs. They are built once in static initialisers from
        /// the constants above, so both sets always carry the same strings.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaTransfusinfoVitalparamID = new PriteTra.Expression.StepString(aCdaTransfusinfoVitalparamID);
        public static readonly PriteTra.Expression.StepString siaSystolicPressure = new PriteTra.Expression.StepString(aSystolicPressure);
        public static readonly PriteTra.Expression.StepString siaMeasureDateTime = new PriteTra.Expression.StepString(aMeasureDateTime);
        public static readonly PriteTra.Expression.StepString siaDiastolicPressure = new PriteTra.Expression.StepString(aDiastolicPressure);
        public static readonly PriteTra.Expression.StepString siaHeartRate = new PriteTra.Expression.StepString(aHeartRate);
        public static readonly PriteTra.Expression.StepString siaBodyTemperature = new PriteTra.Expression.StepString(aBodyTemperature);
        public static readonly PriteTra.Expression.StepString siaDiuresis = new PriteTra.Expression.StepString(aDiuresis);
        public static readonly PriteTra.Expression.StepString siaUrineColor = new PriteTra.Expression.StepString(aUrineColor);
        public static readonly PriteTra.Expression.StepString siaMeasurementState = new PriteTra.Expression.StepString(aMeasurementState);
        public static readonly PriteTra.Expression.StepString sipCdaSectionTransvitalparam = new PriteTra.Expression.StepString(pCdaSectionTransvitalparam);
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJSysPres = new PriteTra.Expression.StepString(pEhrRusS0JLHGTLBJSysPres);
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJDiastolic = new PriteTra.Expression.StepString(pEhrRusS0JLHGTLBJDiastolic);
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJHeartRate = new PriteTra.Expression.StepString(pEhrRusS0JLHGTLBJHeartRate);
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJTemperature = new PriteTra.Expression.StepString(pEhrRusS0JLHGTLBJTemperature);
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJDiuresis = new PriteTra.Expression.StepString(pEhrRusS0JLHGTLBJDiuresis);
    }


    /// <summary>
    /// Результаты лабораторных исследований
    /// </summary>
    [System.Serializable()]
    public partial class CDA_TRANSFUSRSRCH_RESLAB : CDA_TRANSFUSINFO_RESLAB
    {
        /// <summary>
        /// Adds one string field and a section reference on top of the members inherited from
        /// CDA_TRANSFUSINFO_RESLAB. The inherited members include the LaboratoryIndicatorReslabs
        /// collection that validation below counts.
        /// </summary>
        public const string aCheckDonorContext = "CheckDonorContext";
        public const string pCdaSectionTransfusrsrch = "CdaSectionTransfusrsrch";
        public const string ObjectDescription = "Результаты лабораторных исследований";
        /// <summary>
        /// Hides the inherited _Entity, so GetInstance in this class resolves this entity and not
        /// the parent one.
        /// </summary>
        new public const string _Entity = "AKUZ.CDA_TRANSFUSRSRCH_RESLAB";

        /// <summary>
        /// Passes this class's own entity name to the base instead of the parent's name.
        /// </summary>
        public CDA_TRANSFUSRSRCH_RESLAB() : 
                base("AKUZ.CDA_TRANSFUSRSRCH_RESLAB")
        {
        }
        
        protected CDA_TRANSFUSRSRCH_RESLAB(string DataName) : 
                base(DataName)
        {
        }
        
        protected CDA_TRANSFUSRSRCH_RESLAB(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        protected CDA_TRANSFUSRSRCH_RESLAB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Returns this subclass, so objects the framework builds for this description are not
        /// created as the parent type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_TRANSFUSRSRCH_RESLAB(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_TRANSFUSRSRCH_RESLAB(DataName);
        }

                /// <summary>
                /// Plain string field exposed as its field object; no check on it is made in this
                /// class.
                /// </summary>
                public PriteTra.Common.Fields.StringField CheckDonorContext
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(Fields[aCheckDonorContext]));
            }
        }
        
        /// <summary>
        /// Reference to the owning research section. The getter returns null when nothing is set.
        /// </summary>
        public CDA_SECTION_TRANSFUSRSRCH CdaSectionTransfusrsrch
        {
            get
            {
                return ((CDA_SECTION_TRANSFUSRSRCH)(Fields[pCdaSectionTransfusrsrch].Value));
            }
            set
            {
                Fields[pCdaSectionTransfusrsrch].Value = value;
            }
        }
        
        /// <summary>
        /// Same apartment-or-global dispatch as the other entities. new hides the parent's
        /// GetInstance so that the result is typed as this class.
        /// </summary>
        public new static CDA_TRANSFUSRSRCH_RESLAB GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_TRANSFUSRSRCH_RESLAB)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_TRANSFUSRSRCH_RESLAB)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Loads by primary key through the apartment when one is given, else through BaseObject.
        /// </summary>
        public static new CDA_TRANSFUSRSRCH_RESLAB GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_TRANSFUSRSRCH_RESLAB)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_TRANSFUSRSRCH_RESLAB)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// Starts from the base required paths. Only for a ValidationContext does it nest the
        /// required attributes of the AKUZ.LABORATORY_INDICATOR_RESLAB entity under the inherited
        /// collection path, so that each element is checked against its own required fields.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result =
                        base.GetRequiredAttributes(context);
            // Any other kind of context gets the base set unchanged.
            if ((context is PriteTra.ValidationContext))
            {
                result.GetCollection(CDA_TRANSFUSINFO_RESLAB.sicLaboratoryIndicatorReslabs).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.LABORATORY_INDICATOR_RESLAB", context));
            }
            return result;
            }
        
        /// <summary>
        /// Builds a fresh error collection instead of starting from base.InternalValidate, so
        /// errors the parent class would report are not included. The rule enforced here is that
        /// the collection holds exactly two elements.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = new PriteTra.Common.ValidateErrorsCollection();
            // The count checks are mutually exclusive (0, 1, and more than 2), so at most one
            // count message lands in the shared slot. For example, three items hit only the
            // over-two branch, and two items hit none of them.
            if ((LaboratoryIndicatorReslabs.Count == 0))
            {
                // The message text means "required field".
                result[this, CDA_TRANSFUSINFO_RESLAB.sicLaboratoryIndicatorReslabs] = "Обязательное поле";
            }
            if ((LaboratoryIndicatorReslabs.Count > 2))
            {
                // The message says the results must have no more than two elements.
                result[this, CDA_TRANSFUSINFO_RESLAB.sicLaboratoryIndicatorReslabs] = "Результаты лабораторных исследований должны быть не более двух элементов";
            }
            if ((LaboratoryIndicatorReslabs.Count == 1))
            {
                // The message says the results must be two elements. It is checked after the upper
                // bound but can never overwrite it, because a count of 1 fails that test.
                result[this, CDA_TRANSFUSINFO_RESLAB.sicLaboratoryIndicatorReslabs] = "Результаты лабораторных исследований должны быть два элемента";
            }
            // Elements are validated for any non-empty list, including invalid counts such as 1 or
            // 3, so element errors appear alongside the count error. With zero items, no element
            // is validated.
            if ((LaboratoryIndicatorReslabs.Count > 0))
            {
                this.Validate(context, CDA_TRANSFUSINFO_RESLAB.sicLaboratoryIndicatorReslabs, result);
            }
            return result;
        }

        public static readonly PriteTra.Expression.StepString siaCheckDonorContext = new PriteTra.Expression.StepString(aCheckDonorContext);
        public static readonly PriteTra.Expression.StepString sipCdaSectionTransfusrsrch = new PriteTra.Expression.StepString(pCdaSectionTransfusrsrch);
    }


    [System.Serializable()]
    public partial class CDA_TRAVELLING_ABROAD_MED_CERT : CDA_DOCUMENT
    {
        /// <summary>
        /// The certificate document holds an id, a card-note reference and a link to its
        /// document-information section, which validation treats as mandatory.
        /// </summary>
        public const string aCdaTravellingAbroadMedCertID = "CdaTravellingAbroadMedCertID";
        public const string pCardNote = "CardNote";
        /// <summary>
        /// The l-prefixed constant's StepString serves three purposes: it is the required path, the
        /// key of the validation error and the single entry of CdaSectionsPaths.
        /// </summary>
        public const string lCdaSectionDocinfoTravelling = "CdaSectionDocinfoTravelling";
        public const string ObjectDescription = "Медицинская справка(для выезжающего за границу)";
        new public const string _Entity = "AKUZ.CDA_TRAVELLING_ABROAD_MED_CERT";

        public CDA_TRAVELLING_ABROAD_MED_CERT() : 
                base("AKUZ.CDA_TRAVELLING_ABROAD_MED_CERT")
        {
        }
        
        protected CDA_TRAVELLING_ABROAD_MED_CERT(string DataName) : 
                base(DataName)
        {
        }
        
        protected CDA_TRAVELLING_ABROAD_MED_CERT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        protected CDA_TRAVELLING_ABROAD_MED_CERT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_TRAVELLING_ABROAD_MED_CERT(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_TRAVELLING_ABROAD_MED_CERT(DataName);
        }

                public PriteTra.Common.Fields.GuidField CdaTravellingAbroadMedCertID
        {
            get
            {
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaTravellingAbroadMedCertID]));
            }
        }
        
        /// <summary>
        /// Card-note reference, cast to CN_CDA_TRAVELLING_ABROAD_MED_CERT. A null Value reads as
        /// null.
        /// </summary>
        public CN_CDA_TRAVELLING_ABROAD_MED_CERT CardNote
        {
            get
            {
                return ((CN_CDA_TRAVELLING_ABROAD_MED_CERT)(Fields[pCardNote].Value));
            }
            set
            {
                Fields[pCardNote].Value = value;
            }
        }
        
        /// <summary>
        /// Setting this to null leaves the document without its mandatory section, and
        /// InternalValidate then reports an error for it.
        /// </summary>
        public CDA_SECTION_DOCINFO_TRAVELLING CdaSectionDocinfoTravelling
        {
            get
            {
                return ((CDA_SECTION_DOCINFO_TRAVELLING)(Fields[lCdaSectionDocinfoTravelling].Value));
            }
            set
            {
                Fields[lCdaSectionDocinfoTravelling].Value = value;
            }
        }
        
        /// <summary>
        /// Same static lookup pattern as the other entities, typed as the certificate class.
        /// </summary>
        public new static CDA_TRAVELLING_ABROAD_MED_CERT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_TRAVELLING_ABROAD_MED_CERT)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_TRAVELLING_ABROAD_MED_CERT)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        public static new CDA_TRAVELLING_ABROAD_MED_CERT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_TRAVELLING_ABROAD_MED_CERT)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_TRAVELLING_ABROAD_MED_CERT)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// Builds the command set without calling the base method and adds three commands through
        /// AddToAll: create, delete and open-form. Each one is paired with an icon resource name
        /// from the VCLib.Client assembly.
        /// </summary>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {

            // Entity-level create command. It uses DataName rather than _Entity, so an instance
            // built under another data name creates objects of that name.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForEntity(
                        PriteTra.Common.BaseObject.NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(DataName,
                            true, context)), "VCLib.Client",
                            "VCLib.Client.DbControls.Icons.Add.ico");
            // Object-level delete command, named COMMAND_DELETE and given the Delete purpose.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObject(
                        PriteTra.Common.BaseObject.DeleteObjectCommandName, "COMMAND_DELETE",
                            PriteTra.Common.ProcessCommandPurpose.Delete), "VCLib.Client",
                            "VCLib.Client.DbControls.Icons.Remove.ico", true);

            // CreateForObjectDefault registers opening the form as the object's default command.
            // The form process receives this instance and the caller's context.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(
                        PriteTra.Common.BaseObject.OpenFormCommandName,
                            PriteTra.Processes.UI.OpenFormProcess.Create(
                                this, true, context), PriteTra.Common.ProcessCommandPurpose.Open), "VCLib.Client",
                                    "VCLib.Client.DbControls.Icons.Properties.ico");
        }
        
        /// <summary>
        /// For a ValidationContext, the section link path is added to the base required paths. This
        /// matches the null check in InternalValidate.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(
                    PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result =
                    base.GetRequiredAttributes(context);
            if ((context is PriteTra.ValidationContext))
            {
                result.Add(silCdaSectionDocinfoTravelling);
            }

            return result;
        }
        
        /// <summary>
        /// Unlike the laboratory class, this method keeps the base errors and appends its own.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
            // GetAttribute resolves the link by its path, and a null result means no section is
            // attached.
            if ((GetAttribute(silCdaSectionDocinfoTravelling) == null))
            {
                // The message says the "Document information" section is mandatory.
                result[this, silCdaSectionDocinfoTravelling] = "Секция \"Сведения о документе\" обязательна к заполнению";
            }

            return result;
        }
        
        /// <summary>
        /// Builds the list of section paths on first read and caches it in the inherited
        /// cdaSectionsPaths field. Later reads return the same list object, so any change made to
        /// that list persists for this instance.
        /// </summary>
        public override PriteTra.Expression.PathsList CdaSectionsPaths
        {
            get
            {
                if ((cdaSectionsPaths == null))
                {
                    CDA_TRAVELLING_ABROAD_MED_CERT _this = this;
                    PriteTra.Expression.PathsList result = new PriteTra.Expression.PathsList();
                    // Only the document-information section is listed for this document type.
                    result.Add(silCdaSectionDocinfoTravelling);
                    _this.cdaSectionsPaths = result;
                }
                return cdaSectionsPaths;
            }
        }

        public static readonly PriteTra.Expression.StepString siaCdaTravellingAbroadMedCertID = new PriteTra.Expression.StepString(aCdaTravellingAbroadMedCertID);
        public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString(pCardNote);
        public static readonly PriteTra.Expression.StepString silCdaSectionDocinfoTravelling = new PriteTra.Expression.StepString(lCdaSectionDocinfoTravelling);
    }


    [System.Serializable()]
    public partial class CDA_TREATMENT_PLAN : AKUZDataObject
    {
        /// <summary>
        /// The plan holds a reference to its consilium section and three separate child lists, one
        /// for each planned-treatment entity type.
        /// </summary>
        public const string aCdaTreatmentPlanID = "CdaTreatmentPlanID";
        public const string pCdaSectionConsilium = "CdaSectionConsilium";
        public const string cCdaDataPlannedTreatments = "CdaDataPlannedTreatments";
        public const string cCdaDataPlannedTreatment2s = "CdaDataPlannedTreatment2s";
        public const string cCdaDataPlannedTreatment3s = "CdaDataPlannedTreatment3s";
        public const string ObjectDescription = "План лечения";
        new public const string _Entity = "AKUZ.CDA_TREATMENT_PLAN";

        public CDA_TREATMENT_PLAN() : 
                base("AKUZ.CDA_TREATMENT_PLAN")
        {
        }
        
        protected CDA_TREATMENT_PLAN(string DataName) : 
                base(DataName)
        {
        }
        
        protected CDA_TREATMENT_PLAN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        protected CDA_TREATMENT_PLAN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_TREATMENT_PLAN(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_TREATMENT_PLAN(DataName);
        }

                public PriteTra.Common.Fields.GuidField CdaTreatmentPlanID
        {
            get
            {
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaTreatmentPlanID]));
            }
        }
        
        /// <summary>
        /// The property is typed as CDA_SECTION_CONSILIUM_ONKO, so the getter cast fails if Value
        /// holds a section of any other type.
        /// </summary>
        public CDA_SECTION_CONSILIUM_ONKO CdaSectionConsilium
        {
            get
            {
                return ((CDA_SECTION_CONSILIUM_ONKO)(Fields[pCdaSectionConsilium].Value));
            }
            set
            {
                Fields[pCdaSectionConsilium].Value = value;
            }
        }
        
        /// <summary>
        /// The collection accessors return the ChildList stored in Fields and have no setter. Items
        /// are added or removed through the list itself.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaDataPlannedTreatments
        {
            get
            {
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaDataPlannedTreatments]));
            }
        }
        
        public PriteTra.Common.Collections.ChildList CdaDataPlannedTreatment2s
        {
            get
            {
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaDataPlannedTreatment2s]));
            }
        }
        
        public PriteTra.Common.Collections.ChildList CdaDataPlannedTreatment3s
        {
            get
            {
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaDataPlannedTreatment3s]));
            }
        }
        
        /// <summary>
        /// Same apartment-or-global creation as the other entities.
        /// </summary>
        public new static CDA_TREATMENT_PLAN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_TREATMENT_PLAN)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_TREATMENT_PLAN)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        public static new CDA_TREATMENT_PLAN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_TREATMENT_PLAN)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_TREATMENT_PLAN)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// In a ValidationContext, each list path is paired with one child entity name: the first
        /// list with CDA_DATA_PLANNED_TREATMENT, the second with ...2 and the third with ...3. That
        /// pairing decides which required-attribute rules its elements are checked against.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result =
                        base.GetRequiredAttributes(context);
            if ((context is PriteTra.ValidationContext))
            {
                result.GetCollection(sicCdaDataPlannedTreatments).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_DATA_PLANNED_TREATMENT", context));
                result.GetCollection(sicCdaDataPlannedTreatment2s).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_DATA_PLANNED_TREATMENT2", context));
                result.GetCollection(sicCdaDataPlannedTreatment3s).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_DATA_PLANNED_TREATMENT3", context));
            }
            return result;
            }
        
        /// <summary>
        /// Keeps the base errors and then validates each non-empty list separately. No list is
        /// required, so a plan with all three lists empty adds no errors here.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
            // The Count checks skip per-element validation for empty lists. A list with, say, four
            // items has all four checked.
            if ((CdaDataPlannedTreatments.Count > 0))
            {
                this.Validate(context, sicCdaDataPlannedTreatments, result);
            }
            if ((CdaDataPlannedTreatment2s.Count > 0))
            {
                this.Validate(context, sicCdaDataPlannedTreatment2s, result);
            }
            if ((CdaDataPlannedTreatment3s.Count > 0))
            {
                this.Validate(context, sicCdaDataPlannedTreatment3s, result);
            }
            return result;
        }

        /// <summary>
        /// Path steps for the id, the section reference and the three child lists. The sic paths
        /// are the ones used above for required attributes and validation.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaTreatmentPlanID = new PriteTra.Expression.StepString(aCdaTreatmentPlanID);
        public static readonly PriteTra.Expression.StepString sipCdaSectionConsilium = new PriteTra.Expression.StepString(pCdaSectionConsilium);
        public static readonly PriteTra.Expression.StepString sicCdaDataPlannedTreatments = new PriteTra.Expression.StepString(cCdaDataPlannedTreatments);
        public static readonly PriteTra.Expression.StepString sicCdaDataPlannedTreatment2s = new PriteTra.Expression.StepString(cCdaDataPlannedTreatment2s);
        public static readonly PriteTra.Expression.StepString sicCdaDataPlannedTreatment3s = new PriteTra.Expression.StepString(cCdaDataPlannedTreatment3s);
    }


    [System.Serializable()]
    public partial class CDA_TREATMENT_SEASON_LINK : AKUZDataObject
    {
        /// <summary>
        /// Links a recommended treatment season, held as a reference to an EHR entity, to a
        /// sanatorium recommendations section. The class overrides neither required attributes nor
        /// validation, so the base behaviour applies unchanged.
        /// </summary>
        public const string aCdaTreatmentSeasonID = "CdaTreatmentSeasonID";
        public const string pEhrRusS9NLN4OTDA = "EhrRusS9NLN4OTDA";
        public const string pCdaSectionRecotherSanatorium = "CdaSectionRecotherSanatorium";
        public const string ObjectDescription = "Рекомендуемые сезоны лечения";
        new public const string _Entity = "AKUZ.CDA_TREATMENT_SEASON_LINK";

        public CDA_TREATMENT_SEASON_LINK() : 
                base("AKUZ.CDA_TREATMENT_SEASON_LINK")
        {
        }
        
        protected CDA_TREATMENT_SEASON_LINK(string DataName) : 
                base(DataName)
        {
        }
        
        protected CDA_TREATMENT_SEASON_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        protected CDA_TREATMENT_SEASON_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_TREATMENT_SEASON_LINK(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_TREATMENT_SEASON_LINK(DataName);
        }

                public PriteTra.Common.Fields.GuidField CdaTreatmentSeasonID
        {
            get
            {
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaTreatmentSeasonID]));
            }
        }
        
        /// <summary>
        /// Reference getter and setter over the field's Value. A null Value reads as null.
        /// </summary>
        public EHR.Entities.EHR_RUS_S9NLN4OTDA EhrRusS9NLN4OTDA
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_S9NLN4OTDA)(Fields[pEhrRusS9NLN4OTDA].Value));
            }
            set
            {
                Fields[pEhrRusS9NLN4OTDA].Value = value;
            }
        }
        
        /// <summary>
        /// Owning section reference. The getter cast fails if Value holds another type.
        /// </summary>
        public CDA_SECTION_RECOTHER_SANATORIUM CdaSectionRecotherSanatorium
        {
            get
            {
                return ((CDA_SECTION_RECOTHER_SANATORIUM)(Fields[pCdaSectionRecotherSanatorium].Value));
            }
            set
            {
                Fields[pCdaSectionRecotherSanatorium].Value = value;
            }
        }
        
        /// <summary>
        /// Dispatches to the apartment when one is given; otherwise it uses the static BaseObject
        /// lookup with the isNew flag.
        /// </summary>
        public new static CDA_TREATMENT_SEASON_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_TREATMENT_SEASON_LINK)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((CDA_TREATMENT_SEASON_LINK)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Primary-key overload. A bool argument selects the other overload instead.
        /// </summary>
        public static new CDA_TREATMENT_SEASON_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_TREATMENT_SEASON_LINK)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((CDA_TREATMENT_SEASON_LINK)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// Path steps mirroring the three field-name constants of this class.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaTreatmentSeasonID = new PriteTra.Expression.StepString(aCdaTreatmentSeasonID);
        public static readonly PriteTra.Expression.StepString sipEhrRusS9NLN4OTDA = new PriteTra.Expression.StepString(pEhrRusS9NLN4OTDA);
        public static readonly PriteTra.Expression.StepString sipCdaSectionRecotherSanatorium = new PriteTra.Expression.StepString(pCdaSectionRecotherSanatorium);
    }
}
