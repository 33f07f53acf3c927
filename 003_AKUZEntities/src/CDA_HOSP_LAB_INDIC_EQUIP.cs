/*
 * Defines the equipment and consumables record attached to a lab indicator. It holds a Guid
 * identifier, an entity ID and name, a choice field for the kind of item, and a reference back to
 * its indicator. Values live in the inherited Fields collection under the string keys below. It
 * owns no child lists, so it does not override GetRequiredAttributes or InternalValidate and keeps
 * the base behaviour. Instances come from GetInstance, and the KernelGetObject overrides return
 * this class.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;

/// <summary>
/// Информация об использованном оборудовании и расходных материалах
/// </summary>
	[Serializable]
	public class CDA_HOSP_LAB_INDIC_EQUIP : AKUZDataObject
	{
		#region Constants
		public const string aCdaHospLabIndicEquipID = "CdaHospLabIndicEquipID";
		/// <summary>
		/// EntityID is a string slot, separate from the Guid key CdaHospLabIndicEquipID.
		/// </summary>
		public const string aEntityID = "EntityID";
		public const string aEntityName = "EntityName";
		/// <summary>
		/// Choice key, read as a ChoiceField through EntityUsedType.
		/// </summary>
		public const string chEntityUsedType = "EntityUsedType";
		/// <summary>
		/// Back reference to the indicator, whose CdaHospLabIndicEquips list holds this record.
		/// </summary>
		public const string pCdaHospEpicrisLabIndicator = "CdaHospEpicrisLabIndicator";
		public const string ObjectDescription = "Информация об использованном оборудовании и расходных материалах";
		/// <summary>
		/// Equals the literal CDA_HOSP_EPICRIS_LAB_INDICATOR passes when gathering required
		/// attributes for its equipment list.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_HOSP_LAB_INDIC_EQUIP";
		#endregion
		#region Constructors
		public CDA_HOSP_LAB_INDIC_EQUIP() : base(_Entity)
		{
		}

		protected CDA_HOSP_LAB_INDIC_EQUIP(string DataName) : base(DataName)
		{
		}

		protected CDA_HOSP_LAB_INDIC_EQUIP(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_HOSP_LAB_INDIC_EQUIP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		: base (info, context)
		{
		}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returns this concrete class, so the downcasts in GetInstance hold.
			return new CDA_HOSP_LAB_INDIC_EQUIP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_HOSP_LAB_INDIC_EQUIP(DataName);
		}

		#endregion
		#region Public properties
		/// <summary>Идентификатор</summary>
		public GuidField CdaHospLabIndicEquipID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaHospLabIndicEquipID];}
		}
		/// <summary>Идентификатор оборудования или расходного материала</summary>
		public StringField EntityID
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aEntityID];}
		}
		/// <summary>Наименование аппарата или расходного материала</summary>
		public StringField EntityName
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aEntityName];}
		}
		/// <summary>
		/// Тип: Аппарат
		/// Тип: Расходный материал
		/// </summary>
		public ChoiceField EntityUsedType
		{
			// Returns the ChoiceField object itself, not a number, so callers go through that
			// field to read or set the choice.
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chEntityUsedType];}
		}
		/// <summary>Лабораторный показатель в стационарном эпикризе (CDA)</summary>
		public CDA_HOSP_EPICRIS_LAB_INDICATOR CdaHospEpicrisLabIndicator
		{
			// The getter casts Value to CDA_HOSP_EPICRIS_LAB_INDICATOR, a class, so a null Value
			// yields null.
			get { return (CDA_HOSP_EPICRIS_LAB_INDICATOR)Fields[pCdaHospEpicrisLabIndicator].Value; }
			set { Fields[pCdaHospEpicrisLabIndicator].Value = value; }
		}
		#endregion
		#region Public methods
		/// <summary>
		/// Uses the static BaseObject.GetInstance when no apartment is given; a bool argument
		/// always binds to this overload.
		/// </summary>
		public static CDA_HOSP_LAB_INDIC_EQUIP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return ((CDA_HOSP_LAB_INDIC_EQUIP)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));
			else
				return ((CDA_HOSP_LAB_INDIC_EQUIP)apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Fetches by key and casts the result; an object of another class throws
		/// InvalidCastException.
		/// </summary>
		public static CDA_HOSP_LAB_INDIC_EQUIP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return ((CDA_HOSP_LAB_INDIC_EQUIP)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));
			else
				return ((CDA_HOSP_LAB_INDIC_EQUIP)apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
		#region Step
		/// <summary>Идентификатор</summary>
		public static readonly PriteTra.Expression.StepString
			siaCdaHospLabIndicEquipID = new PriteTra.Expression.StepString("CdaHospLabIndicEquipID");
		/// <summary>Идентификатор оборудования или расходного материала</summary>
		public static readonly PriteTra.Expression.StepString
			siaEntityID = new PriteTra.Expression.StepString("EntityID");
		/// <summary>Наименование аппарата или расходного материала</summary>
		public static readonly PriteTra.Expression.StepString
			siaEntityName = new PriteTra.Expression.StepString("EntityName");
		/// <summary>
		/// Тип: Аппарат
		/// Тип: Расходный материал
		/// </summary>
		public static readonly PriteTra.Expression.StepString
			sichEntityUsedType = new PriteTra.Expression.StepString("EntityUsedType");
		/// <summary>Лабораторный показатель в стационарном эпикризе (CDA)</summary>
		public static readonly PriteTra.Expression.StepString
			sipCdaHospEpicrisLabIndicator = new PriteTra.Expression.StepString("CdaHospEpicrisLabIndicator");
		/// <summary>
		/// This nested static class sits inside the Step region, so callers reach the constants as
		/// CDA_HOSP_LAB_INDIC_EQUIP._EntityUsedType._0 and _1.
		/// </summary>
		public static class _EntityUsedType
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		#endregion
	}
}
