/*
 * Defines the preliminary pathoanatomical diagnosis section as a data object. It links to an
 * autopsy document and holds three child lists of diagnosis records. On initialization it looks up
 * one EHR_RUS_APKE6AR2V5 record and assigns it as the default EhrRusApke6ar2v5 link. For
 * validation contexts, GetRequiredAttributes adds each child entity's required attributes under
 * its collection path. InternalValidate then demands at least one entry in
 * CdaPathanatdgnMainPathAutopsys and checks the other two lists only when they hold entries.
 * Instances come from the static GetInstance overloads, which use an Apartment when one is
 * supplied.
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
    public class CDA_SECTION_PATHANATDGN_PATH_AUTOPSY : AKUZDataObject
    {
/// <summary>
/// IDфиксированного свойства CdaSectionPathanatdgnPathAutopsyID
/// </summary>
public const string aCdaSectionPathanatdgnPathAutopsyID = "CdaSectionPathanatdgnPathAutopsyID";
/// <summary>
/// Each string constant names an entry in Fields, and the StepString beside it spells the same name
/// in the form used as a path lexem or error key. GetRequiredAttributes and InternalValidate use it
/// that way.
/// </summary>
public static readonly StepString siaCdaSectionPathanatdgnPathAutopsyID = new StepString("CdaSectionPathanatdgnPathAutopsyID");
/// <summary>
/// IDсвойства EhrRusApke6ar2v5
/// </summary>
public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
public static readonly StepString sipEhrRusApke6ar2v5 = new StepString("EhrRusApke6ar2v5");
/// <summary>
/// IDсвойства CdaDocumentPathoanatomicAutopsy
/// </summary>
public const string pCdaDocumentPathoanatomicAutopsy = "CdaDocumentPathoanatomicAutopsy";
public static readonly StepString sipCdaDocumentPathoanatomicAutopsy = new StepString("CdaDocumentPathoanatomicAutopsy");
/// <summary>
/// IDколлекции CdaPathanatdgnMainPathAutopsys
/// </summary>
public const string cCdaPathanatdgnMainPathAutopsys = "CdaPathanatdgnMainPathAutopsys";
public static readonly StepString sicCdaPathanatdgnMainPathAutopsys = new StepString("CdaPathanatdgnMainPathAutopsys");
/// <summary>
/// IDколлекции CdaPathanatdgnConPathAutopsys
/// </summary>
public const string cCdaPathanatdgnConPathAutopsys = "CdaPathanatdgnConPathAutopsys";
public static readonly StepString sicCdaPathanatdgnConPathAutopsys = new StepString("CdaPathanatdgnConPathAutopsys");
/// <summary>
/// IDколлекции CdaPathanatdgnComlPathAutopsys
/// </summary>
public const string cCdaPathanatdgnComlPathAutopsys = "CdaPathanatdgnComlPathAutopsys";
public static readonly StepString sicCdaPathanatdgnComlPathAutopsys = new StepString("CdaPathanatdgnComlPathAutopsys");

public const string ObjectDescription = "Патолого-анатомический диагноз (предварительный)";
/// <summary>
/// _Entity repeats the name the public constructor passes to the base, and both GetInstance
/// overloads request this type by it.
/// </summary>
public const string _Entity = "AKUZ.CDA_SECTION_PATHANATDGN_PATH_AUTOPSY";

		
        /// <summary>
        /// Public parameterless constructor; it binds the object to the same entity name held in
        /// _Entity.
        /// </summary>
        public CDA_SECTION_PATHANATDGN_PATH_AUTOPSY() : base("AKUZ.CDA_SECTION_PATHANATDGN_PATH_AUTOPSY")
        {
        }

        protected CDA_SECTION_PATHANATDGN_PATH_AUTOPSY(string DataName) : base(DataName)
        {
        }
        protected CDA_SECTION_PATHANATDGN_PATH_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        protected CDA_SECTION_PATHANATDGN_PATH_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Both KernelGetObject overrides build this concrete class through the protected
        /// constructors. This one works from a description, an apartment and a primary key; the
        /// other works from DataName alone.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATHANATDGN_PATH_AUTOPSY(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATHANATDGN_PATH_AUTOPSY(DataName);
        }

        /// <summary>
        /// Значение свойства CdaSectionPathanatdgnPathAutopsyID
        /// </summary>
        public GuidField CdaSectionPathanatdgnPathAutopsyID
        {
            // Returns the GuidField object itself, not its value, so callers read and write the
            // identifier through the field.
            get { return (GuidField)Fields[aCdaSectionPathanatdgnPathAutopsyID]; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
        {
            // The getter casts the stored value, so a null value comes back as null and a value of
            // another type throws InvalidCastException. The setter writes straight into the
            // field's Value.
            get { return (EHR.Entities.EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value; }
            set { Fields[pEhrRusApke6ar2v5].Value = value; }
        }
        public AKUZ.Entities.CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY CdaDocumentPathoanatomicAutopsy
        {
            get { return (AKUZ.Entities.CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY)Fields[pCdaDocumentPathoanatomicAutopsy].Value; }
            set { Fields[pCdaDocumentPathoanatomicAutopsy].Value = value; }
        }
        public PriteTra.Common.Collections.ChildList CdaPathanatdgnMainPathAutopsys
        {
            // The ChildList is the field itself, and its Count is what InternalValidate tests for
            // this collection and the two below.
            get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaPathanatdgnMainPathAutopsys]; }
        }
        public PriteTra.Common.Collections.ChildList CdaPathanatdgnConPathAutopsys
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaPathanatdgnConPathAutopsys]; }
        }
        public PriteTra.Common.Collections.ChildList CdaPathanatdgnComlPathAutopsys
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaPathanatdgnComlPathAutopsys]; }
        }

        /// <summary>
        /// With no apartment the inherited static GetInstance is called, otherwise the apartment's
        /// own; isNew defaults to true. The explicit cast throws if the returned object is not this
        /// type.
        /// </summary>
        public static CDA_SECTION_PATHANATDGN_PATH_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
                return (CDA_SECTION_PATHANATDGN_PATH_AUTOPSY)GetInstance(_Entity, isNew);
            return (CDA_SECTION_PATHANATDGN_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as the overload above, but an existing object is requested by primary key.
        /// </summary>
        public static CDA_SECTION_PATHANATDGN_PATH_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PATHANATDGN_PATH_AUTOPSY)GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_PATHANATDGN_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            // The base runs first, and the default link below is applied on top of whatever it
            // sets.
            base.Initialize();

            // Looks up EHR_RUS_APKE6AR2V5 records whose siaIdEHR equals the constant 41. The query
            // runs on every initialization of this object.
            Query qEhrRusApke6ar2v5 = new Query(EHR.Entities.EHR_RUS_APKE6AR2V5._Entity);
            qEhrRusApke6ar2v5.Condition = new Criterion(EHR.Entities.EHR_RUS_APKE6AR2V5.siaIdEHR, new ConstOperand(41));
            QueryResult qrEhrRusApke6ar2v5 = qEhrRusApke6ar2v5.Run();

            // With no match the link is left as it is. With several matches only the first row is
            // used, and if that row is not an EHR_RUS_APKE6AR2V5 the as-cast yields null and
            // nothing is assigned.
            if(qrEhrRusApke6ar2v5.Count > 0)
            {
                EHR.Entities.EHR_RUS_APKE6AR2V5 defEhrRusApke6ar2v5 = qrEhrRusApke6ar2v5[0] as EHR.Entities.EHR_RUS_APKE6AR2V5;
                if (defEhrRusApke6ar2v5 != null)
                {
                    EhrRusApke6ar2v5 = defEhrRusApke6ar2v5;
                }
            }
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection list = base.GetRequiredAttributes(context);

            // Child requirements are added only for validation contexts; every other context gets
            // the base list unchanged.
            if (context is PriteTra.ValidationContext)
            {
                // Nests the required attributes of each child entity type under the path of the
                // collection that holds it, one call per child list.
                list.GetCollection(sicCdaPathanatdgnMainPathAutopsys).Add(
                    GetRequiredAttributes(CDA_PATHANATDGN_MAIN_PATH_AUTOPSY._Entity, context));
                list.GetCollection(sicCdaPathanatdgnConPathAutopsys).Add(
                    GetRequiredAttributes(CDA_PATHANATDGN_CON_PATH_AUTOPSY._Entity, context));
                list.GetCollection(sicCdaPathanatdgnComlPathAutopsys).Add(
                    GetRequiredAttributes(CDA_PATHANATDGN_COML_PATH_AUTOPSY._Entity, context));
            }

            return list;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

            // The main diagnosis list is mandatory. When it is empty, the required-field message
            // is recorded against that collection and item validation is skipped; when it has
            // entries, they go to the inherited Validate with the same result collection.
            if (CdaPathanatdgnMainPathAutopsys.Count == 0)
            {
                result[this, sicCdaPathanatdgnMainPathAutopsys] = "Обязательное поле";
            }
            else
            {
                Validate(context, sicCdaPathanatdgnMainPathAutopsys, result);
            }
            // The concomitant and complication lists are optional: an empty list adds no error,
            // and items are validated only when present.
            if (CdaPathanatdgnConPathAutopsys.Count > 0)
            {
                Validate(context, sicCdaPathanatdgnConPathAutopsys, result);
            }
            if (CdaPathanatdgnComlPathAutopsys.Count > 0)
            {
                Validate(context, sicCdaPathanatdgnComlPathAutopsys, result);
            }

            return result;
        }

    }
}
