/*
 * Holds one record with a GUID key, a Conclusion text and a pointer to a
 * CDA_SECTION_HOSP_STAGE_EPICRISIS. Each property fetches its value from the inherited Fields
 * collection by one of the name constants, and the static StepString mappings reuse the same
 * constants, so renaming an entry means changing only its constant. Instances come from the
 * GetInstance overloads, while the KernelGetObject overrides let the base create objects of this
 * exact type.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// СЕКЦИЯ: Заключение
	/// </summary>
	[Serializable]
	public class CDA_RESINFO_STAGE_EPICRISIS : AKUZDataObject
	{
		#region Constants

		// Имена Полей

		public const string aCdaResinfoStageEpicrisisID = "CdaResinfoStageEpicrisisID"; // тип - GuidField
		public const string aConclusion = "Conclusion"; // тип - StringField

		// Имена Указателей

		public const string pCdaSectionHospStageEpicrisis = "CdaSectionHospStageEpicrisis";

		// Прочее

		public const string ObjectDescription = "СЕКЦИЯ: Заключение";
		/// <summary>
		/// Entity name passed to the base by the public constructor and used by both GetInstance
		/// overloads, so all three address the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_RESINFO_STAGE_EPICRISIS";

		#endregion Constants

		#region Constructors
	
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		public CDA_RESINFO_STAGE_EPICRISIS() : base (_Entity)
		{
		}

		/// <summary>
		/// Создание объекта заданного типа
		/// </summary>
		protected CDA_RESINFO_STAGE_EPICRISIS(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Создание объекта по первичному ключу
		/// </summary>
		protected CDA_RESINFO_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Десериализация объекта
		/// </summary>
		protected CDA_RESINFO_STAGE_EPICRISIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}

		#endregion Constructors

		#region Helper methods

		/// <summary>
		/// Called by the base when it needs an object for a given description, apartment and key;
		/// routing to the protected constructor makes the result this type rather than a plain
		/// BaseObject.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_RESINFO_STAGE_EPICRISIS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// Uses this object's DataName, not _Entity, so an object built with another data name
			// yields new objects under that same name.
			return new CDA_RESINFO_STAGE_EPICRISIS(this.DataName);
		}

		#endregion Helper methods

		#region Поля

		public GuidField CdaResinfoStageEpicrisisID
		{
			get { return (GuidField)Fields[aCdaResinfoStageEpicrisisID]; }
		}

		public StringField Conclusion
		{
			get { return (StringField)Fields[aConclusion]; }
		}

		#endregion Поля

		#region Указатели

		public CDA_SECTION_HOSP_STAGE_EPICRISIS CdaSectionHospStageEpicrisis
		{
			// A null Value casts to null; a Value of any other type throws InvalidCastException.
			get { return (CDA_SECTION_HOSP_STAGE_EPICRISIS)Fields[pCdaSectionHospStageEpicrisis].Value; }
			set { Fields[pCdaSectionHospStageEpicrisis].Value = value; }
		}

		#endregion Указатели

		#region Get instance

		/// <summary>
		/// GetInstance() with no arguments binds here, since the key overload has no default for
		/// primaryKey; with a null apartment the inherited static factory is used.
		/// </summary>
		public static CDA_RESINFO_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_RESINFO_STAGE_EPICRISIS)GetInstance(_Entity, isNew) : (CDA_RESINFO_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_RESINFO_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_RESINFO_STAGE_EPICRISIS)GetInstance(_Entity, primaryKey) : (CDA_RESINFO_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Get instance

		#region Сопоставления полей

		public static readonly StepString siaCdaResinfoStageEpicrisisID = new StepString(aCdaResinfoStageEpicrisisID);
		public static readonly StepString siaConclusion = new StepString(aConclusion);

		#endregion Сопоставления полей

		#region Сопоставления полей связанных объектов

		#endregion Сопоставления полей связанных объектов

		#region Сопоставления связанных объектов

		/// <summary>
		/// Built once from the same constant the pointer property reads, so both name the same
		/// entry.
		/// </summary>
		public static readonly StepString sipCdaSectionHospStageEpicrisis = new StepString(pCdaSectionHospStageEpicrisis);

		#endregion Сопоставления связанных объектов

	}
}
