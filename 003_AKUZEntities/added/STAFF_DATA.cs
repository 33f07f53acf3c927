/*
 * Defines STAFF_DATA, the staff details of a brigade. It has text fields (Snils, PodrLvl, Podr,
 * Lpu, Name, Info, Speciality, Code), a Det flag, the StaffType choice and a GUID key. It also
 * holds references to V021_SPECIALITY, V002_PROFILE, EMERGENCY_AMBULANCE and RESOURCE. Prefixes
 * show the access shape. An "a" name returns the field object. A "p" name reads and writes the
 * field's Value as an entity. A "ch" name returns a ChoiceField. The last two regions add the
 * attributes the client forms use, written with fully qualified global:: names but following the
 * same Fields lookup.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class STAFF_DATA : AKUZDataObject
	{
		#region Attributes names
		public const string pSpecialityV021 = "SpecialityV021";
		public const string pProfilV002 = "ProfilV002";
		public const string chStaffType = "StaffType";
		public const string aSnils = "Snils";
		public const string aPodrLvl = "PodrLvl";
		public const string aPodr = "Podr";
		public const string aLpu = "Lpu";
		public const string aDet = "Det";
		public const string pEmergencyAmbulance = "EmergencyAmbulance";
		public const string aStaffDataID = "StaffDataID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Сведения о персонале бригады";
		public const string _Entity = "AKUZ.STAFF_DATA";
		#endregion

		#region Constructors
		public STAFF_DATA() : base(_Entity)
		{
		}

		protected STAFF_DATA(string DataName) : base(DataName)
		{
		}

		protected STAFF_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STAFF_DATA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STAFF_DATA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STAFF_DATA(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Reference properties work on Value rather than on the field. An unset reference reads as
		/// null, because casting null to a class type yields null, while a Value of another type
		/// throws InvalidCastException.
		/// </summary>
		public V021_SPECIALITY SpecialityV021
		{
			get { return (V021_SPECIALITY)Fields[pSpecialityV021].Value; }
			set { Fields[pSpecialityV021].Value = value; }
		}
		public V002_PROFILE ProfilV002
		{
			get { return (V002_PROFILE)Fields[pProfilV002].Value; }
			set { Fields[pProfilV002].Value = value; }
		}
		/// <summary>
		/// This choice attribute is named "StaffType". It is separate from the "Type" choice
		/// declared in the client-form region.
		/// </summary>
		public ChoiceField StaffType
		{
			get { return (ChoiceField)Fields[chStaffType]; }
		}
		public StringField Snils
		{
			get { return (StringField)Fields[aSnils]; }
		}
		public StringField PodrLvl
		{
			get { return (StringField)Fields[aPodrLvl]; }
		}
		public StringField Podr
		{
			get { return (StringField)Fields[aPodr]; }
		}
		public StringField Lpu
		{
			get { return (StringField)Fields[aLpu]; }
		}
		public BoolField Det
		{
			get { return (BoolField)Fields[aDet]; }
		}
		/// <summary>
		/// Ties the staff entry to its emergency ambulance record. The setter stores the object
		/// directly, and nothing is checked here.
		/// </summary>
		public EMERGENCY_AMBULANCE EmergencyAmbulance
		{
			get { return (EMERGENCY_AMBULANCE)Fields[pEmergencyAmbulance].Value; }
			set { Fields[pEmergencyAmbulance].Value = value; }
		}
		public GuidField StaffDataID
		{
			get { return (GuidField)Fields[aStaffDataID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() with no arguments makes a new instance outside any apartment. Passing an
		/// apartment routes the same request through that apartment.
		/// </summary>
		public static STAFF_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STAFF_DATA)BaseObject.GetInstance(_Entity, isNew) : (STAFF_DATA)apartment.GetInstance(_Entity, isNew);
		}

		public static STAFF_DATA GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STAFF_DATA)BaseObject.GetInstance(_Entity, primaryKey) : (STAFF_DATA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Step names repeat the prefix of their constant: sia for plain attributes, sip for
		/// references, sich for choices.
		/// </summary>
		public static readonly StepString siaStaffDataID = new StepString(aStaffDataID);
		public static readonly StepString sipEmergencyAmbulance = new StepString(pEmergencyAmbulance);
		public static readonly StepString siaDet = new StepString(aDet);
		public static readonly StepString siaLpu = new StepString(aLpu);
		public static readonly StepString siaPodr = new StepString(aPodr);
		public static readonly StepString siaPodrLvl = new StepString(aPodrLvl);
		public static readonly StepString siaSnils = new StepString(aSnils);
		public static readonly StepString sichStaffType = new StepString(chStaffType);
		public static readonly StepString sipProfilV002 = new StepString(pProfilV002);
		public static readonly StepString sipSpecialityV021 = new StepString(pSpecialityV021);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// "Type" has only a name and a step and no typed property, so code reads it through
		/// Fields[chType].
		/// </summary>
		public const string chType = "Type";
		/// <summary>
		/// The global:: qualifier resolves from the root namespace, so a local type or namespace
		/// with the same short name cannot shadow these types.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString sichType = new global::PriteTra.Expression.StepString(chType);

		public const string aName = "Name";
		public global::PriteTra.Common.Fields.StringField Name
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaName = new global::PriteTra.Expression.StepString(aName);

		public const string pResource = "Resource";
		public global::AKUZ.Entities.RESOURCE Resource
		{
			get { return (global::AKUZ.Entities.RESOURCE)Fields[pResource].Value; }
			set { Fields[pResource].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipResource = new global::PriteTra.Expression.StepString(pResource);

		public const string aInfo = "Info";
		public global::PriteTra.Common.Fields.StringField Info
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aInfo]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaInfo = new global::PriteTra.Expression.StepString(aInfo);

		/// <summary>
		/// Speciality is free text, held apart from the SpecialityV021 reference above. Setting one
		/// does not change the other.
		/// </summary>
		public const string aSpeciality = "Speciality";
		public global::PriteTra.Common.Fields.StringField Speciality
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSpeciality]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSpeciality = new global::PriteTra.Expression.StepString(aSpeciality);
		#endregion

		#region Attributes the client forms use (w3)
		/// <summary>
		/// Unlike the IntField Code of SPTERR and SPTF, this Code is a StringField, so its value is
		/// kept as text.
		/// </summary>
		public const string aCode = "Code";
		/// <summary>
		/// The code (a text box of the staff data form).
		/// </summary>
		public global::PriteTra.Common.Fields.StringField Code
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCode = new global::PriteTra.Expression.StepString(aCode);
		#endregion
	}
}
