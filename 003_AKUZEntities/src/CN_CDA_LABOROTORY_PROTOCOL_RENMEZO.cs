using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region CN_CDA_LABOROTORY_PROTOCOL_RENMEZO
	/// <summary>
	/// Объект предметной области: "CN_CDA_LABOROTORY_PROTOCOL_RENMEZO".<br />
	/// <br />
	/// Код объекта в классификации: "" <br />
	/// Уникальный код объекта: "". <br />
	/// <br />
	/// </summary>
	[Serializable]
	public class CN_CDA_LABOROTORY_PROTOCOL_RENMEZO : CARD_NOTE
	{
        /// <summary>Константа для обращения к полю объекта "CdaLaborotoryProtocolRenmezo"</summary>
		public const string lCdaLaborotoryProtocolRenmezo = "CdaLaborotoryProtocolRenmezo";
        /// <summary>Константа для обращения к описанию объекта</summary>
        public const string ObjectDescription = @"Медицинская документация";
        /// <summary>Константа для обращения к объекту</summary>
        public const string _Entity = @"AKUZ.CN_CDA_LABOROTORY_PROTOCOL_RENMEZO";

	#region Constructors
        /// <summary>Конструктор для создания экземпляра CN_CDA_LABOROTORY_PROTOCOL_RENMEZO
        /// на основе описания DataName</summary>
        public CN_CDA_LABOROTORY_PROTOCOL_RENMEZO()
            : base("AKUZ.CN_CDA_LABOROTORY_PROTOCOL_RENMEZO")
		{
		}
        /// <summary>Конструктор для создания экземпляра CN_CDA_LABOROTORY_PROTOCOL_RENMEZO
        /// на основе описания DataName</summary>
        /// <param name="DataName">Название DataName</param>
        protected CN_CDA_LABOROTORY_PROTOCOL_RENMEZO(string DataName)
			: base(DataName)
		{
		}

        /// <summary>Конструктор для создания экземпляра CN_CDA_LABOROTORY_PROTOCOL_RENMEZO 
        /// по значению первого ключа pkValue в компоненте apartment</summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Компонента, где будет располагаться созданный экземпляр объекта</param>
        /// <param name="pkValue">Значение первого ключа</param>
        protected CN_CDA_LABOROTORY_PROTOCOL_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
	#endregion

		/// <summary>Конструктор для десериализации экземпляра</summary>
		/// <param name="info">Данные сериализованного экземпляра, которые будут десериализованы</param>
		/// <param name="context">Поток, в который входят данные</param>
        protected CN_CDA_LABOROTORY_PROTOCOL_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

        /// <summary>Получить экземпляр CN_CDA_LABOROTORY_PROTOCOL_RENMEZO для 
        /// описания od и компоненты apartment. Параметр pkValue - значение первого ключа 
        /// объекта, будет использован в случае доступа к базе.</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Creates this exact class, so an object made here always passes the cast to
            // CN_CDA_LABOROTORY_PROTOCOL_RENMEZO in GetInstance below.
            return new CN_CDA_LABOROTORY_PROTOCOL_RENMEZO(od, apartment, pkValue);
        }
		/// <summary>Получить экземпляр CN_CDA_LABOROTORY_PROTOCOL_RENMEZO для указанного наименования
        /// объекта - dataName.</summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes on the DataName of the current object but always creates this class, even
            // when called on a subclass. A subclass built through the protected DataName
            // constructor must override this method to get instances of its own type.
            return new CN_CDA_LABOROTORY_PROTOCOL_RENMEZO(DataName);
        }

	#region Поля объекта CdaLaborotoryProtocolRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_LABOROTORY_PROTOCOL_RENMEZO[ CN_CDA_LABOROTORY_PROTOCOL_RENMEZO. CdaLaborotoryProtocolRenmezo ].
        /// </summary>
        public CDA_LABOROTORY_PROTOCOL_RENMEZO CdaLaborotoryProtocolRenmezo
		{
			get
			{
				// Fields is indexed by the lCdaLaborotoryProtocolRenmezo constant, so renaming that
				// constant changes which field is read and written.
				object v = Fields[lCdaLaborotoryProtocolRenmezo].Value;

                // This is a direct cast. An empty field yields null, and a value of any other type
                // throws InvalidCastException rather than giving null.
                return (CDA_LABOROTORY_PROTOCOL_RENMEZO)v;
			}
			// The value is stored as given, and this class checks neither its type nor null.
			set { Fields[lCdaLaborotoryProtocolRenmezo].Value = value; }
		}
	#endregion

	#region GetInstance

		/// <summary>Метод для быстрого получения образца <see cref="CN_CDA_LABOROTORY_PROTOCOL_RENMEZO"/>
		/// в компоненте apartment. Если соответствующего образца нет в компоненте, то
        /// он будет создан.
        /// </summary>
        /// <param name="isNew">true - если в компоненте apartment должен быть создан новый образец, иначе - false.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области</param>
        /// <returns>Образец <see cref="CN_CDA_LABOROTORY_PROTOCOL_RENMEZO"/>.</returns>
		public static CN_CDA_LABOROTORY_PROTOCOL_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // Without an apartment the call goes to the static BaseObject.GetInstance. Either way
            // the object is requested by _Entity, which has to stay equal to the name in the
            // public constructor, or the cast can throw.
            if (apartment == null)
                return (CN_CDA_LABOROTORY_PROTOCOL_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CN_CDA_LABOROTORY_PROTOCOL_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
        
		/// <summary>Метод для быстрого получения образца <see cref="CN_CDA_LABOROTORY_PROTOCOL_RENMEZO"/>,
        /// соответствующего указанному ключу <paramref name="primaryKey"/> в компоненте apartment. 
        /// Если соответствующего образца нет в компоненте, то он будет создан.</summary>
        /// <param name="primaryKey">Первичный ключ, по которому находится соответствующий объект. Должен быть указан строго тот первичный
        /// ключ, который объявлен в <see cref="IObjectDescription.PrimaryKey"/> описания объекта предметной области.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области.</param>
        /// <returns>Образец <see cref="CN_CDA_LABOROTORY_PROTOCOL_RENMEZO"/>.</returns>
		public static CN_CDA_LABOROTORY_PROTOCOL_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
            // A call with no arguments binds to the isNew overload, and so does a key whose static
            // type is bool. Pass such a key as object to reach this overload.
            if (apartment == null)
                return (CN_CDA_LABOROTORY_PROTOCOL_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CN_CDA_LABOROTORY_PROTOCOL_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}

	#endregion



	#region Выражения и фильтры

        /// <summary>
        /// Поле CdaLaborotoryProtocolRenmezo.
        /// </summary>
        public static readonly StepString silCdaLaborotoryProtocolRenmezo = new StepString(lCdaLaborotoryProtocolRenmezo);

	#endregion
    }

	#endregion
}
