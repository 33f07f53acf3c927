using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities 
{
	#region CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO
	/// <summary>
	/// Объект предметной области: "CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO".<br />
	/// <br />
	/// Код объекта в классификации: "" <br />
	/// Уникальный код объекта: "". <br />
	/// <br />
	/// </summary>
	[Serializable]
	public class CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO : CARD_NOTE
	{
        /// <summary>Константа для обращения к полю объекта "CdaDocument"</summary>
		public const string lCdaDocument = "CdaDocument";
        /// <summary>Константа для обращения к описанию объекта</summary>
        public const string ObjectDescription = @"Медицинская документация";
        /// <summary>Константа для обращения к объекту</summary>
        public const string _Entity = @"AKUZ.CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO";

	#region Constructors
        /// <summary>Конструктор для создания экземпляра CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO
        /// на основе описания DataName</summary>
        public CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO()
            : base("AKUZ.CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO")
		{
		}
        /// <summary>Конструктор для создания экземпляра CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO
        /// на основе описания DataName</summary>
        /// <param name="DataName">Название DataName</param>
        protected CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO(string DataName)
			: base(DataName)
		{
		}

        /// <summary>Конструктор для создания экземпляра CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO 
        /// по значению первого ключа pkValue в компоненте apartment</summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Компонента, где будет располагаться созданный экземпляр объекта</param>
        /// <param name="pkValue">Значение первого ключа</param>
        protected CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
	#endregion

		/// <summary>Конструктор для десериализации экземпляра</summary>
		/// <param name="info">Данные сериализованного экземпляра, которые будут десериализованы</param>
		/// <param name="context">Поток, в который входят данные</param>
        protected CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

        /// <summary>Получить экземпляр CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO для 
        /// описания od и компоненты apartment. Параметр pkValue - значение первого ключа 
        /// объекта, будет использован в случае доступа к базе.</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this exact class so that the cast to
            // CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO in both GetInstance overloads
            // always succeeds for objects made here.
            return new CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO(od, apartment, pkValue);
        }
		/// <summary>Получить экземпляр CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO для указанного наименования
        /// объекта - dataName.</summary>
        protected override BaseObject KernelGetObject()
        {
            // Always builds this class with the current DataName, even on a subclass instance. A
            // subclass created through the protected DataName constructor has to override this
            // method, or it gets copies of this base type.
            return new CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO(DataName);
        }

	#region Поля объекта CdaDocument
        /// <summary>
        /// Ссылка на документ типа CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO[ CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO. CdaDocument ].
        /// </summary>
        public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaDocument
		{
			get
			{
				// The field name comes from lCdaDocument, and the same constant feeds
				// silCdaDocument, so both must be renamed together.
				object v = Fields[lCdaDocument].Value;

                // This is a direct cast. A null field value gives null, and an object of any other
                // type throws InvalidCastException.
                return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)v;
			}
			// No null or type check is made here, and whatever is assigned is handed straight to
			// the field.
			set { Fields[lCdaDocument].Value = value; }
		}
	#endregion

	#region GetInstance

		/// <summary>Метод для быстрого получения образца <see cref="CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO"/>
		/// в компоненте apartment. Если соответствующего образца нет в компоненте, то
        /// он будет создан.
        /// </summary>
        /// <param name="isNew">true - если в компоненте apartment должен быть создан новый образец, иначе - false.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области</param>
        /// <returns>Образец <see cref="CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO"/>.</returns>
		public static CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment sends the request to the static BaseObject.GetInstance, otherwise
            // to the given apartment. Both use _Entity, which must match the name passed in the
            // public constructor for the cast to hold.
            if (apartment == null)
                return (CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
        
		/// <summary>Метод для быстрого получения образца <see cref="CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO"/>,
        /// соответствующего указанному ключу <paramref name="primaryKey"/> в компоненте apartment. 
        /// Если соответствующего образца нет в компоненте, то он будет создан.</summary>
        /// <param name="primaryKey">Первичный ключ, по которому находится соответствующий объект. Должен быть указан строго тот первичный
        /// ключ, который объявлен в <see cref="IObjectDescription.PrimaryKey"/> описания объекта предметной области.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области.</param>
        /// <returns>Образец <see cref="CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO"/>.</returns>
		public static CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
            // GetInstance() without arguments resolves to the isNew overload, as does any key
            // typed as bool. Such a key must be passed as object to land here.
            if (apartment == null)
                return (CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}

	#endregion



	#region Выражения и фильтры

        /// <summary>
        /// Поле CdaDocument.
        /// </summary>
        public static readonly StepString silCdaDocument = new StepString(lCdaDocument);

	#endregion
    }

	#endregion
}
