/*
 * Defines seven entity classes, each a typed wrapper over the field store that its base keeps in
 * Fields. Each class pairs name constants and matching StepString paths with properties that read
 * or write Fields by those names. Each also overrides KernelGetObject so the base can create
 * instances of the right derived type, and offers static GetInstance helpers that resolve the
 * entity by its _Entity name, either globally or within a given Apartment. Scalar fields come back
 * as typed field objects, associations as the referenced object held in the field's Value, and
 * child collections as a ChildList. Only CDA_REFERENCE_DOC_RENMEZO adds logic: it extends the
 * required-attribute set with its service children's rules and validates that child list when it
 * is not empty.
 */
namespace AKUZ.Entities
{
    using System;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Common.Collections;
    using PriteTra.Expression;

    using VCLib.Expressions;

//=========================================================================
// Класс CDA_REFERENCE_DOC_RENMEZO: Ссылка на связанные документы
//=========================================================================
[System.Serializable]
public class CDA_REFERENCE_DOC_RENMEZO : AKUZDataObject
{    // Ссылка на связанные документы

    /// <summary>
    /// The text of each name constant is the key the getters below pass to Fields. Changing a
    /// constant's value changes which stored field the property reaches, while the property name
    /// stays the same.
    /// </summary>
    public const string aDocumentVersionSetID = "DocumentVersionSetID";
    public const string aCreateDocDate = "CreateDocDate";
    /// <summary>
    /// Key of the GuidField exposed as CdaReferenceDocRenmezoID.
    /// </summary>
    public const string aCdaReferenceDocRenmezoID = "CdaReferenceDocRenmezoID";
    public const string pEhrRusNjatrjirhq = "EhrRusNjatrjirhq";
    public const string pCdaSectionReferenceDocsRenmezo = "CdaSectionReferenceDocsRenmezo";
    public const string pCardNote = "CardNote";
    public const string pRefDocMO = "RefDocMO";
    /// <summary>
    /// Key of the child collection. The same text is wrapped as sicCdaServiceWithinDocAkeneos and
    /// used as the path step for the required-attribute and validation checks below.
    /// </summary>
    public const string cCdaServiceWithinDocAkeneos = "CdaServiceWithinDocAkeneos";
    /// <summary>
    /// Description text for this entity, exposed as a constant so callers can read it without an
    /// instance.
    /// </summary>
    public const string ObjectDescription = "связанный документ, АКИНЕО";

    /// <summary>
    /// Entity name that the static GetInstance methods pass to BaseObject or to an Apartment. The
    /// parameterless constructor passes a literal with the same text, and the two must stay equal
    /// so both ways of creating an object give the same entity name.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_REFERENCE_DOC_RENMEZO";

    /// <summary>
    /// StepString counterparts of the name constants, created once per type. Each wraps the same
    /// text as its string constant, so a name change has to be made in both places.
    /// </summary>
    public static readonly StepString siaDocumentVersionSetID = new StepString("DocumentVersionSetID");
    public static readonly StepString siaCreateDocDate = new StepString("CreateDocDate");
    public static readonly StepString siaCdaReferenceDocRenmezoID = new StepString("CdaReferenceDocRenmezoID");
    public static readonly StepString sipEhrRusNjatrjirhq = new StepString("EhrRusNjatrjirhq");
    public static readonly StepString sipCdaSectionReferenceDocsRenmezo = new StepString("CdaSectionReferenceDocsRenmezo");
    public static readonly StepString sipCardNote = new StepString("CardNote");
    public static readonly StepString sipRefDocMO = new StepString("RefDocMO");
    /// <summary>
    /// Used as the collection step in GetRequiredAttributes and as the path handed to Validate in
    /// InternalValidate.
    /// </summary>
    public static readonly StepString sicCdaServiceWithinDocAkeneos = new StepString("CdaServiceWithinDocAkeneos");

    /// <summary>
    /// Public constructor for direct creation. It supplies this entity's name to the base rather
    /// than taking one from the caller.
    /// </summary>
    public CDA_REFERENCE_DOC_RENMEZO() : base("AKUZ.CDA_REFERENCE_DOC_RENMEZO") { }
    /// <summary>
    /// Takes the data name as given. KernelGetObject() calls it with this.DataName, so an object
    /// made from another keeps that object's data name instead of the default.
    /// </summary>
    protected CDA_REFERENCE_DOC_RENMEZO(string DataName) : base(DataName) { }
    /// <summary>
    /// Forwards the description, apartment and primary key unchanged to the base. The
    /// three-argument KernelGetObject reaches it.
    /// </summary>
    protected CDA_REFERENCE_DOC_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	: base(od, apartment, pkValue) { }

    /// <summary>
    /// Deserialization constructor for the [Serializable] type. The class declares no instance
    /// fields of its own, so all state is left to the base.
    /// </summary>
    protected CDA_REFERENCE_DOC_RENMEZO(System.Runtime.Serialization.SerializationInfo info, 
                 System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    /// <summary>
    /// Factory override the base calls when it needs an object bound to a description, apartment
    /// and key. Returning this type keeps the typed properties usable on the result.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
        return new CDA_REFERENCE_DOC_RENMEZO(od, apartment, pkValue);
    }

    /// <summary>
    /// Parameterless factory override. It reuses this object's DataName, so the new instance
    /// carries the same data name as the one it was made from.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        return new CDA_REFERENCE_DOC_RENMEZO(this.DataName);
    }

        // Стереотипные специализации полей
        
        public PriteTra.Common.Fields.StringField DocumentVersionSetID
        {
            // Casts the stored field object itself, not its value. If the field under this key is
            // not a StringField, the cast throws InvalidCastException.
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocumentVersionSetID]; }
        }

        public PriteTra.Common.Fields.DateTimeField CreateDocDate
        {
            // Returns the DateTimeField object. This property has no setter, so the date is read
            // and written through that field.
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aCreateDocDate]; }
        }

        public PriteTra.Common.Fields.GuidField CdaReferenceDocRenmezoID
        {
            // Key field of the entity, typed as a GuidField. Like the other field getters, it is
            // read-only and returns the field object.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaReferenceDocRenmezoID]; }
        }

        // Стереотипные ассоциации

            public EHR.Entities.EHR_RUS_NJATRJIRHQ EhrRusNjatrjirhq
            {
                // Reads the field's Value and casts it. A null Value gives null, while a value of
                // any other type throws InvalidCastException.
                get { return (EHR.Entities.EHR_RUS_NJATRJIRHQ)Fields[pEhrRusNjatrjirhq].Value; }
                // Writes straight to the field's Value. The setter makes no check of its own, so
                // what happens to the assigned object is up to the field.
                set { Fields[pEhrRusNjatrjirhq].Value = value; }
            }

            public CDA_SECTION_REFERENCE_DOCS_RENMEZO CdaSectionReferenceDocsRenmezo
            {
                // Same get and set pattern as EhrRusNjatrjirhq, on the
                // pCdaSectionReferenceDocsRenmezo key.
                get { return (CDA_SECTION_REFERENCE_DOCS_RENMEZO)Fields[pCdaSectionReferenceDocsRenmezo].Value; }
                set { Fields[pCdaSectionReferenceDocsRenmezo].Value = value; }
            }

            public CARD_NOTE CardNote
            {
                // Reads the CardNote association through the pCardNote key. Setting null stores
                // null in the field's Value.
                get { return (CARD_NOTE)Fields[pCardNote].Value; }
                set { Fields[pCardNote].Value = value; }
            }

            public EHR.Entities.EHR_RUS_MDR308 RefDocMO
            {
                // The property name differs from its type name. The link between them is the
                // pRefDocMO key, not the type.
                get { return (EHR.Entities.EHR_RUS_MDR308)Fields[pRefDocMO].Value; }
                set { Fields[pRefDocMO].Value = value; }
            }


        // Стереотипные ассоциации с источником в EHR типа агрегации

            public PriteTra.Common.Collections.ChildList CdaServiceWithinDocAkeneos
            {
                // Casts the field itself to ChildList, not its Value. Callers work on this list
                // directly, and InternalValidate reads its Count.
                get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaServiceWithinDocAkeneos]; }
            }

    // Статические методы

        public static new CDA_REFERENCE_DOC_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With apartment null, the lookup goes through the static BaseObject.GetInstance;
            // otherwise it goes through that apartment. Both receive _Entity and isNew, and the
            // result is cast to this type. Example: GetInstance() uses isNew = true and no
            // apartment, so it calls BaseObject.GetInstance("AKUZ.CDA_REFERENCE_DOC_RENMEZO",
            // true).
            return (CDA_REFERENCE_DOC_RENMEZO)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_REFERENCE_DOC_RENMEZO._Entity, isNew) :
                apartment.GetInstance(CDA_REFERENCE_DOC_RENMEZO._Entity, isNew));
        }

        /// <summary>
        /// Overload that takes a primary key. Binding follows the argument's static type:
        /// GetInstance(5) or a Guid key picks this overload, but a bool binds to the isNew
        /// overload, so a bool key must be passed typed as object. The new modifier hides the
        /// inherited GetInstance, so calls written against this class reach the typed version.
        /// </summary>
        public static new CDA_REFERENCE_DOC_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Same apartment-or-global branch as the isNew overload, passing the key instead of
            // isNew.
            return (CDA_REFERENCE_DOC_RENMEZO)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_REFERENCE_DOC_RENMEZO._Entity, primaryKey) :
                apartment.GetInstance(CDA_REFERENCE_DOC_RENMEZO._Entity, primaryKey));
        }

    // Методы

    public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
        // Starts from the base's required paths and extends that same collection, so the base
        // rules always stay in the result.
        var instance = base.GetRequiredAttributes(context);

        // Only a ValidationContext gets the nested child rules. For any other
        // RequiredAttributeContext, the base collection is returned unchanged.
        if ((object)context is PriteTra.ValidationContext)
        {
            // The service records' own required attributes are nested under the
            // CdaServiceWithinDocAkeneos step. Each child is therefore checked against the rules
            // of AKUZ.CDA_SERVICE_WITHIN_DOC_RENMEZO, not this entity's. The name string must stay
            // equal to that entity's registered name.
            instance.GetCollection(sicCdaServiceWithinDocAkeneos).Add(
                PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_SERVICE_WITHIN_DOC_RENMEZO", context));
        }

        // Returns the collection obtained from the base. In a validation context it now also holds
        // the child step.
        return instance;
   }

   // Проверка атрибутов на допустимость в среде опорной структуры КАС
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Errors found by the base checks are collected first. This override only adds the
            // child-list check to them.
            var instance = base.InternalValidate(context);

            // An empty child list skips the call, so an object with no service records returns
            // just the base errors. With two children, for example, Validate receives the context,
            // the child step and the collection built by the base.
            if (this.CdaServiceWithinDocAkeneos.Count > 0)
                Validate(context, sicCdaServiceWithinDocAkeneos, instance);

            // The returned collection is the one the base created, whether or not the child check
            // ran.
            return instance;
        }

}

//=========================================================================
// Класс CDA_REFERENCE_TO_ANALYSER_RENMEZO: Ссылка на анализатор
//=========================================================================
[System.Serializable]
public class CDA_REFERENCE_TO_ANALYSER_RENMEZO : AKUZDataObject
{    // Ссылка на анализатор
     // Ссылка на анализатор, при помощи которого были получены результаты исследований

    public const string aCdaReferenceToAnalyserRenmezoID = "CdaReferenceToAnalyserRenmezoID";
    /// <summary>
    /// This class has five associations and no child collection. It overrides neither
    /// GetRequiredAttributes nor InternalValidate, so its checks are the inherited ones.
    /// </summary>
    public const string pCdaAnalyserRenmezo = "CdaAnalyserRenmezo";
    public const string pCdaLabParameterRenmezo = "CdaLabParameterRenmezo";
    public const string pCdaLabResearchRenmezo = "CdaLabResearchRenmezo";
    public const string pCdaLabIndicatorRenmezo = "CdaLabIndicatorRenmezo";
    public const string pCdaLabIndicatorBloodRenmezo = "CdaLabIndicatorBloodRenmezo";
    /// <summary>
    /// Description text, exposed as a public constant like in the other classes.
    /// </summary>
    public const string ObjectDescription = "Ссылка на анализатор";

    /// <summary>
    /// Name used by both GetInstance overloads; it must match the literal in the parameterless
    /// constructor.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_REFERENCE_TO_ANALYSER_RENMEZO";

    /// <summary>
    /// StepString paths with the same text as the constants above; a change to one needs the same
    /// change to the other.
    /// </summary>
    public static readonly StepString siaCdaReferenceToAnalyserRenmezoID = new StepString("CdaReferenceToAnalyserRenmezoID");
    public static readonly StepString sipCdaAnalyserRenmezo = new StepString("CdaAnalyserRenmezo");
    public static readonly StepString sipCdaLabParameterRenmezo = new StepString("CdaLabParameterRenmezo");
    public static readonly StepString sipCdaLabResearchRenmezo = new StepString("CdaLabResearchRenmezo");
    public static readonly StepString sipCdaLabIndicatorRenmezo = new StepString("CdaLabIndicatorRenmezo");
    public static readonly StepString sipCdaLabIndicatorBloodRenmezo = new StepString("CdaLabIndicatorBloodRenmezo");

    /// <summary>
    /// Passes a literal equal to _Entity, so directly constructed objects and factory-made ones
    /// share an entity name.
    /// </summary>
    public CDA_REFERENCE_TO_ANALYSER_RENMEZO() : base("AKUZ.CDA_REFERENCE_TO_ANALYSER_RENMEZO") { }
    /// <summary>
    /// Keeps a caller-supplied data name; KernelGetObject() uses it to copy this object's DataName.
    /// </summary>
    protected CDA_REFERENCE_TO_ANALYSER_RENMEZO(string DataName) : base(DataName) { }
    protected CDA_REFERENCE_TO_ANALYSER_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	: base(od, apartment, pkValue) { }

    /// <summary>
    /// Deserialization constructor; with no fields of its own, everything goes to the base.
    /// </summary>
    protected CDA_REFERENCE_TO_ANALYSER_RENMEZO(System.Runtime.Serialization.SerializationInfo info, 
                 System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
        // Lets the base create objects of this type for a given description, apartment and key.
        return new CDA_REFERENCE_TO_ANALYSER_RENMEZO(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        // Creates a fresh instance with this object's DataName.
        return new CDA_REFERENCE_TO_ANALYSER_RENMEZO(this.DataName);
    }

        // Стереотипные специализации полей
        
        public PriteTra.Common.Fields.GuidField CdaReferenceToAnalyserRenmezoID
        {
            // Read-only access to the key GuidField; its value is set through the field object.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaReferenceToAnalyserRenmezoID]; }
        }

        // Стереотипные ассоциации

            public CDA_ANALYSER_RENMEZO CdaAnalyserRenmezo
            {
                // Returns the referenced analyser, or null when the field's Value is null; a value
                // of another type makes the cast throw.
                get { return (CDA_ANALYSER_RENMEZO)Fields[pCdaAnalyserRenmezo].Value; }
                set { Fields[pCdaAnalyserRenmezo].Value = value; }
            }

            public CDA_LAB_PARAMETER_RENMEZO CdaLabParameterRenmezo
            {
                // Same pattern, on the pCdaLabParameterRenmezo key.
                get { return (CDA_LAB_PARAMETER_RENMEZO)Fields[pCdaLabParameterRenmezo].Value; }
                set { Fields[pCdaLabParameterRenmezo].Value = value; }
            }

            public CDA_LAB_RESEARCH_RENMEZO CdaLabResearchRenmezo
            {
                // Same pattern, on the pCdaLabResearchRenmezo key.
                get { return (CDA_LAB_RESEARCH_RENMEZO)Fields[pCdaLabResearchRenmezo].Value; }
                set { Fields[pCdaLabResearchRenmezo].Value = value; }
            }

            public CDA_LAB_INDICATOR_RENMEZO CdaLabIndicatorRenmezo
            {
                // Separate from CdaLabIndicatorBloodRenmezo below; each uses its own key and type.
                get { return (CDA_LAB_INDICATOR_RENMEZO)Fields[pCdaLabIndicatorRenmezo].Value; }
                set { Fields[pCdaLabIndicatorRenmezo].Value = value; }
            }

            public CDA_LAB_INDICATOR_BLOOD_RENMEZO CdaLabIndicatorBloodRenmezo
            {
                // Reads and writes the pCdaLabIndicatorBloodRenmezo field; the setter assigns the
                // value without checks of its own.
                get { return (CDA_LAB_INDICATOR_BLOOD_RENMEZO)Fields[pCdaLabIndicatorBloodRenmezo].Value; }
                set { Fields[pCdaLabIndicatorBloodRenmezo].Value = value; }
            }


    // Статические методы

        public static new CDA_REFERENCE_TO_ANALYSER_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // No apartment means a global lookup with _Entity and isNew; a given apartment handles
            // the same call itself. Example: GetInstance(false, a) calls
            // a.GetInstance("AKUZ.CDA_REFERENCE_TO_ANALYSER_RENMEZO", false).
            return (CDA_REFERENCE_TO_ANALYSER_RENMEZO)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_REFERENCE_TO_ANALYSER_RENMEZO._Entity, isNew) :
                apartment.GetInstance(CDA_REFERENCE_TO_ANALYSER_RENMEZO._Entity, isNew));
        }

        /// <summary>
        /// Lookup by primary key; a bool argument binds to the isNew overload instead.
        /// </summary>
        public static new CDA_REFERENCE_TO_ANALYSER_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Same branch on apartment as above, with the key passed through.
            return (CDA_REFERENCE_TO_ANALYSER_RENMEZO)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_REFERENCE_TO_ANALYSER_RENMEZO._Entity, primaryKey) :
                apartment.GetInstance(CDA_REFERENCE_TO_ANALYSER_RENMEZO._Entity, primaryKey));
        }
}

//=========================================================================
// Класс CDA_RESCONS_NEWBORN_RENMEZO: Консультации врачей специалистов
//=========================================================================
[System.Serializable]
public class CDA_RESCONS_NEWBORN_RENMEZO : AKUZDataObject
{    // Консультации врачей специалистов
     // Сведения о результатах консультаций врачей специалистов у новорожденного

    public const string aCdaResconsNewbornRenmezoID = "CdaResconsNewbornRenmezoID";
    /// <summary>
    /// Consultation results for a newborn, held in the CdaConsResultAkeneos child list. Unlike
    /// CDA_REFERENCE_DOC_RENMEZO, this class adds no required paths or validation for its list, so
    /// any checks on it come from the base.
    /// </summary>
    public const string pCdaNewbornRenmezo = "CdaNewbornRenmezo";
    /// <summary>
    /// Key of the child collection, read by CdaConsResultAkeneos as a ChildList.
    /// </summary>
    public const string cCdaConsResultAkeneos = "CdaConsResultAkeneos";
    public const string ObjectDescription = "Консультации врачей специалистов (новоржденный)";

    public const string _Entity = "AKUZ.CDA_RESCONS_NEWBORN_RENMEZO";

    /// <summary>
    /// Path steps matching the three name constants above.
    /// </summary>
    public static readonly StepString siaCdaResconsNewbornRenmezoID = new StepString("CdaResconsNewbornRenmezoID");
    public static readonly StepString sipCdaNewbornRenmezo = new StepString("CdaNewbornRenmezo");
    public static readonly StepString sicCdaConsResultAkeneos = new StepString("CdaConsResultAkeneos");

    /// <summary>
    /// The literal equals _Entity; keep them in step.
    /// </summary>
    public CDA_RESCONS_NEWBORN_RENMEZO() : base("AKUZ.CDA_RESCONS_NEWBORN_RENMEZO") { }
    protected CDA_RESCONS_NEWBORN_RENMEZO(string DataName) : base(DataName) { }
    /// <summary>
    /// Forwards description, apartment and key to the base for the three-argument factory.
    /// </summary>
    protected CDA_RESCONS_NEWBORN_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	: base(od, apartment, pkValue) { }

    protected CDA_RESCONS_NEWBORN_RENMEZO(System.Runtime.Serialization.SerializationInfo info, 
                 System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    /// <summary>
    /// Returns this type so objects the base creates expose the typed properties.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
        return new CDA_RESCONS_NEWBORN_RENMEZO(od, apartment, pkValue);
    }

    /// <summary>
    /// Copies only the data name into a new instance.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        return new CDA_RESCONS_NEWBORN_RENMEZO(this.DataName);
    }

        // Стереотипные специализации полей
        
        public PriteTra.Common.Fields.GuidField CdaResconsNewbornRenmezoID
        {
            // Key GuidField, returned as the field object.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaResconsNewbornRenmezoID]; }
        }

        // Стереотипные ассоциации

            public CDA_NEWBORN_RENMEZO CdaNewbornRenmezo
            {
                // Link to the newborn record; null when the field's Value is null.
                get { return (CDA_NEWBORN_RENMEZO)Fields[pCdaNewbornRenmezo].Value; }
                set { Fields[pCdaNewbornRenmezo].Value = value; }
            }


        // Стереотипные ассоциации с источником в EHR типа агрегации

            public PriteTra.Common.Collections.ChildList CdaConsResultAkeneos
            {
                // The field itself is the list; changes to it go straight into this object's
                // fields.
                get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaConsResultAkeneos]; }
            }

    // Статические методы

        public static new CDA_RESCONS_NEWBORN_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Global lookup without an apartment, otherwise through the apartment; the result is
            // cast to this type.
            return (CDA_RESCONS_NEWBORN_RENMEZO)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_RESCONS_NEWBORN_RENMEZO._Entity, isNew) :
                apartment.GetInstance(CDA_RESCONS_NEWBORN_RENMEZO._Entity, isNew));
        }

        /// <summary>
        /// Overload by primary key, taking the same apartment-or-global branch.
        /// </summary>
        public static new CDA_RESCONS_NEWBORN_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            return (CDA_RESCONS_NEWBORN_RENMEZO)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_RESCONS_NEWBORN_RENMEZO._Entity, primaryKey) :
                apartment.GetInstance(CDA_RESCONS_NEWBORN_RENMEZO._Entity, primaryKey));
        }
}

//=========================================================================
// Класс CDA_RESINSTR_NEWBORN_RENMEZO: Результаты инструментальных исследований
//=========================================================================
[System.Serializable]
public class CDA_RESINSTR_NEWBORN_RENMEZO : AKUZDataObject
{    // Результаты инструментальных исследований
     // Сведения о результатах инструментальных исследований у новорожденного

    public const string aCdaResinstrNewbornRenmezoID = "CdaResinstrNewbornRenmezoID";
    /// <summary>
    /// Same shape as CDA_RESCONS_NEWBORN_RENMEZO. Each class declares its own pCdaNewbornRenmezo
    /// constant, so changing one class's name leaves the others untouched.
    /// </summary>
    public const string pCdaNewbornRenmezo = "CdaNewbornRenmezo";
    /// <summary>
    /// Key of the instrumental-research child list; this exact text is the Fields key.
    /// </summary>
    public const string cCdaInstrumentalResearchResinstrAkeneos = "CdaInstrumentalResearchResinstrAkeneos";
    public const string ObjectDescription = "Результаты инструментальных исследований (новорожденный)";

    public const string _Entity = "AKUZ.CDA_RESINSTR_NEWBORN_RENMEZO";

    /// <summary>
    /// Path steps with the same text as the constants above.
    /// </summary>
    public static readonly StepString siaCdaResinstrNewbornRenmezoID = new StepString("CdaResinstrNewbornRenmezoID");
    public static readonly StepString sipCdaNewbornRenmezo = new StepString("CdaNewbornRenmezo");
    public static readonly StepString sicCdaInstrumentalResearchResinstrAkeneos = new StepString("CdaInstrumentalResearchResinstrAkeneos");

    /// <summary>
    /// The literal equals _Entity; changing one alone would give two entity names.
    /// </summary>
    public CDA_RESINSTR_NEWBORN_RENMEZO() : base("AKUZ.CDA_RESINSTR_NEWBORN_RENMEZO") { }
    protected CDA_RESINSTR_NEWBORN_RENMEZO(string DataName) : base(DataName) { }
    protected CDA_RESINSTR_NEWBORN_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	: base(od, apartment, pkValue) { }

    protected CDA_RESINSTR_NEWBORN_RENMEZO(System.Runtime.Serialization.SerializationInfo info, 
                 System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    /// <summary>
    /// Factory override for description, apartment and key; returns this type.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
        return new CDA_RESINSTR_NEWBORN_RENMEZO(od, apartment, pkValue);
    }

    /// <summary>
    /// New instance with the same DataName as this one.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        return new CDA_RESINSTR_NEWBORN_RENMEZO(this.DataName);
    }

        // Стереотипные специализации полей
        
        public PriteTra.Common.Fields.GuidField CdaResinstrNewbornRenmezoID
        {
            // Key GuidField, read-only like the other field getters.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaResinstrNewbornRenmezoID]; }
        }

        // Стереотипные ассоциации

            public CDA_NEWBORN_RENMEZO CdaNewbornRenmezo
            {
                // Same newborn link pattern as in CDA_RESCONS_NEWBORN_RENMEZO, read through this
                // class's own constant.
                get { return (CDA_NEWBORN_RENMEZO)Fields[pCdaNewbornRenmezo].Value; }
                set { Fields[pCdaNewbornRenmezo].Value = value; }
            }


        // Стереотипные ассоциации с источником в EHR типа агрегации

            public PriteTra.Common.Collections.ChildList CdaInstrumentalResearchResinstrAkeneos
            {
                // Child list field returned as a ChildList; there is no validation override here,
                // so any checks on it come from the base.
                get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaInstrumentalResearchResinstrAkeneos]; }
            }

    // Статические методы

        public static new CDA_RESINSTR_NEWBORN_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With an apartment, the apartment resolves the entity; without one, BaseObject does.
            return (CDA_RESINSTR_NEWBORN_RENMEZO)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_RESINSTR_NEWBORN_RENMEZO._Entity, isNew) :
                apartment.GetInstance(CDA_RESINSTR_NEWBORN_RENMEZO._Entity, isNew));
        }

        /// <summary>
        /// Primary-key overload; pass a bool key typed as object so it does not bind to the isNew
        /// overload.
        /// </summary>
        public static new CDA_RESINSTR_NEWBORN_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            return (CDA_RESINSTR_NEWBORN_RENMEZO)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_RESINSTR_NEWBORN_RENMEZO._Entity, primaryKey) :
                apartment.GetInstance(CDA_RESINSTR_NEWBORN_RENMEZO._Entity, primaryKey));
        }
}

//=========================================================================
// Класс CDA_RESLAB_NEWBORN_RENMEZO: Результаты лабораторных исследований
//=========================================================================
[System.Serializable]
public class CDA_RESLAB_NEWBORN_RENMEZO : AKUZDataObject
{    // Результаты лабораторных исследований
     // Сведения о результатах выполнения лабораторных исследований у новорожденного

    public const string aCdaReslabNewbornRenmezoID = "CdaReslabNewbornRenmezoID";
    /// <summary>
    /// The fifth class follows the same layout as the two newborn classes before it, with its own
    /// copy of this key.
    /// </summary>
    public const string pCdaNewbornRenmezo = "CdaNewbornRenmezo";
    /// <summary>
    /// Key of the lab-research child list; the text is used exactly as written when reading Fields.
    /// </summary>
    public const string cCdaLabResearchMatherinityAkeneos = "CdaLabResearchMatherinityAkeneos";
    public const string ObjectDescription = "Результаты лабораторных исследований";

    public const string _Entity = "AKUZ.CDA_RESLAB_NEWBORN_RENMEZO";

    public static readonly StepString siaCdaReslabNewbornRenmezoID = new StepString("CdaReslabNewbornRenmezoID");
    /// <summary>
    /// Step matching pCdaNewbornRenmezo.
    /// </summary>
    public static readonly StepString sipCdaNewbornRenmezo = new StepString("CdaNewbornRenmezo");
    public static readonly StepString sicCdaLabResearchMatherinityAkeneos = new StepString("CdaLabResearchMatherinityAkeneos");

    /// <summary>
    /// The literal equals _Entity, which the factories use.
    /// </summary>
    public CDA_RESLAB_NEWBORN_RENMEZO() : base("AKUZ.CDA_RESLAB_NEWBORN_RENMEZO") { }
    protected CDA_RESLAB_NEWBORN_RENMEZO(string DataName) : base(DataName) { }
    protected CDA_RESLAB_NEWBORN_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	: base(od, apartment, pkValue) { }

    protected CDA_RESLAB_NEWBORN_RENMEZO(System.Runtime.Serialization.SerializationInfo info, 
                 System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    /// <summary>
    /// Returns this type for objects the base binds to a description, apartment and key.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
        return new CDA_RESLAB_NEWBORN_RENMEZO(od, apartment, pkValue);
    }

    /// <summary>
    /// Copies the data name into the new instance.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        return new CDA_RESLAB_NEWBORN_RENMEZO(this.DataName);
    }

        // Стереотипные специализации полей
        
        public PriteTra.Common.Fields.GuidField CdaReslabNewbornRenmezoID
        {
            // Key GuidField of this entity.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaReslabNewbornRenmezoID]; }
        }

        // Стереотипные ассоциации

            public CDA_NEWBORN_RENMEZO CdaNewbornRenmezo
            {
                // Newborn link; a null Value reads as null.
                get { return (CDA_NEWBORN_RENMEZO)Fields[pCdaNewbornRenmezo].Value; }
                set { Fields[pCdaNewbornRenmezo].Value = value; }
            }


        // Стереотипные ассоциации с источником в EHR типа агрегации

            public PriteTra.Common.Collections.ChildList CdaLabResearchMatherinityAkeneos
            {
                // Child list cast from the field itself, not from its Value.
                get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaLabResearchMatherinityAkeneos]; }
            }

    // Статические методы

        public static new CDA_RESLAB_NEWBORN_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Global-or-apartment lookup by entity name and isNew.
            return (CDA_RESLAB_NEWBORN_RENMEZO)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_RESLAB_NEWBORN_RENMEZO._Entity, isNew) :
                apartment.GetInstance(CDA_RESLAB_NEWBORN_RENMEZO._Entity, isNew));
        }

        /// <summary>
        /// Primary-key lookup with the same branch.
        /// </summary>
        public static new CDA_RESLAB_NEWBORN_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            return (CDA_RESLAB_NEWBORN_RENMEZO)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_RESLAB_NEWBORN_RENMEZO._Entity, primaryKey) :
                apartment.GetInstance(CDA_RESLAB_NEWBORN_RENMEZO._Entity, primaryKey));
        }
}

//=========================================================================
// Класс CDA_RESLAB_SERVICE_KAS_RENMEZO: Медицинская услуга
//=========================================================================
[System.Serializable]
public class CDA_RESLAB_SERVICE_KAS_RENMEZO : CDA_SERVICE_KAS_RENMEZO
{    // Медицинская услуга
     // Сведения о медицинской услуге по получению результатов лабораторных исследований

    public const string pCdaStudiedMatInfoNorviNex = "CdaStudiedMatInfoNorviNex";
    /// <summary>
    /// Derives from CDA_SERVICE_KAS_RENMEZO and adds only the studied material association; all
    /// other fields come from the base. Its constructors pass this entity's name, so instances
    /// carry this data name rather than the base's.
    /// </summary>
    public const string ObjectDescription = "Медицинская услуга";

    /// <summary>
    /// Refers to this class's own name, so the static factories below resolve the derived entity
    /// and not the base service.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_RESLAB_SERVICE_KAS_RENMEZO";

    /// <summary>
    /// Path step for the one association this class adds.
    /// </summary>
    public static readonly StepString sipCdaStudiedMatInfoNorviNex = new StepString("CdaStudiedMatInfoNorviNex");

    /// <summary>
    /// Passes this entity's name up through the base's name-taking constructor.
    /// </summary>
    public CDA_RESLAB_SERVICE_KAS_RENMEZO() : base("AKUZ.CDA_RESLAB_SERVICE_KAS_RENMEZO") { }
    /// <summary>
    /// Forwards a given data name to the base unchanged.
    /// </summary>
    protected CDA_RESLAB_SERVICE_KAS_RENMEZO(string DataName) : base(DataName) { }
    protected CDA_RESLAB_SERVICE_KAS_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	: base(od, apartment, pkValue) { }

    /// <summary>
    /// Deserialization constructor; this class adds no fields, so everything goes to the base.
    /// </summary>
    protected CDA_RESLAB_SERVICE_KAS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, 
                 System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    /// <summary>
    /// Overrides the base factories so that created and copied objects stay of this derived type
    /// and not CDA_SERVICE_KAS_RENMEZO.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
        return new CDA_RESLAB_SERVICE_KAS_RENMEZO(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        // Keeps the source object's DataName on the new instance.
        return new CDA_RESLAB_SERVICE_KAS_RENMEZO(this.DataName);
    }

        // Стереотипные ассоциации

            public CDA_STUDIED_MAT_INFO_KAS_RENMEZO CdaStudiedMatInfoNorviNex
            {
                // Studied-material reference added by this subclass; null when the field holds no
                // value.
                get { return (CDA_STUDIED_MAT_INFO_KAS_RENMEZO)Fields[pCdaStudiedMatInfoNorviNex].Value; }
                set { Fields[pCdaStudiedMatInfoNorviNex].Value = value; }
            }


    // Статические методы

        public static new CDA_RESLAB_SERVICE_KAS_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Uses this class's _Entity, so the global or apartment lookup yields the derived
            // entity, cast to this type.
            return (CDA_RESLAB_SERVICE_KAS_RENMEZO)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_RESLAB_SERVICE_KAS_RENMEZO._Entity, isNew) :
                apartment.GetInstance(CDA_RESLAB_SERVICE_KAS_RENMEZO._Entity, isNew));
        }

        /// <summary>
        /// Primary-key overload, hidden by new over the inherited one so callers get the derived
        /// type.
        /// </summary>
        public static new CDA_RESLAB_SERVICE_KAS_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            return (CDA_RESLAB_SERVICE_KAS_RENMEZO)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_RESLAB_SERVICE_KAS_RENMEZO._Entity, primaryKey) :
                apartment.GetInstance(CDA_RESLAB_SERVICE_KAS_RENMEZO._Entity, primaryKey));
        }
}

//=========================================================================
// Класс CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK: Результат выезда выездной брингады
//=========================================================================
[System.Serializable]
public class CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK : AKUZDataObject
{    // Результат выезда выездной брингады

    /// <summary>
    /// The key text does not follow the class name; properties and Fields are tied by this
    /// constant.
    /// </summary>
    public const string aCdaResultActionTeamNorviNexLinkID = "CdaResultActionTeamNorviNexLinkID";
    /// <summary>
    /// Key of the EhrRus8bp21mthth association.
    /// </summary>
    public const string pEhrRus8bp21mthth = "EhrRus8bp21mthth";
    /// <summary>
    /// Key of the link to the visiting-team actions record.
    /// </summary>
    public const string pCdaVisitingTeamActionsRenmezo = "CdaVisitingTeamActionsRenmezo";
    public const string ObjectDescription = "Результат выезда выездной брингады";

    /// <summary>
    /// Must keep the same text as the literal in the parameterless constructor.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK";

    /// <summary>
    /// Path steps matching the three name constants.
    /// </summary>
    public static readonly StepString siaCdaResultActionTeamNorviNexLinkID = new StepString("CdaResultActionTeamNorviNexLinkID");
    public static readonly StepString sipEhrRus8bp21mthth = new StepString("EhrRus8bp21mthth");
    public static readonly StepString sipCdaVisitingTeamActionsRenmezo = new StepString("CdaVisitingTeamActionsRenmezo");

    /// <summary>
    /// Passes the entity name literal to the base.
    /// </summary>
    public CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK() : base("AKUZ.CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK") { }
    protected CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK(string DataName) : base(DataName) { }
    protected CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	: base(od, apartment, pkValue) { }

    protected CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK(System.Runtime.Serialization.SerializationInfo info, 
                 System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
        // Lets the base create this type for a description, apartment and key.
        return new CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK(od, apartment, pkValue);
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        // New instance with this object's data name.
        return new CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK(this.DataName);
    }

        // Стереотипные специализации полей
        
        public PriteTra.Common.Fields.GuidField CdaResultActionTeamNorviNexLinkID
        {
            // Key GuidField under the aCdaResultActionTeamNorviNexLinkID key.
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaResultActionTeamNorviNexLinkID]; }
        }

        // Стереотипные ассоциации

            public EHR.Entities.EHR_RUS_8BP21MTHTH EhrRus8bp21mthth
            {
                // Reads the association's Value with a cast to that type; a null Value gives null.
                get { return (EHR.Entities.EHR_RUS_8BP21MTHTH)Fields[pEhrRus8bp21mthth].Value; }
                set { Fields[pEhrRus8bp21mthth].Value = value; }
            }

            public CDA_VISITING_TEAM_ACTIONS_RENMEZO CdaVisitingTeamActionsRenmezo
            {
                // Reference to the visiting-team actions record; the setter writes the field's
                // Value directly.
                get { return (CDA_VISITING_TEAM_ACTIONS_RENMEZO)Fields[pCdaVisitingTeamActionsRenmezo].Value; }
                set { Fields[pCdaVisitingTeamActionsRenmezo].Value = value; }
            }


    // Статические методы

        public static new CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Factory by isNew; no apartment means a global lookup.
            return (CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK._Entity, isNew) :
                apartment.GetInstance(CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK._Entity, isNew));
        }

        /// <summary>
        /// Factory by primary key; a bool argument binds to the isNew overload instead.
        /// </summary>
        public static new CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            return (CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK)(apartment == null ?
                PriteTra.Common.BaseObject.GetInstance(CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK._Entity, primaryKey) :
                apartment.GetInstance(CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK._Entity, primaryKey));
        }
}

} // end namespace AKUZ.Entities
