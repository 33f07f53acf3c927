using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс-сущность "CDA_SECTION_DOCINFO_ROUTE"
	/// <para>Сведения о документе</para>
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_DOCINFO_ROUTE : AKUZDataObject
	{
		#region Описание

		/// <summary>
		/// Attribute names. They must match the entity description. This class has no Initialize
		/// and no validation override, so defaults and checks come only from the base.
		/// </summary>
		public const string aRouteNumber                    			= "RouteNumber";
		public const string aMUAnswerNumber                 			= "MUAnswerNumber";
		public const string aMUAnswerDate                   			= "MUAnswerDate";
		public const string aHospitalizationDate            			= "HospitalizationDate";
		public const string aCdaSectionDocinfoRouteID       			= "CdaSectionDocinfoRouteID";

		/// <summary>
		/// Link names. LpuMain and CdaRouteToTreatmentPlace are typed links read through Fields.
		/// </summary>
		public const string pLpuMain                        			= "LpuMain";
		public const string pCdaRouteToTreatmentPlace              				= "CdaRouteToTreatmentPlace";

		public const string ObjectDescription            = "Сведения о документе";
		/// <summary>
		/// Key passed to GetInstance. It must match the entity name registered in the description.
		/// </summary>
		public const string _Entity                      = "AKUZ.CDA_SECTION_DOCINFO_ROUTE";

		/// <summary>
		/// StepString copies of the names above, used as path steps. Keep each equal to its string
		/// constant.
		/// </summary>
		public static readonly StepString siaRouteNumber                    			= new StepString("RouteNumber");
		public static readonly StepString siaMUAnswerNumber                 			= new StepString("MUAnswerNumber");
		public static readonly StepString siaMUAnswerDate                   			= new StepString("MUAnswerDate");
		public static readonly StepString siaHospitalizationDate            			= new StepString("HospitalizationDate");
		public static readonly StepString siaCdaSectionDocinfoRouteID       			= new StepString("CdaSectionDocinfoRouteID");

		public static readonly StepString sipLpuMain                        			= new StepString("LpuMain");
		public static readonly StepString sipCdaRouteToTreatmentPlace              				= new StepString("CdaRouteToTreatmentPlace");

		#endregion

		// ------ constructors -------
		#region Конструкторы

		/// <summary>
		/// Инициализация объекта по умолчанию
		/// </summary>
		public CDA_SECTION_DOCINFO_ROUTE() : base (_Entity) {}
		
		/// <summary>
		/// Инициализация объекта, наследника от AKUZDataObject
		/// </summary>
		/// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_ROUTE</returns>
		protected CDA_SECTION_DOCINFO_ROUTE(string DataName) : base(DataName) {}
		
		/// <summary>
		/// Инициализация объекта, наследника от AKUZDataObject по первичному ключу
		/// </summary>
		/// <returns>Экземпляр объекта CDA_SECTION_DOCINFO_ROUTE</returns>
		protected CDA_SECTION_DOCINFO_ROUTE(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Deserialization constructor; all state is passed on to the base.
		/// </summary>
		protected CDA_SECTION_DOCINFO_ROUTE(SerializationInfo info, StreamingContext context) : base (info, context)  {}
		#endregion

		// ---- method description -----
		#region Ядро
		/// <summary>
		/// Ядро объекта для унаследованного от AKUZDataObject объекта
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return this class so that the casts in GetInstance succeed.
			return new CDA_SECTION_DOCINFO_ROUTE(od, apartment, pkValue);
		}

		/// <summary>
		/// Ядро объекта для унаследованных от BaseObject объектов
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_ROUTE(DataName);
		}
		#endregion

		#region Свойства
		/// <summary>
		/// Номер маршрутизации
		/// </summary>
		public StringField RouteNumber
		{
			get { return (StringField)Fields[aRouteNumber]; }
		}

		/// <summary>
		/// Номер ответа МУ индикатор направления
		/// </summary>
		public StringField MUAnswerNumber
		{
			get { return (StringField)Fields[aMUAnswerNumber]; }
		}

		/// <summary>
		/// Дата ответа МУ индикатор направления
		/// </summary>
		public DateTimeField MUAnswerDate
		{
			get { return (DateTimeField)Fields[aMUAnswerDate]; }
		}

		/// <summary>
		/// Дата госпитализации
		/// </summary>
		public DateTimeField HospitalizationDate
		{
			get { return (DateTimeField)Fields[aHospitalizationDate]; }
		}

		/// <summary>
		/// Ид сущности "CDA_SECTION_DOCINFO_ROUTE"
		/// </summary>
		public GuidField CdaSectionDocinfoRouteID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoRouteID]; }
		}

		/// <summary>
		/// Связь с сущностью "LPU_MAIN".
		/// </summary>
		public LPU_MAIN LpuMain
		{
			// Link to LPU_MAIN. It is null when not set, and the getter's cast throws if another
			// type was stored.
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		/// <summary>
		/// Связь с сущностью "CDA_ROUTE_TO_TREATMENT_PLACE".
		/// </summary>
		public CDA_ROUTE_TO_TREATMENT_PLACE CdaRouteToTreatmentPlace
		{
			// Link to CDA_ROUTE_TO_TREATMENT_PLACE, read and written through the same field.
			get { return (CDA_ROUTE_TO_TREATMENT_PLACE)Fields[pCdaRouteToTreatmentPlace].Value; }
			set { Fields[pCdaRouteToTreatmentPlace].Value = value; }
		}
		#endregion


		// ----- methods -----
		#region Инициализация сущности

		/// <summary>
		/// Создание объекта
		/// </summary>
        /// <param name="isNew">Возвращаемый объект - новый (IsNew = true)</param>
        /// <param name="apartment">Расположение объекта</param>
		/// <returns>
		/// <para>Ecли isNew = false - существующий объект CDA_SECTION_DOCINFO_ROUTE.</para>
		/// <para>Ecли isNew = true  - новый объект CDA_SECTION_DOCINFO_ROUTE.</para>
		/// <para>Если объект не был создан - NULL</para>
		/// </returns>
        public static CDA_SECTION_DOCINFO_ROUTE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the object comes from BaseObject.GetInstance; otherwise it is
            // created in the given apartment. A null result passes through the cast.
            if (apartment == null)
            {
                return (CDA_SECTION_DOCINFO_ROUTE)BaseObject.GetInstance(_Entity, isNew);
            }

            return (CDA_SECTION_DOCINFO_ROUTE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A new object; with needBindToSerializedData it is made in the apartment given (bound to its data and sent with
        /// it), otherwise outside any apartment.
        /// </summary>
        public static CDA_SECTION_DOCINFO_ROUTE GetInstance(Apartment Apartment, bool needBindToSerializedData)
        {
            return GetInstance(true, needBindToSerializedData ? Apartment : null);
        }

		/// <summary>
		/// Получить существующий объект CDA_SECTION_DOCINFO_ROUTE c указанным первичным ключом
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Расположение объекта</param>
		/// <returns>
		/// <para>Ecли объект c указанным первичным ключом есть - существующий объект CDA_SECTION_DOCINFO_ROUTE.</para>
		/// <para>Ecли объекта c указанным первичным ключом нет - NULL.</para>
		/// </returns>
        public static CDA_SECTION_DOCINFO_ROUTE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same apartment rule as above. An unknown key gives null.
            if (apartment == null)
            {
                return (CDA_SECTION_DOCINFO_ROUTE)BaseObject.GetInstance(_Entity, primaryKey);
            }

            return (CDA_SECTION_DOCINFO_ROUTE)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion
	}
}
