/*
 * Defines the entity for an emergency notice of acute chemical poisoning, a CDA document stored
 * under the entity name in _Entity. Its properties read and write values in the inherited Fields
 * collection by name and cast them to typed sections. Instances come from the static GetInstance
 * overloads, either through the base lookup or through a given Apartment. Validation has two
 * parts: GetRequiredAttributes reports the docinfo and diagnosis sections as required only for a
 * ValidationContext, and InternalValidate adds an error for each of the two that is unset.
 * CdaSectionsPaths lists all three sections, including the death section, and caches the list per
 * instance.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Transactions;

using ICSharpCode.SharpZipLib.Zip;



using VCLib.Expressions;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;



namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_DOCUMENT_CHEMICAL_POISONING : CDA_DOCUMENT
    {
        /// <summary>
        /// Path forms of the name constants below, used as keys for GetAttribute, for the
        /// validation error index and for the section path lists, so each must wrap the same name
        /// as its constant.
        /// </summary>
        public static new readonly StepString siaCdaDocumentChemicalPoisoningID = new StepString(aCdaDocumentChemicalPoisoningID);
        public static new readonly StepString sipCardNote = new StepString(pCardNote);
        public static new readonly StepString silCdaSectionDocinfoChemicalPoisoning = new StepString(lCdaSectionDocinfoChemicalPoisoning);
        public static new readonly StepString silCdaSectionDgnChemicalPoisoning = new StepString(lCdaSectionDgnChemicalPoisoning);
        public static new readonly StepString silCdaSectionDeathChemPoison = new StepString(lCdaSectionDeathChemPoison);

        /// <summary>
        /// Names under which each value is stored in Fields; the properties below index Fields with
        /// these, so renaming one changes which stored field is read and written.
        /// </summary>
        public new const string aCdaDocumentChemicalPoisoningID = "CdaDocumentChemicalPoisoningID";
        public new const string pCardNote = "CardNote";
        public new const string lCdaSectionDocinfoChemicalPoisoning = "CdaSectionDocinfoChemicalPoisoning";
        public new const string lCdaSectionDgnChemicalPoisoning = "CdaSectionDgnChemicalPoisoning";
        public new const string lCdaSectionDeathChemPoison = "CdaSectionDeathChemPoison";

        public new const string ObjectDescription = "Экстренное извещение о случае острого отравления химической этиологии";
        /// <summary>
        /// Passed to the public constructor and to every GetInstance lookup in this class; the
        /// lookup must yield this type for that name, or the casts in GetInstance throw
        /// InvalidCastException.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_DOCUMENT_CHEMICAL_POISONING";



        public CDA_DOCUMENT_CHEMICAL_POISONING()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Used by KernelGetObject() to make an empty object with the current instance's DataName,
        /// which a subclass may set to a name other than _Entity.
        /// </summary>
        protected CDA_DOCUMENT_CHEMICAL_POISONING(string DataName)
            : base(DataName)
        {
        }

        protected CDA_DOCUMENT_CHEMICAL_POISONING(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; it only forwards to the base, so all field state is
        /// restored there.
        /// </summary>
        protected CDA_DOCUMENT_CHEMICAL_POISONING(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Overridden so that when the base builds an object from a description, apartment and key,
        /// it gets this concrete type and not the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DOCUMENT_CHEMICAL_POISONING(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_DOCUMENT_CHEMICAL_POISONING(DataName);
        }

        /// <summary>
        /// Returns the field object itself, not its value, so callers read and set the Guid through
        /// the field.
        /// </summary>
        public GuidField CdaDocumentChemicalPoisoningID { get { return (GuidField)Fields[aCdaDocumentChemicalPoisoningID]; } }

        /// <summary>
        /// Each reference property casts the stored value, so a stored value of another type makes
        /// the getter throw InvalidCastException; the setter writes the given value into the same
        /// field.
        /// </summary>
        public CN_CDA_DOCUMENT_CHEMICAL_POISONING CardNote { get { return (CN_CDA_DOCUMENT_CHEMICAL_POISONING)Fields[pCardNote].Value; } set { Fields[pCardNote].Value = value; } }

        public CDA_SECTION_DOCINFO_CHEMICAL_POISONING CdaSectionDocinfoChemicalPoisoning { get { return (CDA_SECTION_DOCINFO_CHEMICAL_POISONING)Fields[lCdaSectionDocinfoChemicalPoisoning].Value; } set { Fields[lCdaSectionDocinfoChemicalPoisoning].Value = value; } }

        public CDA_SECTION_DGN_CHEMICAL_POISONING CdaSectionDgnChemicalPoisoning { get { return (CDA_SECTION_DGN_CHEMICAL_POISONING)Fields[lCdaSectionDgnChemicalPoisoning].Value; } set { Fields[lCdaSectionDgnChemicalPoisoning].Value = value; } }

        public CDA_SECTION_DEATH_CHEM_POISON CdaSectionDeathChemPoison { get { return (CDA_SECTION_DEATH_CHEM_POISON)Fields[lCdaSectionDeathChemPoison].Value; } set { Fields[lCdaSectionDeathChemPoison].Value = value; } }

        public static new CDA_DOCUMENT_CHEMICAL_POISONING GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the base static lookup is used; otherwise the call goes through
            // the given apartment.
            return (apartment == null) ? (CDA_DOCUMENT_CHEMICAL_POISONING)GetInstance(_Entity, isNew) : (CDA_DOCUMENT_CHEMICAL_POISONING)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same apartment rule as above, but the instance is looked up by primary key.
        /// </summary>
        public static new CDA_DOCUMENT_CHEMICAL_POISONING GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (apartment == null) ? (CDA_DOCUMENT_CHEMICAL_POISONING)GetInstance(_Entity, primaryKey) : (CDA_DOCUMENT_CHEMICAL_POISONING)apartment.GetInstance(_Entity, primaryKey);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            // Sections are added only when the context is a validation; any other
            // RequiredAttributeContext gets just the base paths, and the death section is never
            // added.
            ValidationContext vc = context as ValidationContext;
            if (vc != null)
            {
                paths.Add(silCdaSectionDocinfoChemicalPoisoning);
                paths.Add(silCdaSectionDgnChemicalPoisoning);
            }

            return paths;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // Each unset section records its own message under this object and that path, on top
            // of whatever the base validation already reported; the death section is not checked,
            // so it stays optional.
            if (GetAttribute(silCdaSectionDocinfoChemicalPoisoning) == null) errors[this, silCdaSectionDocinfoChemicalPoisoning] = "Секция \"Сведения о документе\" обязательна к заполнению";

            if (GetAttribute(silCdaSectionDgnChemicalPoisoning) == null) errors[this, silCdaSectionDgnChemicalPoisoning] = "Секция \"Диагнозы\" обязательна к заполнению";

            return errors;
        }

        public override PathsList CdaSectionsPaths
        {
            get
            {
                // Built on first read and stored in the inherited cdaSectionsPaths field, so later
                // reads on the same instance return the same list; the order of the Add calls is
                // the order of the sections.
                if (cdaSectionsPaths == null)
                {
                    CDA_DOCUMENT_CHEMICAL_POISONING o = this;

                    var l = new PathsList();

                    l.Add(silCdaSectionDocinfoChemicalPoisoning);
                    l.Add(silCdaSectionDgnChemicalPoisoning);
                    l.Add(silCdaSectionDeathChemPoison);

                    o.cdaSectionsPaths = l;
                }
                return cdaSectionsPaths;
            }
        }
    }
}
