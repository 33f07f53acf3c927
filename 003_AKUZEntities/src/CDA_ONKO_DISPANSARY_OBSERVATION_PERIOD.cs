namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;

	using System.Runtime.Serialization;
	using System.Linq.Expressions;

	using PriteTra.Expression;
	using AKUZ;
	/// <summary>
	/// Patient status at the end of one period. Only the period end date is stored, and the start
	/// of a period is not a field of this class. Each record belongs to one
	/// CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD through a many-to-one relation.
	/// </summary>
	[Serializable]
	public class CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD : AKUZDataObject
	{
		/// <summary>
		/// Свойство - Первичный ключ
		/// Имя в БД - GUID
		/// Имя в сущности - CdaOnkoDispansaryObservationPeriodID
		/// </summary>
		public const string aCdaOnkoDispansaryObservationPeriodID = "CdaOnkoDispansaryObservationPeriodID";
		/// <summary>
		/// Свойство - Дата окончания периода
		/// Имя в БД - PERIOD_DATE_END
		/// Имя в сущности - PeriodDateEnd
		/// </summary>
		public const string aPeriodDateEnd = "PeriodDateEnd";
		/// <summary>
		/// Связь - CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD
		/// Имя в БД - CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIODID
		/// Имя в сущности - CdaOnkoSectionDispansaryObservationPeriod
		/// </summary>
		public const string pCdaOnkoSectionDispansaryObservationPeriod = "CdaOnkoSectionDispansaryObservationPeriod";
		/// <summary>
		/// Связь - EHR_RUS_NK0467
		/// Имя в БД - EHR_RUS_NK0467ID
		/// Имя в сущности - EhrRusNk0467
		/// </summary>
		public const string pEhrRusNk0467 = "EhrRusNk0467";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Данные о состоянии пациента на конец периода, периоды годовые";
		/// <summary>
		/// Must equal the name passed to base by the default constructor. GetInstance casts objects
		/// created under this name to this class.
		/// </summary>
		public const string _Entity = @"AKUZ.CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD";

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD()
			: base("AKUZ.CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD")
        {
        }
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="DataName">Сущность объекта в словаре данных</param>
		protected CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD(string DataName) : base(DataName)
        {
        }
		/// <summary>
		/// Конструктор, который используется фабрикой <see cref="PriteTra.Common.BaseObject.GetInstance(PriteTra.Description.IObjectDescription,PriteTra.Common.Apartment,object)"/>
		/// </summary>
		protected CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Фабрика для генерации дочерних объектов
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this concrete type lets framework-loaded records expose PeriodDateEnd and
			// the typed relations.
			return new CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
      // Passes on the current DataName, so the new object stays bound to the same dictionary
      // entity.
      return new CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD(this.DataName);
		}



		#region Fields
		/// <summary>
		/// CdaOnkoDispansaryObservationPeriodID - Свойство - Первичный ключ (GUID)
		/// </summary>
		public GuidField CdaOnkoDispansaryObservationPeriodID
		{
			get
			{
				return (GuidField) this.Fields[aCdaOnkoDispansaryObservationPeriodID];
			}
		}
		/// <summary>
		/// PeriodDateEnd - Свойство - Дата окончания периода (Дата)
		/// </summary>
		public DateTimeField PeriodDateEnd
		{
			get
			{
				// The dictionary marks this value as a date, but it is a DateTimeField, and this
				// class does not strip any time part.
				return (DateTimeField) this.Fields[aPeriodDateEnd];
			}
		}
		#endregion Fields

		#region Properties
		/// <summary>
		/// CdaOnkoSectionDispansaryObservationPeriod - Связь - CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD (Много к одному)
		/// </summary>
		public CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD CdaOnkoSectionDispansaryObservationPeriod
		{
			get
			{
				// Yields null when the record is not attached to a section. The cast throws if the
				// field holds an object of another type.
				return ((CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_PERIOD)(this.Fields[pCdaOnkoSectionDispansaryObservationPeriod].Value));
			}
			set
			{
				this.Fields[pCdaOnkoSectionDispansaryObservationPeriod].Value = value;
			}
		}

		/// <summary>
		/// EhrRusNk0467 - Связь - EHR_RUS_NK0467 (Много к одному)
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0467 EhrRusNk0467
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_NK0467)(this.Fields[pEhrRusNk0467].Value));
			}
			set
			{
				this.Fields[pEhrRusNk0467].Value = value;
			}
		}
		#endregion Properties

		#region Method GetInstance
		/// <summary>
		/// With no apartment, the global BaseObject factory is used. Otherwise the given apartment
		/// creates the object.
		/// </summary>
		public static CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD) BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD) apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_DISPANSARY_OBSERVATION_PERIOD) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Method GetInstance

		/// <summary>
		/// The texts must stay equal to the a/p constants above, because paths built from these
		/// steps address the same fields.
		/// </summary>
		public static readonly StepString siaCdaOnkoDispansaryObservationPeriodID = new StepString("CdaOnkoDispansaryObservationPeriodID");
		public static readonly StepString siaPeriodDateEnd = new StepString("PeriodDateEnd");
		public static readonly StepString sipCdaOnkoSectionDispansaryObservationPeriod = new StepString("CdaOnkoSectionDispansaryObservationPeriod");
		public static readonly StepString sipEhrRusNk0467 = new StepString("EhrRusNk0467");
	}
}
