namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Cryptography;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using ICSharpCode.SharpZipLib.Zip;
	using VCLib.Common;
	using VCLib.Entities;
	using VCLib.Expressions;


    /// <summary>
    /// Частота и длительность диспансеризации
    /// </summary>
	[Serializable]
	public class DISPANSERISATION_FREQ_AND_DURATION : AKUZDataObject
	{
		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aDispanserisationFreqAndDurationID = "DispanserisationFreqAndDurationID";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aFrequency = "Frequency";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aDuration = "Duration";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string cDispFreqAndDurationLinkMkbs = "DispFreqAndDurationLinkMkbs";

		/// <summary>
		/// Object description
		/// </summary>
		public const string ObjectDescription = "Частота и длительность диспансеризации";

		/// <summary>
		/// Entity name
		/// </summary>
		public const string _Entity = "AKUZ.DISPANSERISATION_FREQ_AND_DURATION";

		/// <summary>
		/// Обычный конструктор
		/// </summary>
		public DISPANSERISATION_FREQ_AND_DURATION() : base(_Entity) {}

		/// <summary>
		/// Компаньон-конструктор
		/// </summary>
		protected DISPANSERISATION_FREQ_AND_DURATION(string DataName) : base(DataName){}
		
		/// <summary>
		/// Фабричный конструктор
		/// </summary>
		protected DISPANSERISATION_FREQ_AND_DURATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		protected DISPANSERISATION_FREQ_AND_DURATION(SerializationInfo info, StreamingContext context) : base(info, context){}

        /// <summary>
        /// Factory hook for the framework. It must return DISPANSERISATION_FREQ_AND_DURATION,
        /// because GetInstance casts its result to that type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DISPANSERISATION_FREQ_AND_DURATION(od, apartment, pkValue);
        }

        /// <summary>
        /// Keeps this instance's DataName so the new object keeps the same data name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DISPANSERISATION_FREQ_AND_DURATION(this.DataName);
        }


		/// <summary>
		/// Идентификатор
		/// </summary>		 
		public new GuidField DispanserisationFreqAndDurationID
		{
			get { return (GuidField)Fields[DISPANSERISATION_FREQ_AND_DURATION.aDispanserisationFreqAndDurationID]; }
		}


		/// <summary>
		/// Частота диспансеризации
		/// </summary>		 
		public new StringField Frequency
		{
			// Frequency is held as text. Nothing here parses it or limits it to numbers, so any
			// use as a count has to parse it.
			get { return (StringField)Fields[DISPANSERISATION_FREQ_AND_DURATION.aFrequency]; }
		}


		/// <summary>
		/// Длительность диспансеризации
		/// </summary>		 
		public new StringField Duration
		{
			// Duration is also text, with no unit or range enforced by this class.
			get { return (StringField)Fields[DISPANSERISATION_FREQ_AND_DURATION.aDuration]; }
		}


		/// <summary>
		/// Коды МКБ 10
		/// </summary>
		public new ChildList DispFreqAndDurationLinkMkbs
		{
			// One frequency and duration row covers several ICD codes through this child list. The
			// cast is on the field itself, so callers work on the live list.
			get { return (ChildList)Fields[DISPANSERISATION_FREQ_AND_DURATION.cDispFreqAndDurationLinkMkbs]; }
		}


		/// <summary>
		/// Получить экземпляр бизнес-объекта "Частота и длительность диспансеризации"
		/// </summary>
		/// <param name="isNew">флаг-способ получения экземпляра: true - создать новый экземпляр, false - извлечь из кэша или загрузить из БД</param>
		/// <param name="apartment">квартира, в которой должен быть создан экзмепляр бизнес-объекта</param>
		/// <returns>Экземпляр бизнес-объекта</returns>
		public static new DISPANSERISATION_FREQ_AND_DURATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the global BaseObject.GetInstance. By default a new instance
			// is created.
			if (apartment == null) return (DISPANSERISATION_FREQ_AND_DURATION)BaseObject.GetInstance(_Entity, isNew);
			else return (DISPANSERISATION_FREQ_AND_DURATION)apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить экземпляр бизнес-объекта "Частота и длительность диспансеризации"
		/// </summary>
		/// <param name="primaryKey">Первичный ключ получаемого бизнес-объекта</param>
		/// <param name="apartment">квартира, в которой должен быть создан экзмепляр бизнес-объекта</param>
		/// <returns>Экземпляр бизнес-объекта</returns>
		public static new DISPANSERISATION_FREQ_AND_DURATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the object up by primary key, in the given apartment when one is passed.
			if (apartment == null) return (DISPANSERISATION_FREQ_AND_DURATION)BaseObject.GetInstance(_Entity, primaryKey);
			else return (DISPANSERISATION_FREQ_AND_DURATION)apartment.GetInstance(_Entity, primaryKey);
		}



		/// <summary>
		/// Steps
		/// </summary>
        public static readonly StepString siaDispanserisationFreqAndDurationID = new StepString(DISPANSERISATION_FREQ_AND_DURATION.aDispanserisationFreqAndDurationID);
        /// <summary>
        /// Step strings are derived from the map constants, so a rename of a constant carries over
        /// to paths built from them.
        /// </summary>
        public static readonly StepString siaFrequency = new StepString(DISPANSERISATION_FREQ_AND_DURATION.aFrequency);
        public static readonly StepString siaDuration = new StepString(DISPANSERISATION_FREQ_AND_DURATION.aDuration);
        public static readonly StepString sicDispFreqAndDurationLinkMkbs = new StepString(DISPANSERISATION_FREQ_AND_DURATION.cDispFreqAndDurationLinkMkbs);

	}
}
