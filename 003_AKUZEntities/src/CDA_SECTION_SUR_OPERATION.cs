/*
 * Defines the surgical operation section entity as named fields in the inherited Fields store:
 * description, start and end date-time, protocol number, outcome and a GUID key, plus two settable
 * references and seven child lists of links. Each member is a name constant, a static StepString
 * path built from it, and a property that looks the field up by that name and casts it. Objects
 * come from GetInstance, either by a new-object flag or by primary key, and from a given Apartment
 * or from BaseObject when none is passed. The class overrides neither initialization nor
 * validation, so both come entirely from the base.
 */
using System;
using System.ComponentModel;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;
namespace AKUZ.Entities
{
    /// <summary>
    /// Секция хирургического вмешательства
    /// AKUZ.CDA_SECTION_SUR_OPERATION
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_SUR_OPERATION : AKUZDataObject
    {
        /// <summary>Описание операции</summary>
        public const string aDescription = "Description";
        /// <summary>
        /// The property returns the field object rather than its text. The cast throws
        /// InvalidCastException if Fields holds another field class under this name.
        /// </summary>
        public PriteTra.Common.Fields.StringField Description { get { return (PriteTra.Common.Fields.StringField)Fields[aDescription]; } }
        /// <summary>
        /// Static path built once from the same constant, shared by all instances.
        /// </summary>
        public static readonly StepString siaDescription = new StepString(aDescription);
        /// <summary>Дата, время начала операции</summary>
        public const string aOperationStartDateTime = "OperationStartDateTime";
        /// <summary>
        /// Start and end are separate fields; this class does not compare them.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField OperationStartDateTime { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aOperationStartDateTime]; } }
        public static readonly StepString siaOperationStartDateTime = new StepString(aOperationStartDateTime);
        /// <summary>Дата, время окончания операции</summary>
        public const string aOperationEndDateTime = "OperationEndDateTime";
        public PriteTra.Common.Fields.DateTimeField OperationEndDateTime { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aOperationEndDateTime]; } }
        public static readonly StepString siaOperationEndDateTime = new StepString(aOperationEndDateTime);
        /// <summary>Номер протокола операции</summary>
        public const string aProtocolNumber = "ProtocolNumber";
        public PriteTra.Common.Fields.StringField ProtocolNumber { get { return (PriteTra.Common.Fields.StringField)Fields[aProtocolNumber]; } }
        public static readonly StepString siaProtocolNumber = new StepString(aProtocolNumber);
        /// <summary>Исход операции</summary>
        public const string aOperationResult = "OperationResult";
        /// <summary>
        /// The outcome is stored as a plain string field, not as a reference to another entity.
        /// </summary>
        public PriteTra.Common.Fields.StringField OperationResult { get { return (PriteTra.Common.Fields.StringField)Fields[aOperationResult]; } }
        public static readonly StepString siaOperationResult = new StepString(aOperationResult);
        /// <summary>Первичный ключ</summary>
        public const string aCdaSectionSurOperationID = "CdaSectionSurOperationID";
        /// <summary>
        /// GUID primary key; GetInstance(object primaryKey) looks objects up by a value of this
        /// key.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionSurOperationID { get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionSurOperationID]; } }
        public static readonly StepString siaCdaSectionSurOperationID = new StepString(aCdaSectionSurOperationID);
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
        /// <summary>
        /// Reference properties expose the field's Value: the getter casts it, so null stays null
        /// and a value of another type throws InvalidCastException, and the setter assigns the
        /// object directly.
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb { get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; } set { Fields[pEhrRus5p7qt9v2nb].Value=value; } }
        public const string pCdaSurOperationDocument = "CdaSurOperationDocument";
        public static readonly StepString sipCdaSurOperationDocument = new StepString(pCdaSurOperationDocument);
        /// <summary>
        /// Unlike CDA_SECTION_SUR_LINKED_DOCS, nothing in this class requires this reference to be
        /// set.
        /// </summary>
        public CDA_SUR_OPERATION_DOCUMENT CdaSurOperationDocument { get { return (CDA_SUR_OPERATION_DOCUMENT)Fields[pCdaSurOperationDocument].Value; } set { Fields[pCdaSurOperationDocument].Value=value; } }
        public const string cCdaSurOperationGroupLinks = "CdaSurOperationGroupLinks";
        public static readonly StepString sicCdaSurOperationGroupLinks = new StepString(cCdaSurOperationGroupLinks);
        /// <summary>
        /// The seven link lists from here down are plain ChildList fields. This class adds none of
        /// them to required attributes and validates none of them itself.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSurOperationGroupLinks { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurOperationGroupLinks]; } }
        public const string cCdaSurOperationImplantLinks = "CdaSurOperationImplantLinks";
        public static readonly StepString sicCdaSurOperationImplantLinks = new StepString(cCdaSurOperationImplantLinks);
        public PriteTra.Common.Collections.ChildList CdaSurOperationImplantLinks { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurOperationImplantLinks]; } }
        public const string cCdaSurOperationIntraCompLinks = "CdaSurOperationIntraCompLinks";
        public static readonly StepString sicCdaSurOperationIntraCompLinks = new StepString(cCdaSurOperationIntraCompLinks);
        public PriteTra.Common.Collections.ChildList CdaSurOperationIntraCompLinks { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurOperationIntraCompLinks]; } }
        public const string cCdaSurOperationIntraMkbLinks = "CdaSurOperationIntraMkbLinks";
        public static readonly StepString sicCdaSurOperationIntraMkbLinks = new StepString(cCdaSurOperationIntraMkbLinks);
        public PriteTra.Common.Collections.ChildList CdaSurOperationIntraMkbLinks { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurOperationIntraMkbLinks]; } }
        public const string cCdaSurOperationAnesthesiaLinks = "CdaSurOperationAnesthesiaLinks";
        public static readonly StepString sicCdaSurOperationAnesthesiaLinks = new StepString(cCdaSurOperationAnesthesiaLinks);
        public PriteTra.Common.Collections.ChildList CdaSurOperationAnesthesiaLinks { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurOperationAnesthesiaLinks]; } }
        public const string cCdaSurOperationServiceLinks = "CdaSurOperationServiceLinks";
        public static readonly StepString sicCdaSurOperationServiceLinks = new StepString(cCdaSurOperationServiceLinks);
        public PriteTra.Common.Collections.ChildList CdaSurOperationServiceLinks { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurOperationServiceLinks]; } }
        public const string cCdaSurOperationEquipmentLinks = "CdaSurOperationEquipmentLinks";
        public static readonly StepString sicCdaSurOperationEquipmentLinks = new StepString(cCdaSurOperationEquipmentLinks);
        public PriteTra.Common.Collections.ChildList CdaSurOperationEquipmentLinks { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaSurOperationEquipmentLinks]; } }
        public const string ObjectDescription = "Секция хирургического вмешательства";
        /// <summary>
        /// The parameterless constructor and both GetInstance lookups address the entity through
        /// this string.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_SUR_OPERATION";
    	/// <summary>
    	/// Public construction always passes _Entity as the data name.
    	/// </summary>
    	public CDA_SECTION_SUR_OPERATION() : this(_Entity){}
    	/// <summary>
    	/// Lets a derived class supply its own data name to the base.
    	/// </summary>
    	protected CDA_SECTION_SUR_OPERATION(string DataName) : base(DataName){}
    	/// <summary>
    	/// Used by KernelGetObject when the base builds an object from a description, an apartment
    	/// and a key value.
    	/// </summary>
    	protected CDA_SECTION_SUR_OPERATION(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
    	/// <summary>
    	/// Deserialization constructor; it passes the stored state to the base unchanged.
    	/// </summary>
    	protected CDA_SECTION_SUR_OPERATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
        /// <summary>
        /// Factory override, so objects the base creates come back as CDA_SECTION_SUR_OPERATION.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue){return new CDA_SECTION_SUR_OPERATION(od, apartment, pkValue);}
        /// <summary>
        /// Creates a blank instance under this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(){return new CDA_SECTION_SUR_OPERATION(DataName);}
        /// <summary>
        /// GetInstance() means isNew = true with no apartment, so the call goes to
        /// BaseObject.GetInstance("AKUZ.CDA_SECTION_SUR_OPERATION", true). The result is cast to
        /// this class, and an object of another class throws InvalidCastException.
        /// </summary>
        public static CDA_SECTION_SUR_OPERATION GetInstance(bool isNew=true, Apartment apartment = null){if(apartment==null) return (CDA_SECTION_SUR_OPERATION)BaseObject.GetInstance(_Entity, isNew); return (CDA_SECTION_SUR_OPERATION)apartment.GetInstance(_Entity, isNew);}
        /// <summary>
        /// A bool argument picks the overload above. Any other value, such as a Guid key, lands
        /// here and is passed on as an object.
        /// </summary>
        public static CDA_SECTION_SUR_OPERATION GetInstance(object primaryKey, Apartment apartment = null){if(apartment==null) return (CDA_SECTION_SUR_OPERATION)BaseObject.GetInstance(_Entity, primaryKey); return (CDA_SECTION_SUR_OPERATION)apartment.GetInstance(_Entity, primaryKey);}
    }
}
