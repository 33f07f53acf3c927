/*
 * Defines the diagnosis child entity AKUZ.DEPARTINFO_PROC_RESCONS_DGN, whose string fields are
 * typed views over the inherited Fields collection and whose DepartinfoProcRescons reference
 * points at a consultation object. It follows the consultation class's pattern: constant attribute
 * names, StepString paths, KernelGetObject factories, and GetInstance routing through an Apartment
 * or BaseObject. It overrides neither Initialize nor validation, so the only rule on diagnoses
 * shown here is the consultation's demand that its list is not empty.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Диагнозы
	/// </summary>
	[Serializable]
	public class DEPARTINFO_PROC_RESCONS_DGN : AKUZDataObject
	{
        #region Поля
		public static readonly StepString siaDepartinfoProcResconsDgnID = new StepString(aDepartinfoProcResconsDgnID);
		public static readonly StepString siaMkbCode = new StepString(aMkbCode);
		public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);
		public static readonly StepString siaClinikalDgn = new StepString(aClinikalDgn);
		public static readonly StepString sipDepartinfoProcRescons = new StepString(pDepartinfoProcRescons);
		public const string aDepartinfoProcResconsDgnID = "DepartinfoProcResconsDgnID";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDesc = "MkbDesc";
		public const string aClinikalDgn = "ClinikalDgn";
		public const string pDepartinfoProcRescons = "DepartinfoProcRescons";
		public const string ObjectDescription = "Диагнозы";
		/// <summary>
		/// The consultation's GetRequiredAttributes names this entity with its own string literal,
		/// so renaming _Entity means changing that literal too.
		/// </summary>
		public const string _Entity = "AKUZ.DEPARTINFO_PROC_RESCONS_DGN";
        #endregion

        #region Инициализация
		public DEPARTINFO_PROC_RESCONS_DGN() : base(_Entity) { }

		protected DEPARTINFO_PROC_RESCONS_DGN(String DataName) : base(DataName) { }

		protected DEPARTINFO_PROC_RESCONS_DGN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected DEPARTINFO_PROC_RESCONS_DGN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DEPARTINFO_PROC_RESCONS_DGN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DEPARTINFO_PROC_RESCONS_DGN(DataName);
		}
        #endregion

        #region Свойства
		public GuidField DepartinfoProcResconsDgnID
		{
			get { return (GuidField)Fields[aDepartinfoProcResconsDgnID]; }
		}
		public StringField MkbCode
		{
			get { return (StringField)Fields[aMkbCode]; }
		}
		public StringField MkbDesc
		{
			get { return (StringField)Fields[aMkbDesc]; }
		}
		public StringField ClinikalDgn
		{
			get { return (StringField)Fields[aClinikalDgn]; }
		}
		/// <summary>
		/// The reference is kept in the field's Value and cast on read, so it is null when unset
		/// and throws InvalidCastException if another type was stored.
		/// </summary>
		public DEPARTINFO_PROC_RESCONS DepartinfoProcRescons
		{
			get { return (DEPARTINFO_PROC_RESCONS)Fields[pDepartinfoProcRescons].Value; }
			set { Fields[pDepartinfoProcRescons].Value = value; }
		}
        #endregion

        #region Получение экземпляра
		/// <summary>
		/// Uses the given apartment or, when none is passed, BaseObject; the result is cast to this
		/// type.
		/// </summary>
		public static DEPARTINFO_PROC_RESCONS_DGN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_PROC_RESCONS_DGN)BaseObject.GetInstance(_Entity, isNew);
			return (DEPARTINFO_PROC_RESCONS_DGN)apartment.GetInstance(_Entity, isNew);
		}
		public static DEPARTINFO_PROC_RESCONS_DGN GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_PROC_RESCONS_DGN)BaseObject.GetInstance(_Entity, primaryKey);
			return (DEPARTINFO_PROC_RESCONS_DGN)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion
	}
}
