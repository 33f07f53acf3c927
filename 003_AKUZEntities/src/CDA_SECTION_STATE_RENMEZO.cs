/*
 * Maps the patient-condition section onto the PriteTra object model: a text field for complaints,
 * an integer for blood-loss volume, a GUID key and three references. Each property reads its value
 * from the inherited Fields collection by the matching name constant. The constant and its
 * StepString spell the same name. Instances come from the static GetInstance methods, which ask
 * the given Apartment, or BaseObject when none is passed, for the entity name and cast the result.
 * The kernel builds objects of this type through the KernelGetObject overrides.
 */
using System; 
using System.Data.SqlTypes;
using PriteTra;
using PriteTra.Common; 
using PriteTra.Entities;
using PriteTra.Expression; 
using PriteTra.Description; 
using PriteTra.Common.Fields;
using PriteTra.Common.Collections; 
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	#region CDA_SECTION_STATE_RENMEZO

	/// <summary>
	/// Patient-condition section of a document, linked to a CDA_KAS_RENMEZO record. It adds no
	/// required fields and no validation of its own beyond the base class.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_STATE_RENMEZO : AKUZDataObject 
	{
		#region Имена полей
		
		/// <summary>
		/// Names prefixed a address field objects in Fields, and their properties return the field
		/// wrapper itself, so callers read and write values through that wrapper.
		/// </summary>
		public const string aComplaints="Complaints";
        public const string aBloodLossVolume = "BloodLossVolume";
        public const string aCdaSectionStateRenmezoID = "CdaSectionStateRenmezoID";
        /// <summary>
        /// Names prefixed p address reference fields, and their properties unwrap
        /// Fields[name].Value and cast it to the linked entity type.
        /// </summary>
        public const string pEhrRusC42010 = "EhrRusC42010";
        public const string pEhrRusVrs365 = "EhrRusVrs365";
        public const string pCdaNorviNex = "CdaNorviNex";
		#endregion 
		#region Имена фабричных методов
		#endregion 
		#region Имена подчиненных объектов list-свойств
		#endregion 
		#region Имена смысловых сообщений

		#endregion
		#region Описание объекта

		/// <summary>
		/// Human-readable caption of the entity, in Russian; this class only declares it.
		/// </summary>
		public const string ObjectDescription =  "Состояние пациента";

		#endregion

		#region Private private_fields
		#endregion
		
		#region Construction and Initialization

		/// <summary>
		/// Entity name passed to the base constructor and to both GetInstance overloads, so every
		/// creation path depends on this exact string.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_STATE_RENMEZO";
		public CDA_SECTION_STATE_RENMEZO() : base(_Entity) {}
		/// <summary>
		/// Lets a derived entity pass its own name instead of _Entity; KernelGetObject() forwards
		/// the current DataName through here.
		/// </summary>
		protected CDA_SECTION_STATE_RENMEZO(string DataName) : base(DataName) {}
		#region unknown constructors
		protected CDA_SECTION_STATE_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
	
		/// <summary>
		/// Restores state through the base serialization constructor; this class declares no
		/// instance fields of its own to restore.
		/// </summary>
		protected CDA_SECTION_STATE_RENMEZO(SerializationInfo info,StreamingContext context) : base(info,context) 
		{			
		}
		#endregion

		#region unknown KernelGetObject functions
		/// <summary>
		/// Lets the kernel build this concrete type, so objects it creates or loads can be cast to
		/// CDA_SECTION_STATE_RENMEZO.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_STATE_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Rebuilds the object under the current DataName rather than _Entity, so an instance
		/// created under another entity name keeps that name in the new object.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_STATE_RENMEZO(DataName);
		}
		#endregion
		#endregion

		#region Properties

		/// <summary>
		/// The cast assumes the description registers this field type under the name; a different
		/// field type makes the cast throw InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.StringField Complaints{get{return (PriteTra.Common.Fields.StringField)Fields[aComplaints];}}
		public PriteTra.Common.Fields.IntField BloodLossVolume{get{return (PriteTra.Common.Fields.IntField)Fields[aBloodLossVolume];}}
		public PriteTra.Common.Fields.GuidField CdaSectionStateRenmezoID{get{return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionStateRenmezoID];}}
        /// <summary>
        /// A null Value reads back as null, while a Value of another type throws on the cast; the
        /// setter stores the object it is given.
        /// </summary>
        public EHR.Entities.EHR_RUS_C42010 EhrRusC42010 { get { return (EHR.Entities.EHR_RUS_C42010)Fields[pEhrRusC42010].Value; } set { Fields[pEhrRusC42010].Value = value; } }
        public EHR.Entities.EHR_RUS_VRS365 EhrRusVrs365 { get { return (EHR.Entities.EHR_RUS_VRS365)Fields[pEhrRusVrs365].Value; } set { Fields[pEhrRusVrs365].Value = value; } }
        public AKUZ.Entities.CDA_KAS_RENMEZO CdaNorviNex { get { return (AKUZ.Entities.CDA_KAS_RENMEZO)Fields[pCdaNorviNex].Value; } set { Fields[pCdaNorviNex].Value = value; } }
	
        /// <summary>
        /// isNew is passed through unchanged; with no Apartment the static BaseObject factory is
        /// used instead of the apartment's own.
        /// </summary>
        static public CDA_SECTION_STATE_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_STATE_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_STATE_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as the isNew overload, but the lookup is by primary key.
        /// </summary>
        static public CDA_SECTION_STATE_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_STATE_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_STATE_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion
		
		#region strongly typed strings
		#region similar strongly typed strings

		/// <summary>
		/// Path objects holding the same names as the constants above; when a field is renamed,
		/// both spellings must change together.
		/// </summary>
		public static readonly StepString siaComplaints = new StepString("Complaints");
        public static readonly StepString siaBloodLossVolume = new StepString("BloodLossVolume");
        public static readonly StepString siaCdaSectionStateRenmezoID = new StepString("CdaSectionStateRenmezoID");
        public static readonly StepString sipEhrRusC42010 = new StepString("EhrRusC42010");
        public static readonly StepString sipEhrRusVrs365 = new StepString("EhrRusVrs365");
        public static readonly StepString sipCdaNorviNex = new StepString("CdaNorviNex");
		#endregion similar strongly typed strings
		#endregion strongly typed strings

	}
	#endregion CDA_SECTION_STATE_RENMEZO
}
