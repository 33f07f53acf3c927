/*
 * Holds one case record whose values all live in the inherited Fields collection, keyed by the
 * string constants below; the properties only look up and cast those entries. Scalar values come
 * back as typed field objects, while Subdivision, PersonDataDocument and CasesExport unwrap the
 * field's Value into the linked FMS_OFFICIAL_ORGAN, FMS_PERSON_DATA_DOCUMENT and FMS_CASES_EXPORT
 * objects. Callers get instances through the static GetInstance overloads, either new or by
 * primary key, from the default lookup or from a given Apartment. The StepString statics wrap the
 * same names for building PriteTra expressions.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Description;

	[System.Serializable()]
	public class FMS_BASE_CASE: AKUZDataObject
	{
		/// <summary>
		/// Constants prefixed a name scalar fields and those prefixed p name links to other
		/// entities; each string is the key its property passes to Fields, so it must match the
		/// field name the object is built with.
		/// </summary>
		public const string aFmsBaseCaseID = "FmsBaseCaseID";
		public const string aSupplierID = "SupplierID";
		public const string aEmployeeID = "EmployeeID";
		public const string aCreationDate = "CreationDate";
		public const string aNumber = "Number";
		public const string aStayDateFrom = "StayDateFrom";
		public const string aStayDateTo = "StayDateTo";
		public const string aRequestID = "RequestID";
		public const string aComments = "Comments";
		public const string pSubdivision = "Subdivision";
		public const string pPersonDataDocument = "PersonDataDocument";
		public const string pCasesExport = "CasesExport";
		public const string ObjectDescription = "Базовая сущность постановки на учёт";
		/// <summary>
		/// Entity name passed to the public constructor and to both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.FMS_BASE_CASE";

		#region Методы
		public FMS_BASE_CASE(): 	base(_Entity) {}
		/// <summary>
		/// Lets a derived class pass its own entity name instead of _Entity.
		/// </summary>
		protected FMS_BASE_CASE(string DataName): base(DataName) {}

		protected FMS_BASE_CASE(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
			: base(od, apartment, pkValue) {}

		/// <summary>
		/// Standard .NET runtime-serialization constructor that goes with [Serializable]; it hands
		/// the stream data straight to the base.
		/// </summary>
		protected FMS_BASE_CASE(
			System.Runtime.Serialization.SerializationInfo info
			, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {}

		/// <summary>
		/// Returns this concrete type, so a base-class call of this hook yields an FMS_BASE_CASE
		/// bound to the same description, apartment and key rather than a plain base object.
		/// </summary>
		protected override BaseObject KernelGetObject(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
		{
			return new FMS_BASE_CASE(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses the current DataName, so the new object keeps the entity name this one was made
		/// with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FMS_BASE_CASE(DataName);
		}
		#endregion Методы


		#region Поля
		/// <summary>
		/// Each typed getter casts Fields[name]; if the entry under that name is a different field
		/// type, the cast throws InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.GuidField FmsBaseCaseID	{ get { return (PriteTra.Common.Fields.GuidField)Fields[aFmsBaseCaseID];} }
		public PriteTra.Common.Fields.StringField SupplierID	{ get { return (PriteTra.Common.Fields.StringField)Fields[aSupplierID];} }
		public PriteTra.Common.Fields.StringField EmployeeID	{ get { return (PriteTra.Common.Fields.StringField)Fields[aEmployeeID];} }
		public PriteTra.Common.Fields.DateTimeField CreationDate	{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aCreationDate];} }
		public PriteTra.Common.Fields.StringField Number	{ get { return (PriteTra.Common.Fields.StringField)Fields[aNumber];} }
		public PriteTra.Common.Fields.DateTimeField StayDateFrom	{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aStayDateFrom];} }
		public PriteTra.Common.Fields.DateTimeField StayDateTo	{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aStayDateTo];} }
		public PriteTra.Common.Fields.StringField RequestID	{ get { return (PriteTra.Common.Fields.StringField)Fields[aRequestID];} }
		public PriteTra.Common.Fields.StringField Comments	{ get { return (PriteTra.Common.Fields.StringField)Fields[aComments];} }
		/// <summary>
		/// Link properties read and write the field's Value rather than the field itself; a null
		/// Value casts to null, and the setter stores whatever is assigned, null included.
		/// </summary>
		public AKUZ.Entities.FMS_OFFICIAL_ORGAN Subdivision
		{
			get {return (AKUZ.Entities.FMS_OFFICIAL_ORGAN)Fields[pSubdivision].Value; }
			set {Fields[pSubdivision].Value = value; }
		}
		public AKUZ.Entities.FMS_PERSON_DATA_DOCUMENT PersonDataDocument
		{
			get {return (AKUZ.Entities.FMS_PERSON_DATA_DOCUMENT)Fields[pPersonDataDocument].Value; }
			set {Fields[pPersonDataDocument].Value = value; }
		}
		public AKUZ.Entities.FMS_CASES_EXPORT CasesExport
		{
			get {return (AKUZ.Entities.FMS_CASES_EXPORT)Fields[pCasesExport].Value; }
			set {Fields[pCasesExport].Value = value; }
		}
		#endregion

		 #region Статические методы
		/// <summary>
		/// With a null apartment the static base lookup is used, otherwise the apartment's own;
		/// isNew defaults to true. A call with a bool argument binds here, not to the key overload
		/// below, so a key typed as bool must be passed as object.
		/// </summary>
		public static FMS_BASE_CASE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_BASE_CASE)GetInstance(_Entity, isNew);
			}
			else return (FMS_BASE_CASE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches by primary key from the same two sources; the result is cast, so an object of
		/// another type returned for this entity name throws InvalidCastException.
		/// </summary>
		public static FMS_BASE_CASE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_BASE_CASE)GetInstance(_Entity, primaryKey);
			}
			else return (FMS_BASE_CASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Статические атрибуты
		/// <summary>
		/// Expression steps built from the same name constants: sia fields wrap the scalar names
		/// and sip fields the link names.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaFmsBaseCaseID = new PriteTra.Expression.StepString(aFmsBaseCaseID);
		public static readonly PriteTra.Expression.StepString siaSupplierID = new PriteTra.Expression.StepString(aSupplierID);
		public static readonly PriteTra.Expression.StepString siaEmployeeID = new PriteTra.Expression.StepString(aEmployeeID);
		public static readonly PriteTra.Expression.StepString siaCreationDate = new PriteTra.Expression.StepString(aCreationDate);
		public static readonly PriteTra.Expression.StepString siaNumber = new PriteTra.Expression.StepString(aNumber);
		public static readonly PriteTra.Expression.StepString siaStayDateFrom = new PriteTra.Expression.StepString(aStayDateFrom);
		public static readonly PriteTra.Expression.StepString siaStayDateTo = new PriteTra.Expression.StepString(aStayDateTo);
		public static readonly PriteTra.Expression.StepString siaRequestID = new PriteTra.Expression.StepString(aRequestID);
		public static readonly PriteTra.Expression.StepString siaComments = new PriteTra.Expression.StepString(aComments);
		public static readonly PriteTra.Expression.StepString sipSubdivision = new PriteTra.Expression.StepString(pSubdivision);
		public static readonly PriteTra.Expression.StepString sipPersonDataDocument = new PriteTra.Expression.StepString(pPersonDataDocument);
		public static readonly PriteTra.Expression.StepString sipCasesExport = new PriteTra.Expression.StepString(pCasesExport);
		#endregion

	} // FMS_BASE_CASE
}
