using System;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities 
{
	#region REFERENCE_TO_EHR_RUS_LK4APK3PIE
	/// <summary>
	/// Объект предметной области: "REFERENCE_TO_EHR_RUS_LK4APK3PIE".<br />
	/// <br />
	/// Код объекта в классификации: "" <br />
	/// Уникальный код объекта: "". <br />
	/// Ссылка на Критерии критического акушерского состояния<br />
	/// </summary>
	[Serializable]
	public class REFERENCE_TO_EHR_RUS_LK4APK3PIE : AKUZDataObject
	{
        /// <summary>Константа для обращения к полю объекта "ReferenceToEhrRusLk4apk3pieID"</summary>
		public const string aReferenceToEhrRusLk4apk3pieID = "ReferenceToEhrRusLk4apk3pieID";
        /// <summary>Константа для обращения к полю объекта "EhrRusLk4apk3pie"</summary>
		public const string pEhrRusLk4apk3pie = "EhrRusLk4apk3pie";
        /// <summary>Константа для обращения к полю объекта "CdaSectionCritpercondestRenmezo"</summary>
		public const string pCdaSectionCritpercondestRenmezo = "CdaSectionCritpercondestRenmezo";
        /// <summary>Константа для обращения к описанию объекта</summary>
        public const string ObjectDescription = @"Ссылка на Критерии критического акушерского состояния";
        /// <summary>Константа для обращения к объекту</summary>
        public const string _Entity = @"AKUZ.REFERENCE_TO_EHR_RUS_LK4APK3PIE"; 

	#region Constructors
        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_EHR_RUS_LK4APK3PIE
        /// на основе описания DataName</summary>
        public REFERENCE_TO_EHR_RUS_LK4APK3PIE()
            : base("AKUZ.REFERENCE_TO_EHR_RUS_LK4APK3PIE")
		{
		}
        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_EHR_RUS_LK4APK3PIE
        /// на основе описания DataName</summary>
        /// <param name="DataName">Название DataName</param>
        protected REFERENCE_TO_EHR_RUS_LK4APK3PIE(string DataName)
			: base(DataName)
		{
		}

        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_EHR_RUS_LK4APK3PIE 
        /// по значению первого ключа pkValue в компоненте apartment</summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Компонента, где будет располагаться созданный экземпляр объекта</param>
        /// <param name="pkValue">Значение первого ключа</param>
        protected REFERENCE_TO_EHR_RUS_LK4APK3PIE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
	#endregion

		/// <summary>Конструктор для десериализации экземпляра</summary>
		/// <param name="info">Данные сериализованного экземпляра, которые будут десериализованы</param>
		/// <param name="context">Поток, в который входят данные</param>
        protected REFERENCE_TO_EHR_RUS_LK4APK3PIE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

        /// <summary>Получить экземпляр REFERENCE_TO_EHR_RUS_LK4APK3PIE для 
        /// описания od и компоненты apartment. Параметр pkValue - значение первого ключа 
        /// объекта, будет использован в случае доступа к базе.</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Creates this exact class, so the cast to REFERENCE_TO_EHR_RUS_LK4APK3PIE in both
            // GetInstance overloads always holds for objects made here.
            return new REFERENCE_TO_EHR_RUS_LK4APK3PIE(od, apartment, pkValue);
        }
		/// <summary>Получить экземпляр REFERENCE_TO_EHR_RUS_LK4APK3PIE для указанного наименования
        /// объекта - dataName.</summary>
        protected override BaseObject KernelGetObject()
        {
            // Uses the DataName of the current object but always builds this base class, even when
            // called on a subclass. A subclass using the protected DataName constructor must
            // override this method to get its own type.
            return new REFERENCE_TO_EHR_RUS_LK4APK3PIE(DataName);
        }


	#region Поля объекта ReferenceToEhrRusLk4apk3pieID
        /// <summary>
        /// GUID ссылки на Критерии критического акушерского состояния[ .ReferenceToEhrRusLk4apk3pieID ].
        /// </summary>
        public GuidField ReferenceToEhrRusLk4apk3pieID
        {
            get
            {
                // Hands out the GuidField itself rather than a value. With no setter on the
                // property, the GUID is reached only through that field object. A field of another
                // kind makes the cast throw InvalidCastException.
                return (GuidField)Fields[aReferenceToEhrRusLk4apk3pieID];
            }
        }
	#endregion

	#region Поля объекта EhrRusLk4apk3pie
        /// <summary>
        /// Ссылка на документ типа EHR_RUS_LK4APK3PIE[ REFERENCE_TO_EHR_RUS_LK4APK3PIE. EhrRusLk4apk3pie ].
        /// </summary>
        public EHR_RUS_LK4APK3PIE EhrRusLk4apk3pie
		{
			get
			{
				// Reads the catalog entry for critical obstetric condition criteria. This entry
				// type comes from EHR.Entities, not from this namespace.
				object v = Fields[pEhrRusLk4apk3pie].Value;

                // This is a direct cast. An unset field gives null, and an object of another type
                // throws InvalidCastException.
                return (EHR_RUS_LK4APK3PIE)v;
			}
			// The assigned entry is passed to the field with no type or null check in this class.
			set { Fields[pEhrRusLk4apk3pie].Value = value; }
		}
	#endregion

	#region Поля объекта CdaSectionCritpercondestRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_SECTION_CRITPERCONDEST_RENMEZO[ REFERENCE_TO_EHR_RUS_LK4APK3PIE. CdaSectionCritpercondestRenmezo ].
        /// </summary>
        public CDA_SECTION_CRITPERCONDEST_RENMEZO CdaSectionCritpercondestRenmezo
		{
			get
			{
				// This field holds the section side of the link. Together with EhrRusLk4apk3pie it
				// pairs one section with one criteria entry per object.
				object v = Fields[pCdaSectionCritpercondestRenmezo].Value;

                return (CDA_SECTION_CRITPERCONDEST_RENMEZO)v;
			}
			// Writing the section leaves EhrRusLk4apk3pie untouched, because each side is kept in
			// its own field.
			set { Fields[pCdaSectionCritpercondestRenmezo].Value = value; }
		}
	#endregion

	#region GetInstance

		/// <summary>Метод для быстрого получения образца <see cref="REFERENCE_TO_EHR_RUS_LK4APK3PIE"/>
		/// в компоненте apartment. Если соответствующего образца нет в компоненте, то
        /// он будет создан.
        /// </summary>
        /// <param name="isNew">true - если в компоненте apartment должен быть создан новый образец, иначе - false.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области</param>
        /// <returns>Образец <see cref="REFERENCE_TO_EHR_RUS_LK4APK3PIE"/>.</returns>
		public static REFERENCE_TO_EHR_RUS_LK4APK3PIE GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment routes the request to the static BaseObject.GetInstance. Both
            // routes request _Entity, which has to match the name in the public constructor for
            // the cast to succeed.
            if (apartment == null)
                return (REFERENCE_TO_EHR_RUS_LK4APK3PIE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (REFERENCE_TO_EHR_RUS_LK4APK3PIE)apartment.GetInstance(_Entity, isNew);
		}
        
		/// <summary>Метод для быстрого получения образца <see cref="REFERENCE_TO_EHR_RUS_LK4APK3PIE"/>,
        /// соответствующего указанному ключу <paramref name="primaryKey"/> в компоненте apartment. 
        /// Если соответствующего образца нет в компоненте, то он будет создан.</summary>
        /// <param name="primaryKey">Первичный ключ, по которому находится соответствующий объект. Должен быть указан строго тот первичный
        /// ключ, который объявлен в <see cref="IObjectDescription.PrimaryKey"/> описания объекта предметной области.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области.</param>
        /// <returns>Образец <see cref="REFERENCE_TO_EHR_RUS_LK4APK3PIE"/>.</returns>
		public static REFERENCE_TO_EHR_RUS_LK4APK3PIE GetInstance(object primaryKey, Apartment apartment = null)
		{
            // GetInstance() with no arguments binds to the isNew overload, as does a key whose
            // static type is bool. Pass such a key as object.
            if (apartment == null)
                return (REFERENCE_TO_EHR_RUS_LK4APK3PIE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (REFERENCE_TO_EHR_RUS_LK4APK3PIE)apartment.GetInstance(_Entity, primaryKey);
		}

	#endregion



	#region Выражения и фильтры

        /// <summary>
        /// Поле ReferenceToEhrRusLk4apk3pieID.
        /// </summary>
        public static readonly StepString siaReferenceToEhrRusLk4apk3pieID = new StepString(aReferenceToEhrRusLk4apk3pieID);

        /// <summary>
        /// Поле EhrRusLk4apk3pie.
        /// </summary>
        public static readonly StepString sipEhrRusLk4apk3pie = new StepString(pEhrRusLk4apk3pie);

        /// <summary>
        /// Поле CdaSectionCritpercondestRenmezo.
        /// </summary>
        public static readonly StepString sipCdaSectionCritpercondestRenmezo = new StepString(pCdaSectionCritpercondestRenmezo);

	#endregion
    }

	#endregion
}
