// Дата и время генерации модели: 18.03.2020 14:19
// ReSharper disable All
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	#region "Class CARE_CARD_INFUSION_DESTINATION "

	/// <summary>
	/// Назначение карты анестезиологического пособия: Инфузия
	/// </summary>
	[Serializable]
	public partial class CARE_CARD_INFUSION_DESTINATION : CARE_CARD_DESTINATION
	{
		#region "Constants"

		/// <summary>
		/// Окончание инфузии:
		/// </summary>
		public const string aTimeCancel = "TimeCancel";

		/// <summary>
		/// Путь введения:
		/// </summary>
		public const string chDrugWay = "DrugWay";

		/// <summary>
		/// Действующие вещества:
		/// </summary>
		public const string cCareCardInfusionAddeds = "CareCardInfusionAddeds";

		/// <summary>
		/// Система
		/// </summary>
		public const string ObjectDescription = "Инфузия";

		/// <summary>
		/// Наименование объекта в системе
		/// </summary>
		public const string _Entity = "AKUZ.CARE_CARD_INFUSION_DESTINATION";

		#endregion

		#region "Constructors"

		/// <summary>
		/// Конструктор для создания новых объектов. Не использовать для получения.
		/// </summary>
		public CARE_CARD_INFUSION_DESTINATION() : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор для создания нового объекта по имени таблицы. Не использовать для получения объекта.
		/// </summary>
		/// <param name="DataName">Программное обозначение</param>
		protected CARE_CARD_INFUSION_DESTINATION(string DataName) : base(DataName)

		{
		}

		/// <summary>
		/// Конструктор для получения объекта из базы данных
		/// </summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Аппартамент</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CARE_CARD_INFUSION_DESTINATION(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для Remoting-сериализации
		/// </summary>
		/// <param name="info">Информация сериализации</param>
		/// <param name="context">Контекст потока сериализации</param>
		protected  CARE_CARD_INFUSION_DESTINATION(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Получение объекта при помощи конструктора внутреннего уровня. У наследников должно быть переопределено
		/// </summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Аппартамент</param>
		/// <param name="pkValue">Значение PK</param>
		/// <returns>Объект приложения</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns the concrete type so that GetInstance(primaryKey) can cast the loaded object
			// back to CARE_CARD_INFUSION_DESTINATION.
			return new CARE_CARD_INFUSION_DESTINATION(od, apartment, pkValue);
		}

		/// <summary>
		/// Получение объекта при помощи конструктора внутреннего уровня. У наследников должно быть переопределено
		/// </summary>
		/// <returns>Объект приложения</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this.DataName, so an object made through the DataName constructor keeps that
			// name.
			return new CARE_CARD_INFUSION_DESTINATION(this.DataName);
		}

		#endregion

		#region "Fields"

		/// <summary>
		///  Окончание инфузии:
		/// </summary>
		public DateTimeField TimeCancel
		{
			// A null TimeCancel means the infusion has not ended. CARE_CARD_MEASUREMENT.GetStyle
			// colours its measurement orange while any infusion has no TimeCancel.
			get { return (DateTimeField)(this.Fields[CARE_CARD_INFUSION_DESTINATION.aTimeCancel]); }
		}

		/// <summary>
		///  Путь введения:
		/// </summary>
		public ChoiceField DrugWay
		{
			// Holds a code from _DrugWay: 0 is intravenous, 1 is oral.
			get { return (ChoiceField)(this.Fields[CARE_CARD_INFUSION_DESTINATION.chDrugWay]); }
		}

		#endregion

		#region "Fields [КОЛЛЕКЦИИ]"

		/// <summary>
		///  Действующие вещества:
		/// </summary>
		public ChildList CareCardInfusionAddeds
		{
			// Child list of CARE_CARD_INFUSION_ADDED rows. Their paths are attached in
			// GetPathCollectionCareCardDestination.
			get { return (ChildList)(this.Fields[CARE_CARD_INFUSION_DESTINATION.cCareCardInfusionAddeds]); }
		}
		#endregion

		#region "Present"

		/// <summary>
		/// Получение экземпляра данного объекта
		/// </summary>
		/// <param name="isNew">Создать новый экземпляр</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Инициированный случайным образом представитель объекта</returns>
		/// <remarks>Невозможно получить объект с существующим в базе данных значением первичного ключа при помощи данного метода!</remarks>
		/// <exception cref="BaseApplicationException" />
		public new static CARE_CARD_INFUSION_DESTINATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the base static GetInstance is used; otherwise the object is
			// created in the given apartment.
			return apartment == null
				? (CARE_CARD_INFUSION_DESTINATION)GetInstance(_Entity, isNew)
				: (CARE_CARD_INFUSION_DESTINATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращение инициированного электронного представителя с заданным значением первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Инициированный электронный представитель или null если запись не найдена</returns>
		/// <exception cref="BaseApplicationException" />
		public new static CARE_CARD_INFUSION_DESTINATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Null for a missing record passes through the cast as null.
			return apartment == null
				? (CARE_CARD_INFUSION_DESTINATION)GetInstance(_Entity, primaryKey)
				: (CARE_CARD_INFUSION_DESTINATION)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region "Steps"

		/// <summary>
		/// Path steps built from the name constants above; renaming a constant changes every path
		/// that uses it.
		/// </summary>
		public static readonly StepString siaTimeCancel = new StepString(CARE_CARD_INFUSION_DESTINATION.aTimeCancel);
		public static readonly StepString sichDrugWay = new StepString(CARE_CARD_INFUSION_DESTINATION.chDrugWay);
		public static readonly StepString sicCareCardInfusionAddeds = new StepString(CARE_CARD_INFUSION_DESTINATION.cCareCardInfusionAddeds);

		#endregion

		#region "Path Collections"

		/// <summary>
		/// Возвращает набор путей вычисления запрашиваемых атрибутов для данного объекта.
		/// </summary>
		/// <returns>Набор путей вычисления запрашиваемых атрибутов.</returns>
		public override PathsCollection GetPathCollectionCareCardDestination()
		{
			// Starts from the base paths so the attributes requested by CARE_CARD_DESTINATION stay
			// in the set; this override only adds to it.
			PathsCollection retValue = base.GetPathCollectionCareCardDestination();

			#region sicCareCardInfusionAddeds
			// Each path opens with StepAs(_Entity), so DrugWay and TimeCancel are requested only
			// where a destination is of this infusion type.
			PathsCollection sicCareCardInfusionAddedsCollection = new PathsCollection(
				new Path(new ILexem[]
					{
						new StepAs(_Entity),
						sichDrugWay
					}
				),
				new Path(new ILexem[]
					{
						new StepAs(_Entity),
						siaTimeCancel
					}
				)
			);
			// Attributes fetched for each added substance: the calculated name, the volume, the
			// reference, and the MNN reached through the trade name.
			PathsCollection CareCardInfusionAddedsCollection = new PathsCollection(
				new Path(CARE_CARD_INFUSION_ADDED.siaDrugFullNameString),
				new Path(CARE_CARD_INFUSION_ADDED.siaVolume),
				new Path(CARE_CARD_INFUSION_ADDED.sipEhrRus9a9g09e8kl),
				new Path(CARE_CARD_INFUSION_ADDED.sipCTrn, PHARM.Entities.C_TRN.sipCMnn, PHARM.Entities.C_MNN.siaNameRus)
			);
			// Puts the child-row paths beneath the CareCardInfusionAddeds step, so they are
			// evaluated for each added substance rather than on the infusion itself.
			sicCareCardInfusionAddedsCollection.GetCollection(new Path(new StepAs(_Entity), CARE_CARD_INFUSION_DESTINATION.sicCareCardInfusionAddeds)).Add(CareCardInfusionAddedsCollection);
			retValue.Add(sicCareCardInfusionAddedsCollection);			

			#endregion sicCareCardInfusionAddeds

			return retValue;
		}

		#endregion

		#region "Constants[chDrugWay]"

		/// <summary>
		/// Путь введения:
		/// </summary>
		public static class _DrugWay {
			/// <summary>
			/// Внутривенно
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Орально
			/// </summary>
			public const int _1 = 1;
		}

		#endregion
	}

	#endregion
}
