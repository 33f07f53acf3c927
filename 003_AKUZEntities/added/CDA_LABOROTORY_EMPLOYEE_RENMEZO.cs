/*
 * Defines the entity type AKUZ.CDA_LABOROTORY_EMPLOYEE_RENMEZO as a typed view over the
 * AKUZDataObject field collection, keyed by the name constants. Scalar attributes, such as the ID
 * and the employee and sending-organization strings, are exposed as field objects, so callers read
 * and set values through the field. EhrRusMdr308, EhrRusUk23amlfl7, Post,
 * CdaSectionSpecimensRenmezo, EhrRusJ5PHS5F9RA and EmployeeEhrRusJ5PHS5F9RA read and write the
 * field's Value, cast to the referenced entity type. Objects are obtained through the static
 * GetInstance overloads, and each attribute name also has a StepString for building expression
 * paths.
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
	public class CDA_LABOROTORY_EMPLOYEE_RENMEZO : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// a-prefixed names back properties that return the field object, and p-prefixed names back
		/// properties that get and set Fields[name].Value. Each constant is the key its property
		/// and its StepString look up, so both follow any change to it.
		/// </summary>
		public const string aCdaLaborotoryEmployeeRenmezoID = "CdaLaborotoryEmployeeRenmezoID";
		public const string pEhrRusMdr308 = "EhrRusMdr308";
		public const string pEhrRusUk23amlfl7 = "EhrRusUk23amlfl7";
		public const string pPost = "Post";
		public const string pCdaSectionSpecimensRenmezo = "CdaSectionSpecimensRenmezo";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на документ типа CDA_LABOROTORY_EMPLOYEE_RENMEZO[ REFERENCE_TO_LAB_EMPLOYEE_RENMEZO. CdaLaborotoryEmployeeRenmezo ]";
		public const string _Entity = "AKUZ.CDA_LABOROTORY_EMPLOYEE_RENMEZO";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds the object to _Entity. The protected ones serve the
		/// framework: one takes a data name, one takes a description, apartment and key, and one is
		/// used for deserialization.
		/// </summary>
		public CDA_LABOROTORY_EMPLOYEE_RENMEZO() : base(_Entity)
		{
		}

		protected CDA_LABOROTORY_EMPLOYEE_RENMEZO(string DataName) : base(DataName)
		{
		}

		protected CDA_LABOROTORY_EMPLOYEE_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_LABOROTORY_EMPLOYEE_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new instance of this class for the given description, apartment and primary
		/// key, so base code that creates objects through this override gets this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LABOROTORY_EMPLOYEE_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a fresh instance with this object's DataName, so the new object is bound to the
		/// same data name as the one it was created from.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_LABOROTORY_EMPLOYEE_RENMEZO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaLaborotoryEmployeeRenmezoID
		{
			get { return (GuidField)Fields[aCdaLaborotoryEmployeeRenmezoID]; }
		}

		public EHR.Entities.EHR_RUS_MDR308 EhrRusMdr308
		{
			// The getter casts Value directly. An unset reference comes back as null, and a stored
			// object of another type throws InvalidCastException. The setter stores whatever
			// object is assigned.
			get { return (EHR.Entities.EHR_RUS_MDR308)Fields[pEhrRusMdr308].Value; }
			set { Fields[pEhrRusMdr308].Value = value; }
		}

		public EHR.Entities.EHR_RUS_UK23AMLFL7 EhrRusUk23amlfl7
		{
			get { return (EHR.Entities.EHR_RUS_UK23AMLFL7)Fields[pEhrRusUk23amlfl7].Value; }
			set { Fields[pEhrRusUk23amlfl7].Value = value; }
		}

		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_SPECIMENS_RENMEZO.CdaLaborotoryEmployeeAkeneos, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_SPECIMENS_RENMEZO CdaSectionSpecimensRenmezo
		{
			get { return (CDA_SECTION_SPECIMENS_RENMEZO)Fields[pCdaSectionSpecimensRenmezo].Value; }
			set { Fields[pCdaSectionSpecimensRenmezo].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment the request goes to BaseObject.GetInstance, otherwise to that
		/// apartment. The direct cast throws InvalidCastException if the returned object is not a
		/// CDA_LABOROTORY_EMPLOYEE_RENMEZO. isNew defaults to true.
		/// </summary>
		public static CDA_LABOROTORY_EMPLOYEE_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_LABOROTORY_EMPLOYEE_RENMEZO)BaseObject.GetInstance(_Entity, isNew) : (CDA_LABOROTORY_EMPLOYEE_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key instead of asking for a new object. The apartment choice and the
		/// cast behave as in the overload above.
		/// </summary>
		public static CDA_LABOROTORY_EMPLOYEE_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_LABOROTORY_EMPLOYEE_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_LABOROTORY_EMPLOYEE_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps one attribute name so that expressions and path lists can refer to
		/// that attribute. They stay in step with the constants because they are built from them.
		/// </summary>
		public static readonly StepString siaCdaLaborotoryEmployeeRenmezoID = new StepString(aCdaLaborotoryEmployeeRenmezoID);
		public static readonly StepString sipEhrRusMdr308 = new StepString(pEhrRusMdr308);
		public static readonly StepString sipEhrRusUk23amlfl7 = new StepString(pEhrRusUk23amlfl7);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipCdaSectionSpecimensRenmezo = new StepString(pCdaSectionSpecimensRenmezo);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// For each client-form attribute, the constant, the property and the StepString are
		/// declared together and follow the same pattern as the members above.
		/// </summary>
		public const string pEhrRusJ5PHS5F9RA = "EhrRusJ5PHS5F9RA";
		public global::EHR.Entities.EHR_RUS_J5PHS5F9RA EhrRusJ5PHS5F9RA
		{
			get { return (global::EHR.Entities.EHR_RUS_J5PHS5F9RA)Fields[pEhrRusJ5PHS5F9RA].Value; }
			set { Fields[pEhrRusJ5PHS5F9RA].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusJ5PHS5F9RA = new global::PriteTra.Expression.StepString(pEhrRusJ5PHS5F9RA);

		public const string aEmployeeID = "EmployeeID";
		/// <summary>
		/// A StringField is returned rather than a string, so both reading the text and assigning
		/// it go through the field object.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField EmployeeID
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aEmployeeID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEmployeeID = new global::PriteTra.Expression.StepString(aEmployeeID);
		// Bound to form controls (the control kind gives the type).
		public const string aEmployeeAddress = "EmployeeAddress";
		public global::PriteTra.Common.Fields.StringField EmployeeAddress
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aEmployeeAddress]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEmployeeAddress = new global::PriteTra.Expression.StepString(aEmployeeAddress);

		public const string aEmployeePhone = "EmployeePhone";
		public global::PriteTra.Common.Fields.StringField EmployeePhone
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aEmployeePhone]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEmployeePhone = new global::PriteTra.Expression.StepString(aEmployeePhone);

		public const string aEmployeeSnils = "EmployeeSnils";
		public global::PriteTra.Common.Fields.StringField EmployeeSnils
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aEmployeeSnils]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEmployeeSnils = new global::PriteTra.Expression.StepString(aEmployeeSnils);

		public const string aSendingOrganizationName = "SendingOrganizationName";
		public global::PriteTra.Common.Fields.StringField SendingOrganizationName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSendingOrganizationName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSendingOrganizationName = new global::PriteTra.Expression.StepString(aSendingOrganizationName);

		public const string aSendingOrganizationPhone = "SendingOrganizationPhone";
		public global::PriteTra.Common.Fields.StringField SendingOrganizationPhone
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSendingOrganizationPhone]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSendingOrganizationPhone = new global::PriteTra.Expression.StepString(aSendingOrganizationPhone);
		#endregion

		#region Attributes the client forms use
		public const string aEmployeeFIO = "EmployeeFIO";
		public global::PriteTra.Common.Fields.StringField EmployeeFIO
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aEmployeeFIO]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEmployeeFIO = new global::PriteTra.Expression.StepString(aEmployeeFIO);
		#endregion

		#region Attributes the client forms use (2)
		public const string pEmployeeEhrRusJ5PHS5F9RA = "EmployeeEhrRusJ5PHS5F9RA";
		/// <summary>
		/// This property has the same referenced type as EhrRusJ5PHS5F9RA but is stored under its
		/// own attribute name, so the two references are set and read independently.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_J5PHS5F9RA EmployeeEhrRusJ5PHS5F9RA
		{
			get { return (global::EHR.Entities.EHR_RUS_J5PHS5F9RA)Fields[pEmployeeEhrRusJ5PHS5F9RA].Value; }
			set { Fields[pEmployeeEhrRusJ5PHS5F9RA].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEmployeeEhrRusJ5PHS5F9RA = new global::PriteTra.Expression.StepString(pEmployeeEhrRusJ5PHS5F9RA);

		public const string aSendingOrganizationAddress = "SendingOrganizationAddress";
		public global::PriteTra.Common.Fields.StringField SendingOrganizationAddress
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSendingOrganizationAddress]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSendingOrganizationAddress = new global::PriteTra.Expression.StepString(aSendingOrganizationAddress);
		#endregion
	}
}
