/*
 * Holds one export record: a GUID key, a creation date, a link to a USERS object and a Cases child
 * collection, all read from the inherited Fields by the name constants. FMS_BASE_CASE points to
 * this type through its CasesExport link. Instances come from the static GetInstance overloads,
 * new or by key, from the default lookup or a given Apartment.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Description;

	[System.Serializable()]
	public class FMS_CASES_EXPORT: AKUZDataObject
	{
		public const string aFmsCasesExportID = "FmsCasesExportID";
		public const string aCreationDate = "CreationDate";
		public const string pUsers = "Users";
		/// <summary>
		/// The c prefix marks a child collection: Cases is returned as a ChildList, not as a single
		/// field or linked object.
		/// </summary>
		public const string cCases = "Cases";
		public const string ObjectDescription = "Сущность, содержащая случаи учёта граждан (ФМС)";
		public const string _Entity = "AKUZ.FMS_CASES_EXPORT";

		#region Методы
		public FMS_CASES_EXPORT(): 	base(_Entity) {}
		protected FMS_CASES_EXPORT(string DataName): base(DataName) {}

		protected FMS_CASES_EXPORT(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
			: base(od, apartment, pkValue) {}

		protected FMS_CASES_EXPORT(
			System.Runtime.Serialization.SerializationInfo info
			, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {}

		protected override BaseObject KernelGetObject(
			IObjectDescription od
			, PriteTra.Common.Apartment apartment
			, object pkValue)
		{
			return new FMS_CASES_EXPORT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FMS_CASES_EXPORT(DataName);
		}
		#endregion Методы


		#region Поля
		public PriteTra.Common.Fields.GuidField FmsCasesExportID	{ get { return (PriteTra.Common.Fields.GuidField)Fields[aFmsCasesExportID];} }
		public PriteTra.Common.Fields.DateTimeField CreationDate	{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aCreationDate];} }
		/// <summary>
		/// Users is unwrapped from the field's Value; when Value is null the getter returns null.
		/// </summary>
		public AKUZ.Entities.USERS Users
		{
			get {return (AKUZ.Entities.USERS)Fields[pUsers].Value; }
			set {Fields[pUsers].Value = value; }
		}
		/// <summary>
		/// Returns the collection object itself and has no setter, so the set of children is
		/// changed through the list.
		/// </summary>
		public PriteTra.Common.Collections.ChildList Cases	{ get { return (PriteTra.Common.Collections.ChildList)Fields[cCases];} }
		#endregion

		 #region Статические методы
		/// <summary>
		/// Null apartment uses the static base lookup, otherwise the apartment's; a bool argument
		/// binds here rather than to the key overload.
		/// </summary>
		public static FMS_CASES_EXPORT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_CASES_EXPORT)GetInstance(_Entity, isNew);
			}
			else return (FMS_CASES_EXPORT)apartment.GetInstance(_Entity, isNew);
		}

		public static FMS_CASES_EXPORT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_CASES_EXPORT)GetInstance(_Entity, primaryKey);
			}
			else return (FMS_CASES_EXPORT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Статические атрибуты
		public static readonly PriteTra.Expression.StepString siaFmsCasesExportID = new PriteTra.Expression.StepString(aFmsCasesExportID);
		public static readonly PriteTra.Expression.StepString siaCreationDate = new PriteTra.Expression.StepString(aCreationDate);
		public static readonly PriteTra.Expression.StepString sipUsers = new PriteTra.Expression.StepString(pUsers);
		/// <summary>
		/// sicCases wraps the collection name for expressions, alongside the scalar and link steps.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicCases = new PriteTra.Expression.StepString(cCases);
		#endregion

	} // FMS_CASES_EXPORT
}
