using System;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

using VCLib.Entities;
using EHR.Entities;
using VCLib.SDProcessing;

using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Условия введения назначения
	/// </summary>
	[Serializable]
	public class SUBMISSION_CONDITION_DESTINATION : AKUZDataObject
	{
		// Инициализация полей
		public const string aSubmissionConditionDestinationID = "SubmissionConditionDestinationID";
		/// <summary>
		/// Code is an integer filled from GEN_NUMBERS, not typed in.
		/// </summary>
		public const string aCode = "Code";
		public const string aName = "Name";
		/// <summary>
		/// Default is a plain flag. Nothing in this class limits how many conditions may have it
		/// set.
		/// </summary>
		public const string aDefault = "Default";
		// Иницаилизация ссылочных полей
		public const string pLpuMain = "LpuMain";
		// Описание объекта
		public const string ObjectDescription = "Условия введения назначения";
		// Сущность объекта
		public const string _Entity = "AKUZ.SUBMISSION_CONDITION_DESTINATION";

		/// <summary>
		/// Конструктор экземпляра объекта класса SUBMISSION_CONDITION_DESTINATION с параметрами по умолчанию
		/// </summary>
		public SUBMISSION_CONDITION_DESTINATION() : base(_Entity) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса SUBMISSION_CONDITION_DESTINATION с входным параметром, определяющим сущность объекта
		/// </summary>
		/// <param name="DataName">Сущность объекта</param>
		protected SUBMISSION_CONDITION_DESTINATION(String DataName) : base(DataName) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса SUBMISSION_CONDITION_DESTINATION с входными параметрами, определяющими сущность объекта и его основной ключ, описание 
		/// объекта и подразделение иерархического справочника, в котором он находится
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Подразделение иерархического справочника, в котором объект находится</param>
		/// <param name="pkValue">Значение поля, определяющего первичный ключ объекта</param>
		protected SUBMISSION_CONDITION_DESTINATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса SUBMISSION_CONDITION_DESTINATION при его десериализации
		/// </summary>
		protected SUBMISSION_CONDITION_DESTINATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Factory overrides returning this class, so objects built for this entity are
		/// SUBMISSION_CONDITION_DESTINATION.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) => new SUBMISSION_CONDITION_DESTINATION(od, apartment, pkValue);
		protected override BaseObject KernelGetObject() => new SUBMISSION_CONDITION_DESTINATION(DataName);

		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public GuidField SubmissionConditionDestinationID => (GuidField) Fields[aSubmissionConditionDestinationID];
		public static readonly StepString siaSubmissionConditionDestinationID = new StepString("SubmissionConditionDestinationID");

		/// <summary>
		/// Код условия
		/// </summary>
		public IntField Code => (IntField) Fields[aCode];
		public static readonly StepString siaCode = new StepString("Code");

		/// <summary>
		/// Наименование
		/// </summary>
		public StringField Name => (StringField) Fields[aName];
		public static readonly StepString siaName = new StepString("Name");

		/// <summary>
		/// По умолчанию
		/// </summary>
		public BoolField Default => (BoolField) Fields[aDefault];
		public static readonly StepString siaDefault = new StepString("Default");

		/// <summary>
		/// Учереждение
		/// </summary>
		public LPU_MAIN LpuMain
		{
			// A null value passes through the cast. Any other stored type throws
			// InvalidCastException.
			get => (LPU_MAIN) Fields[pLpuMain].Value;
			set => Fields[pLpuMain].Value = value;
		}
		public static readonly StepString sipLpuMain = new StepString("LpuMain");

		/// <summary>
		/// Получить экземпляр bizns-объекта
		/// </summary>
		/// <param name="isNew">Модель создания объекта</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static SUBMISSION_CONDITION_DESTINATION GetInstance(bool isNew = true, Apartment apartment = null)
			=> (apartment == null) ? (SUBMISSION_CONDITION_DESTINATION) BaseObject.GetInstance(_Entity, isNew) : (SUBMISSION_CONDITION_DESTINATION) apartment.GetInstance(_Entity, isNew);

		/// <summary>
		/// Получить экземпляр bizns-объекта на основе первичного ключа
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static SUBMISSION_CONDITION_DESTINATION GetInstance(object primaryKey, Apartment apartment = null)
			=> (apartment == null) ? (SUBMISSION_CONDITION_DESTINATION) BaseObject.GetInstance(_Entity, primaryKey) : (SUBMISSION_CONDITION_DESTINATION) apartment.GetInstance(_Entity, primaryKey);

		protected override void Initialize()
		{
			// Unlike the other entities here, base.Initialize runs first and the assignments
			// follow. These values are therefore the last ones written in this method.
			base.Initialize();
			// Ties the condition to the institution held in LocalConfiguration when the object is
			// initialized.
			LpuMain = LocalConfiguration.LpuMain;
			// Both arguments go to GEN_NUMBERS.GenerateNumber. Changing either string changes what
			// is requested. Codes already assigned are not touched, because this runs only inside
			// Initialize.
			Code.Value = GEN_NUMBERS.GenerateNumber(_Entity, "submissionCode");
		}
	}
}
