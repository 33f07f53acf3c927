/*
 * Defines a persisted entity that extends the base FILE entity, adding a yes/no flag, a numeric
 * choice field and a link to a HOSPITAL_SUMMARY_EPICRIS object. Its properties read from and write
 * to the inherited Fields collection, indexed by the name constants below. Callers get instances
 * through GetInstance, which asks either the global BaseObject factory or a given Apartment to
 * build the entity named by _Entity. The KernelGetObject overrides are how that factory produces
 * this class.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;

namespace AKUZ.Entities
{
	[Serializable]
	public class HOSPITAL_EPICRIS_FILE : VCLib.Entities.FILE
	{
		/// <summary>
		/// With no apartment, the global factory is used; otherwise the apartment's. The cast
		/// throws if the factory returns another type.
		/// </summary>
		public new static HOSPITAL_EPICRIS_FILE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null
				? (HOSPITAL_EPICRIS_FILE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)
				: (HOSPITAL_EPICRIS_FILE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as above, but loads the object by primary key instead of creating it.
		/// </summary>
		public new static HOSPITAL_EPICRIS_FILE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null
				? (HOSPITAL_EPICRIS_FILE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)
				: (HOSPITAL_EPICRIS_FILE)apartment.GetInstance(_Entity, primaryKey);
		}

		#region Поля
		/// <summary>
		/// Each name constant indexes Fields in the properties below. The matching si-prefixed
		/// StepString wraps the same name.
		/// </summary>
		public const string aCulled = "Culled";
		public const string chEpicrisType = "EpicrisType";
		public static readonly PriteTra.Expression.StepString siaCulled = new PriteTra.Expression.StepString("Culled");
		public static readonly PriteTra.Expression.StepString sichEpicrisType = new PriteTra.Expression.StepString("EpicrisType");
		public const string pHospitalSummaryEpicris = "HospitalSummaryEpicris";
		public static readonly PriteTra.Expression.StepString sipHospitalSummaryEpicris = new PriteTra.Expression.StepString("HospitalSummaryEpicris");
		#endregion

		#region Описание объекта и сущности
		/// <summary>Описание объекта</summary>
		public const string ObjectDescription = "Сформированный файл выписки";
		/// <summary>Сущность</summary>
		public const string _Entity = "AKUZ.HOSPITAL_EPICRIS_FILE";
		public HOSPITAL_EPICRIS_FILE() : base(_Entity) { }
		#endregion

		#region Конструкторы
		protected HOSPITAL_EPICRIS_FILE(string DataName) : base(DataName) { }
		protected HOSPITAL_EPICRIS_FILE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		protected HOSPITAL_EPICRIS_FILE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Перегрузки для получения объекта
		/// <summary>
		/// Called by the framework to create this subclass rather than a plain FILE. It passes the
		/// description, apartment and key on unchanged.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_EPICRIS_FILE(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITAL_EPICRIS_FILE(DataName);
		}
		#endregion

		/// <summary>
		/// Allowed EpicrisType values. Only the numbers 0 to 4 are defined.
		/// </summary>
		public static class _EpicrisType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

		public PriteTra.Common.Fields.BoolField Culled { get { return (PriteTra.Common.Fields.BoolField)Fields[aCulled]; } }
		public PriteTra.Common.Fields.ChoiceField EpicrisType { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chEpicrisType]; } }
		/// <summary>
		/// The getter casts the stored Value, so a null value returns null.
		/// </summary>
		public AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS HospitalSummaryEpicris { get { return (AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS)(Fields[pHospitalSummaryEpicris].Value); } set { Fields[pHospitalSummaryEpicris].Value = value; } }

		/// <summary>
		/// Runs the base setup first, then gives Culled an explicit false.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Culled.Value = false;
		}
	}
}
