/*
 * An entity class for one status record of the organisation-choice stage. On top of
 * VMP_STAGE_STATUS it adds a comment and a link to an organisation. Its enumStatuses gives two
 * status codes taken from VMP_EVENT_STAGE_STATUS_TYPE, the same as the stage's CurrentStatusEnum.
 * The constructors and KernelGetObject let the base model create this type, GetInstance creates or
 * loads one through BaseObject or an Apartment, and the StepString values name the two attributes
 * as path steps.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using EHR.Entities;

namespace VMP.Entities
{
	/// <summary>
	/// Статус этапа ВМП: выбор МО
	/// </summary>
	[Serializable]
	public class CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS : VMP_STAGE_STATUS
	{
		#region Attributes names
		public const string aComment = "Comment";
		public const string pEhrRusMdr308 = "EhrRusMdr308";
		#endregion

		/// <summary>
		/// Коды статусов (Status)
		/// </summary>
		public enum enumStatuses
		{
			/// <summary>
			/// These members and values match CHOICE_MEDICAL_CARE_PROVIDER_STAGE.CurrentStatusEnum
			/// one for one, so a code can pass between the two enums by a cast.
			/// </summary>
			SendVmp = VMP_EVENT_STAGE_STATUS_TYPE.Запрос_в_МО,
			ConfirmByMO = VMP_EVENT_STAGE_STATUS_TYPE.Ожидание_ВМП
		}

		#region Object description
		public new const string ObjectDescription = "Статус этапа ВМП: выбор МО";
		/// <summary>
		/// This name is what the base constructor and GetInstance receive; EntityId and EntityName
		/// repeat it.
		/// </summary>
		public new const string _Entity = "VMP.CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS";
		/// <summary>
		/// The entity name, as the client lists and forms name it.
		/// </summary>
		public new const string EntityId = _Entity;
		public new const string EntityName = _Entity;
		#endregion

		#region Constructors
		public CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS() : base(_Entity)
		{
		}

		protected CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS(string DataName) : base(DataName)
		{
		}

		protected CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Комментарий (причина отказа МО)
		/// </summary>
		public StringField Comment
		{
			// The field is looked up by the aComment name, so renaming that constant without
			// renaming the attribute breaks the lookup.
			get { return (StringField)Fields[aComment]; }
		}

		/// <summary>
		/// МО, выбранная на этапе
		/// </summary>
		public EHR_RUS_MDR308 EhrRusMdr308
		{
			// The getter's cast passes null through and throws InvalidCastException if the stored
			// value is of another type.
			get { return (EHR_RUS_MDR308)Fields[pEhrRusMdr308].Value; }
			set { Fields[pEhrRusMdr308].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static new CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The cast after the base call relies on _Entity producing this type, which the
			// KernelGetObject overrides above return.
			return apartment == null ? (CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS)BaseObject.GetInstance(_Entity, isNew) : (CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS)apartment.GetInstance(_Entity, isNew);
		}

		public static new CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS)BaseObject.GetInstance(_Entity, primaryKey) : (CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaComment = new StepString(aComment);
		/// <summary>
		/// These steps carry the same names as the constants above, for use in paths and queries.
		/// </summary>
		public static readonly StepString sipEhrRusMdr308 = new StepString(pEhrRusMdr308);
		#endregion
	}
}
