using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Expressions;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Кодирование операции по Федеральному справочнику хирургических операций
	/// </summary>
	[Serializable]
	public partial class CDA_PLANSUR_SUR_CODE : AKUZ.Entities.AKUZDataObject
	{
		#region Описание полей сущности

		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public const string aCdaPlansurSurCodeID = "CdaPlansurSurCodeID";

		#endregion
		#region Описание ссылочных полей

		/// <summary>Псевдоним поля для доступа: CdaSectionPlansur</summary>
		public const string pCdaSectionPlansur = "CdaSectionPlansur";
		/// <summary>Псевдоним поля для доступа: EhrRusE9KQBO3QN3</summary>
		public const string pEhrRusE9KQBO3QN3 = "EhrRusE9KQBO3QN3";

		#endregion
		/// <summary>Описание объекта  в структуре данных</summary>
		public new const string ObjectDescription = "Кодирование операции по Федеральному справочнику хирургических операций";
		/// <summary>Первичный ключ</summary>
		public new const string _Entity = "AKUZ.CDA_PLANSUR_SUR_CODE";

		/// <summary>
		/// Registers the coding record under _Entity. That string is also the key for every
		/// GetInstance lookup here.
		/// </summary>
		public CDA_PLANSUR_SUR_CODE() : base(_Entity) { }

		protected CDA_PLANSUR_SUR_CODE(string DataName) : base(DataName) { }
		protected CDA_PLANSUR_SUR_CODE(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// The runtime uses this constructor to restore a serialized instance.
		/// </summary>
		protected CDA_PLANSUR_SUR_CODE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			// The factory hook returns CDA_PLANSUR_SUR_CODE, which keeps the casts in GetInstance
			// valid.
			return new CDA_PLANSUR_SUR_CODE(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_PLANSUR_SUR_CODE(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaPlansurSurCodeID
		{
			// The identifier is read as a GuidField.
			get { return (PriteTra.Common.Fields.GuidField) Fields[aCdaPlansurSurCodeID]; }
		}
		#endregion
		#region Связанные объекты

		/// <summary>Связанный объект "Секция: Хирургическая"</summary>
		public AKUZ.Entities.CDA_SECTION_PLANSUR CdaSectionPlansur
		{
			get { return (AKUZ.Entities.CDA_SECTION_PLANSUR) Fields[pCdaSectionPlansur].Value; }
			// Setting the link writes the section object itself. Reading casts it back, and null
			// reads as null.
			set { Fields[pCdaSectionPlansur].Value = value; }
		}
		/// <summary>Связанный объект "Код вида операции по Федеральному классификатору хирургических операций"</summary>
		public EHR.Entities.EHR_RUS_E9KQBO3QN3 EhrRusE9KQBO3QN3
		{
			// The alias keeps the upper-case spelling EhrRusE9KQBO3QN3, and lookup by alias must
			// match it exactly.
			get { return (EHR.Entities.EHR_RUS_E9KQBO3QN3) Fields[pEhrRusE9KQBO3QN3].Value; }
			set { Fields[pEhrRusE9KQBO3QN3].Value = value; }
		}
		#endregion

		/// <summary>
		/// With no apartment the static lookup is used; otherwise the apartment creates or fetches
		/// the object. isNew defaults to true.
		/// </summary>
		public new static CDA_PLANSUR_SUR_CODE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PLANSUR_SUR_CODE) GetInstance(_Entity, isNew);
			return (CDA_PLANSUR_SUR_CODE) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks the object up by primaryKey. An object of another class makes the cast throw.
		/// </summary>
		public new static CDA_PLANSUR_SUR_CODE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PLANSUR_SUR_CODE) GetInstance(_Entity, primaryKey);
			return (CDA_PLANSUR_SUR_CODE) apartment.GetInstance(_Entity, primaryKey);
		}

		#region Выражения

		/// <summary>
		/// Элемент доступа к полю 'Идентификатор записи'
		/// </summary>
		public static readonly StepString siaCdaPlansurSurCodeID = new StepString(aCdaPlansurSurCodeID);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Секция: Хирургическая'
		/// </summary>
		public static readonly StepString sipCdaSectionPlansur = new StepString(pCdaSectionPlansur);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Код вида операции по Федеральному классификатору хирургических операций'
		/// </summary>
		public static readonly StepString sipEhrRusE9KQBO3QN3 = new StepString(pEhrRusE9KQBO3QN3);
		#endregion
	}
}
