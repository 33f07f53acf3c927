/*
 * Holds one record with a GUID key, an operation date, several text fields and a link to a
 * MOTHERHOOD_EVENT object. Each scalar property returns the typed field object found in the
 * inherited Fields under its name constant, while MotherhoodEvent unwraps the field's Value into
 * the linked object. Instances come from the static GetInstance overloads, either new or by
 * primary key, from the default lookup or a given Apartment.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Description;

	[System.Serializable()]
	public class UTERUS_SCAR_INFORMATION: AKUZDataObject
	{
		public const string aUterusScarInformationID = "UterusScarInformationID";
		public const string aOperationDate = "OperationDate";
		public const string aLpu = "Lpu";
		public const string aPeculiarities = "Peculiarities";
		public const string aOperationName = "OperationName";
		public const string aLocation = "Location";
		public const string aCesareanSection = "CesareanSection";
		/// <summary>
		/// The only link name here; MotherhoodEvent passes it to Fields.
		/// </summary>
		public const string pMotherhoodEvent = "MotherhoodEvent";
		public const string ObjectDescription = "Сведения о рубце на матке";
		public const string _Entity = "AKUZ.UTERUS_SCAR_INFORMATION";

		#region Методы
		public UTERUS_SCAR_INFORMATION(): 	base(_Entity) {}
		/// <summary>
		/// Lets a derived class pass its own entity name instead of _Entity.
		/// </summary>
		protected UTERUS_SCAR_INFORMATION(string DataName): base(DataName) {}

		protected UTERUS_SCAR_INFORMATION(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
			: base(od, apartment, pkValue) {}

		/// <summary>
		/// Standard .NET runtime-serialization constructor that goes with [Serializable]; the base
		/// restores all state.
		/// </summary>
		protected UTERUS_SCAR_INFORMATION(
			System.Runtime.Serialization.SerializationInfo info
			, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {}

		/// <summary>
		/// Returns this concrete type so a base-class call of the hook yields an
		/// UTERUS_SCAR_INFORMATION bound to the same description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
		{
			return new UTERUS_SCAR_INFORMATION(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses DataName, so the new object keeps this one's entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new UTERUS_SCAR_INFORMATION(DataName);
		}
		#endregion Методы


		#region Поля
		/// <summary>
		/// Typed getters cast Fields[name]; a stored field of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.GuidField UterusScarInformationID	{ get { return (PriteTra.Common.Fields.GuidField)Fields[aUterusScarInformationID];} }
		public PriteTra.Common.Fields.DateTimeField OperationDate	{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aOperationDate];} }
		public PriteTra.Common.Fields.StringField Lpu	{ get { return (PriteTra.Common.Fields.StringField)Fields[aLpu];} }
		public PriteTra.Common.Fields.StringField Peculiarities	{ get { return (PriteTra.Common.Fields.StringField)Fields[aPeculiarities];} }
		public PriteTra.Common.Fields.StringField OperationName	{ get { return (PriteTra.Common.Fields.StringField)Fields[aOperationName];} }
		public PriteTra.Common.Fields.StringField Location	{ get { return (PriteTra.Common.Fields.StringField)Fields[aLocation];} }
		/// <summary>
		/// CesareanSection is read as a StringField, not a BoolField, so it holds text rather than
		/// a flag.
		/// </summary>
		public PriteTra.Common.Fields.StringField CesareanSection	{ get { return (PriteTra.Common.Fields.StringField)Fields[aCesareanSection];} }
		/// <summary>
		/// Reads and writes the field's Value; a null Value comes back as null, and the setter
		/// stores null as given.
		/// </summary>
		public AKUZ.Entities.MOTHERHOOD_EVENT MotherhoodEvent
		{
			get {return (AKUZ.Entities.MOTHERHOOD_EVENT)Fields[pMotherhoodEvent].Value; }
			set {Fields[pMotherhoodEvent].Value = value; }
		}
		#endregion

		 #region Статические методы
		/// <summary>
		/// With a null apartment the static base lookup is used, otherwise the apartment's; isNew
		/// defaults to true, and a bool argument binds here rather than to the key overload.
		/// </summary>
		public static UTERUS_SCAR_INFORMATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (UTERUS_SCAR_INFORMATION)GetInstance(_Entity, isNew);
			}
			else return (UTERUS_SCAR_INFORMATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches by primary key from the same two sources; an object of another type returned for
		/// this entity name makes the cast throw.
		/// </summary>
		public static UTERUS_SCAR_INFORMATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (UTERUS_SCAR_INFORMATION)GetInstance(_Entity, primaryKey);
			}
			else return (UTERUS_SCAR_INFORMATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Статические атрибуты
		/// <summary>
		/// Expression steps built from the name constants: sia for scalar fields, sip for the
		/// MotherhoodEvent link.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaUterusScarInformationID = new PriteTra.Expression.StepString(aUterusScarInformationID);
		public static readonly PriteTra.Expression.StepString siaOperationDate = new PriteTra.Expression.StepString(aOperationDate);
		public static readonly PriteTra.Expression.StepString siaLpu = new PriteTra.Expression.StepString(aLpu);
		public static readonly PriteTra.Expression.StepString siaPeculiarities = new PriteTra.Expression.StepString(aPeculiarities);
		public static readonly PriteTra.Expression.StepString siaOperationName = new PriteTra.Expression.StepString(aOperationName);
		public static readonly PriteTra.Expression.StepString siaLocation = new PriteTra.Expression.StepString(aLocation);
		public static readonly PriteTra.Expression.StepString siaCesareanSection = new PriteTra.Expression.StepString(aCesareanSection);
		public static readonly PriteTra.Expression.StepString sipMotherhoodEvent = new PriteTra.Expression.StepString(pMotherhoodEvent);
		#endregion

	} // UTERUS_SCAR_INFORMATION
}
