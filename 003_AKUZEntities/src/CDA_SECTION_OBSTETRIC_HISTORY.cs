using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Объект "Акушерский анамнез"
	/// </summary>
	[Serializable]
	public class CDA_SECTION_OBSTETRIC_HISTORY : AKUZDataObject
	{
		/// <summary>Наименование свойства <see cref="CdaSectionObstetricHistoryID"/></summary>
		public const string aCdaSectionObstetricHistoryID = "CdaSectionObstetricHistoryID";
		/// <summary>Наименование свойства <see cref="NumberPrevPregn"/></summary>
		public const string aNumberPrevPregn = "NumberPrevPregn";
		/// <summary>Наименование свойства <see cref="NumberPrevBirth"/></summary>
		public const string aNumberPrevBirth = "NumberPrevBirth";
		/// <summary>Наименование свойства <see cref="TransferredGynec"/></summary>
		public const string aTransferredGynec = "TransferredGynec";
		/// <summary>Наименование свойства <see cref="DurationInfertility"/></summary>
		public const string aDurationInfertility = "DurationInfertility";
		/// <summary>Наименование свойства-ссылки <see cref="CdaSectionAnamnesisLifeRec"/></summary>
		public const string pCdaSectionAnamnesisLifeRec = "CdaSectionAnamnesisLifeRec";
		/// <summary>Наименование свойства-ссылки <see cref="EhrRusS0JLHGTLBJ"/></summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		/// <summary>Наименование свойства-дочернего набора <see cref="CdaCodingPreviousPregnanciess"/></summary>
		public const string cCdaCodingPreviousPregnanciess = "CdaCodingPreviousPregnanciess";
		/// <summary>Описание объекта</summary>
		public const string ObjectDescription = "Акушерский анамнез";
		/// <summary>Имя объекта</summary>
		public const string _Entity = "AKUZ.CDA_SECTION_OBSTETRIC_HISTORY";
		/// <summary>Конструктор. Создаёт новый пустой объект</summary>
		public CDA_SECTION_OBSTETRIC_HISTORY() : base(_Entity)
		{ }
		/// <summary>Конструктор. Создаёт объект как описатель структуры таблицы</summary>
		[Obsolete("Предназначен для внутреннего использования", false)]
		protected CDA_SECTION_OBSTETRIC_HISTORY(string DataName) : base(DataName)
		{ }
		/// <summary>Конструктор. Загружает существующий объект</summary>
		protected CDA_SECTION_OBSTETRIC_HISTORY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{ }
		/// <summary>Конструктор. Десериализации</summary>
		protected CDA_SECTION_OBSTETRIC_HISTORY(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
		/// <summary>Возвращает новый пустой объект CDA_SECTION_OBSTETRIC_HISTORY</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete class so that instances built through this override satisfy
			// the casts in GetInstance.
			return new CDA_SECTION_OBSTETRIC_HISTORY(od, apartment, pkValue);
		}
		/// <summary>Возвращает новый пустой объект CDA_SECTION_OBSTETRIC_HISTORY</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes on this object's DataName, so the new empty object is bound to the same data
			// name as the one that produced it.
			return new CDA_SECTION_OBSTETRIC_HISTORY(this.DataName);
		}

		#region  Свойства (поля, ссылки)

		/// <summary>CdaSectionObstetricHistoryID - ИД секции Акушерский анамнез</summary>
		public GuidField CdaSectionObstetricHistoryID
		{ get { return (GuidField)Fields[aCdaSectionObstetricHistoryID]; } }

		/// <summary>NumberPrevPregn - Число предыдущих беременностей в анамнезе; Значения: 1..100</summary>
		public IntField NumberPrevPregn
		{ get { return (IntField)Fields[aNumberPrevPregn]; } }

		/// <summary>NumberPrevBirth - Число предыдущих родов в анамнезе; Значения: 1..100</summary>
		public IntField NumberPrevBirth
		{ get { return (IntField)Fields[aNumberPrevBirth]; } }

		/// <summary>TransferredGynec - Перенесённые операции и заболевания с акушерской и гинекологической сфер</summary>
		public BoolField TransferredGynec
		{ get { return (BoolField)Fields[aTransferredGynec]; } }

		/// <summary>DurationInfertility - Длительность бесплодия в браке; Значения: 1..100</summary>
		public IntField DurationInfertility
		{ get { return (IntField)Fields[aDurationInfertility]; } }

		/// <summary>CdaSectionAnamnesisLifeRec - Ссылка на объект "Секция анамнеза жизни"</summary>
		public CDA_SECTION_ANAMNESIS_LIFE_REC CdaSectionAnamnesisLifeRec
		{
			// The stored value is cast straight to the section type. Null stays null, and a value
			// of any other type throws InvalidCastException.
			get { return (CDA_SECTION_ANAMNESIS_LIFE_REC)Fields[pCdaSectionAnamnesisLifeRec].Value; }
			// The linked object itself is written into the reference field. Null is passed through
			// unchanged.
			set { Fields[pCdaSectionAnamnesisLifeRec].Value= value; }
		}

		/// <summary>EhrRusS0JLHGTLBJ - Ссылка на объект "1.2.643.5.1.13.13.11.1040 Метод беременности"</summary>
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			// Same direct cast as the other reference: null stays null, and another type throws
			// InvalidCastException.
			get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value= value; }
		}

		/// <summary>Дочерние элементы коллекции CdaCodingPreviousPregnanciess</summary>
		public ChildList CdaCodingPreviousPregnanciess
		{ get { return (ChildList)Fields[cCdaCodingPreviousPregnanciess]; } }

		#endregion

		#region добавленные методы

		/// <summary> Возвращает новый объект типа "Акушерский анамнез"</summary>
		/// <param name="isNew"> Признак того, что объект новый</param>
		/// <param name="apartment"> Apartment, в котором создается объект</param>
		/// <returns> объект <see cref="CDA_SECTION_OBSTETRIC_HISTORY"/> </returns>
		public static new CDA_SECTION_OBSTETRIC_HISTORY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the object comes from the static BaseObject factory; otherwise it
			// is created inside the given apartment. Both results are cast to this class.
			if (apartment == null)
				return (CDA_SECTION_OBSTETRIC_HISTORY)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_OBSTETRIC_HISTORY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary> Возвращает загруженный объект типа "Акушерский анамнез"</summary>
		/// <param name="primaryKey"> Первичный ключ объекта</param>
		/// <param name="apartment"> Apartment, в котором создается объект</param>
		/// <returns> Объект <see cref="CDA_SECTION_OBSTETRIC_HISTORY"/> </returns>
		public static new CDA_SECTION_OBSTETRIC_HISTORY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Loads by primary key, with the same apartment fallback as the overload above.
			// Because the key is typed as object, a bool argument binds to the isNew overload
			// instead.
			if (apartment == null)
				return (CDA_SECTION_OBSTETRIC_HISTORY)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_OBSTETRIC_HISTORY)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary> Передает в PathsCollection список требуемых атрибутов</summary>
		/// <param name="context"> Интересующий контекст </param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base set so inherited required attributes are kept. Additions happen
			// only for a ValidationContext; any other context gets the base set unchanged.
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// Both fields are listed as required for validation, while NumberPrevPregn and
				// NumberPrevBirth are not. Rules for previous-pregnancy records are then nested
				// under the child-list path, so they apply to each child.
				result.Add(siaTransferredGynec);
				result.Add(siaDurationInfertility);
				// Дочерние
				result.GetCollection(sicCdaCodingPreviousPregnanciess).Add(GetRequiredAttributes("AKUZ.CDA_CODING_PREVIOUS_PREGNANCIES", context));
			}
			return result;
		}

		/// <summary> Переопределенная логика контроля данных объекта</summary>
		/// <param name="context"> Заполняемый контекст контроля данных</param>
		/// <returns> Коллекция результатов контроля</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors from the base check are collected first, and this method only adds to them.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			if (siaTransferredGynec == null)
				errors[this, siaTransferredGynec] = "Обязательное поле";
			// Children are validated only when the list has entries. An empty list adds no child
			// errors.
			if (CdaCodingPreviousPregnanciess.Count > 0)
				Validate(context, sicCdaCodingPreviousPregnanciess, errors);
			return errors;
		}

		#endregion

		#region Шаги путей к свойствам

		/// <summary>Шаг пути к свойству <see cref="CdaSectionObstetricHistoryID"/></summary>
		public static readonly StepString siaCdaSectionObstetricHistoryID = new StepString(aCdaSectionObstetricHistoryID);
		/// <summary>Шаг пути к свойству <see cref="NumberPrevPregn"/></summary>
		public static readonly StepString siaNumberPrevPregn = new StepString(aNumberPrevPregn);
		/// <summary>Шаг пути к свойству <see cref="NumberPrevBirth"/></summary>
		public static readonly StepString siaNumberPrevBirth = new StepString(aNumberPrevBirth);
		/// <summary>Шаг пути к свойству <see cref="TransferredGynec"/></summary>
		public static readonly StepString siaTransferredGynec = new StepString(aTransferredGynec);
		/// <summary>Шаг пути к свойству <see cref="DurationInfertility"/></summary>
		public static readonly StepString siaDurationInfertility = new StepString(aDurationInfertility);
		/// <summary>Шаг пути к свойству-ссылке <see cref="CdaSectionAnamnesisLifeRec"/></summary>
		public static readonly StepString sipCdaSectionAnamnesisLifeRec = new StepString(pCdaSectionAnamnesisLifeRec);
		/// <summary>Шаг пути к свойству-ссылке <see cref="EhrRusS0JLHGTLBJ"/></summary>
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
		/// <summary>Шаг пути к дочернему набору <see cref="CdaCodingPreviousPregnanciess"/></summary>
		public static readonly StepString sicCdaCodingPreviousPregnanciess = new StepString(cCdaCodingPreviousPregnanciess);

		#endregion
	}
}
