/*
 * Defines a serializable data object for the entity named in _Entity, with a text field for the
 * patient condition, a Guid identifier field and references to an EHR_RUS_C42010 object and a
 * CDA_ONC_CONS_PROTOCOL object. Properties read fields from the inherited Fields collection by the
 * name constants, and the StepString values wrap the same names as path steps. Instances come from
 * GetInstance, through the inherited static lookup or a supplied Apartment. No validation override
 * is present, so validation is whatever the base class does.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using EHR.Entities;

	#region CDA_SECTION_ONC_CONS_PATOBJ

	[Serializable]
	public class CDA_SECTION_ONC_CONS_PATOBJ : AKUZDataObject
	{
		#region Constructors

		public CDA_SECTION_ONC_CONS_PATOBJ() : base( _Entity ) { }
		protected CDA_SECTION_ONC_CONS_PATOBJ(string DataName) : base( DataName ) { }
		protected CDA_SECTION_ONC_CONS_PATOBJ(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}
		protected CDA_SECTION_ONC_CONS_PATOBJ(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		#endregion Constructors
		
		#region Constants

		/// <summary>
		/// Keys into Fields. Constants for field objects (a prefix) are returned as typed fields,
		/// and reference constants (p prefix) are returned through the field's Value.
		/// </summary>
		public const string aPatientCondition = "PatientCondition";
		public const string aCdaSectionOncConsPatobjID = "CdaSectionOncConsPatobjID";
		public const string pEhrRusC42010 = "EhrRusC42010";
		public const string pCdaOncConsProtocol = "CdaOncConsProtocol";
		public const string ObjectDescription = "Объективные данные";
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_PATOBJ";

		#endregion Constants
		#region Methods

		/// <summary>
		/// These overrides make instances created through either hook objects of this concrete
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			return new CDA_SECTION_ONC_CONS_PATOBJ(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{ 
			return new CDA_SECTION_ONC_CONS_PATOBJ(this.DataName); 
		}

		#endregion Methods
		#region Type-safe access to base properties

		public StringField PatientCondition { get { return (StringField)Fields[aPatientCondition]; } }
		public GuidField CdaSectionOncConsPatobjID { get { return (GuidField)Fields[aCdaSectionOncConsPatobjID]; } }
		/// <summary>
		/// Setting stores the object in the field's Value. Reading casts it back, so null comes
		/// back as null and an object of another type throws InvalidCastException.
		/// </summary>
		public EHR_RUS_C42010 EhrRusC42010 { get { return (EHR_RUS_C42010)Fields[pEhrRusC42010].Value; } set { Fields[pEhrRusC42010].Value = value; } }
		public CDA_ONC_CONS_PROTOCOL CdaOncConsProtocol { get { return (CDA_ONC_CONS_PROTOCOL)Fields[pCdaOncConsProtocol].Value; } set { Fields[pCdaOncConsProtocol].Value = value; } }
		#endregion Type-safe access to base properties
		#region Static predefined steps

		public static readonly StepString siaPatientCondition = new StepString(aPatientCondition);
		public static readonly StepString siaCdaSectionOncConsPatobjID = new StepString(aCdaSectionOncConsPatobjID);
		public static readonly StepString sipEhrRusC42010 = new StepString(pEhrRusC42010);
		public static readonly StepString sipCdaOncConsProtocol = new StepString(pCdaOncConsProtocol);
		#endregion Static predefined steps

		#region GetInstance

		/// <summary>
		/// With no apartment, the inherited static GetInstance does the work, and otherwise the
		/// apartment supplies the object. A bool argument selects this overload and any other key
		/// type, such as a Guid, selects the one below. The cast throws if the returned object is
		/// of another type.
		/// </summary>
		public static CDA_SECTION_ONC_CONS_PATOBJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null){return (CDA_SECTION_ONC_CONS_PATOBJ)GetInstance(_Entity,isNew);}
            return (CDA_SECTION_ONC_CONS_PATOBJ)apartment.GetInstance(_Entity, isNew);
		}
		
		public static CDA_SECTION_ONC_CONS_PATOBJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null){return (CDA_SECTION_ONC_CONS_PATOBJ)GetInstance(_Entity, primaryKey);}
			return (CDA_SECTION_ONC_CONS_PATOBJ)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion GetInstance
	}
	#endregion CDA_SECTION_ONC_CONS_PATOBJ
}
