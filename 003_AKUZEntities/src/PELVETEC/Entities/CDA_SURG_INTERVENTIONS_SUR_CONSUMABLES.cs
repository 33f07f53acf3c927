using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// 
	/// <para>Файл описания сущности Хис.CDA{Добавление сведений об использованных расходных материалах}, автоматически генерировался 05.09.2022 10:12:26</para>
	/// <para>Файл предназначен для описания свойств и методов объекта "Сведения о расходных материалах"</para>
	/// <para>Содержание файла можно расширять, добавляя в него частичные описания (с помощью partial)</para> 
	/// <para>В файле вы не найдёте описание свойств, перечисленных в родительских объектах</para>
	/// <para>Более детальное описание настроек вы можете посмотреть в файле "Автогенерация сущностей.htm"</para>
	/// </summary>
	[Serializable]
	public class CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES : AKUZDataObject
	{
		#region Константы - названия полей сущности
		/// <summary>
		/// Key and the two text attributes: material name and material code. Both are free strings,
		/// and no format is enforced here.
		/// </summary>
		public const string aCdaSurgInterventionsSurConsumablesID = "CdaSurgInterventionsSurConsumablesID";
		public const string aConsumablesName = "ConsumablesName";
		public const string aConsumablesId = "ConsumablesId";

		/// <summary>
		/// Reference to the owning surgical intervention section. The property casts to
		/// CDA_SECTION_SURG_INTERVENTION_SUR, so only that type or null can be stored.
		/// </summary>
		public const string pCdaSectionSurgInterventionSur = "CdaSectionSurgInterventionSur"; //Вмешательство хирургическое
		#endregion

		public const string ObjectDescription = @"Сведения о расходных материалах";
		/// <summary>
		/// Entity name for GetInstance. It must match the literal in the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES";

		#region Конструкторы

		/// <summary>
		/// The literal must stay equal to _Entity, or new and looked-up objects diverge.
		/// </summary>
		public CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES() : base("AKUZ.CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES") { }
		protected CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES(string DataName) : base(DataName){}
		protected CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES(IObjectDescription od, Apartment apartment, object pkValue): base (od, apartment, pkValue){}

		protected CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES(SerializationInfo info, StreamingContext context): base(info, context) {}
		#endregion

		#region Сгенерированные методы

		/// <summary>
		/// Lets the base create this concrete type. The casts in GetInstance depend on it.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES(DataName);
		}


		#region Свойства - Поля

		/// <summary>
		/// Ключ
		/// </summary>
		public GuidField CdaSurgInterventionsSurConsumablesID { get { return ((GuidField)(Fields[aCdaSurgInterventionsSurConsumablesID])); } }

		/// <summary>
		/// Расходный материал
		/// </summary>
		public StringField ConsumablesName { get { return ((StringField)(Fields[aConsumablesName])); } }

		/// <summary>
		/// Код расходного материала
		/// </summary>
		public StringField ConsumablesId { get { return ((StringField)(Fields[aConsumablesId])); } }

		/// <summary>
		/// Вмешательство хирургическое
		/// </summary>
		public CDA_SECTION_SURG_INTERVENTION_SUR CdaSectionSurgInterventionSur
		{
			// Casting a Value of another type throws InvalidCastException, while null passes
			// through.
			get { return ((CDA_SECTION_SURG_INTERVENTION_SUR)(Fields[pCdaSectionSurgInterventionSur].Value)); }
			set { Fields[pCdaSectionSurgInterventionSur].Value = value; }
		}

		#endregion

		#region Методы получения экземпляра класса

		/// <summary>
		/// Получение экземпляра класса BaseObject по его имени сущности
		/// </summary>
		/// <param name="isNew">Признак нового экземпляра</param>
		/// <param name="apartment">Сессионный список (см. PriteTra.Common.Apartment)</param>
		public static CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the static lookup is used. Otherwise the object belongs to
			// that session list.
			return apartment == null ?
            	(CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES)GetInstance(_Entity, isNew) :
            	(CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра класса BaseObject по его имени сущности и значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Сессионный список (см. PriteTra.Common.Apartment)</param>
		public static CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ?
            	(CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES)GetInstance(_Entity, primaryKey) :
            	(CDA_SURG_INTERVENTIONS_SUR_CONSUMABLES)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#endregion

		#region Шаги выражений

		/// <summary>
		/// Path steps for this entity. The texts must match the attribute-name constants.
		/// </summary>
		public static readonly StepString siaCdaSurgInterventionsSurConsumablesID = new StepString("CdaSurgInterventionsSurConsumablesID");
		public static readonly StepString siaConsumablesName = new StepString("ConsumablesName");
		public static readonly StepString siaConsumablesId = new StepString("ConsumablesId");
		public static readonly StepString sipCdaSectionSurgInterventionSur = new StepString("CdaSectionSurgInterventionSur");

		#endregion
	}
}
