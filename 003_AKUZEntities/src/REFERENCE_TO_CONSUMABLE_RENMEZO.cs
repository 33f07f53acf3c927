using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities 
{
	#region REFERENCE_TO_CONSUMABLE_RENMEZO
	/// <summary>
	/// Объект предметной области: "REFERENCE_TO_CONSUMABLE_RENMEZO".<br />
	/// <br />
	/// Код объекта в классификации: "" <br />
	/// Уникальный код объекта: "". <br />
	/// Ссылка на расходный материал<br />
	/// </summary>
	[Serializable]
	public class REFERENCE_TO_CONSUMABLE_RENMEZO : AKUZDataObject
	{
        /// <summary>Константа для обращения к полю объекта "ReferenceToConsumableRenmezoID"</summary>
		public const string aReferenceToConsumableRenmezoID = "ReferenceToConsumableRenmezoID";
        /// <summary>Константа для обращения к полю объекта "CdaConsumablesRenmezo"</summary>
		public const string pCdaConsumablesRenmezo = "CdaConsumablesRenmezo";
        /// <summary>Константа для обращения к полю объекта "CdaLabParameterRenmezo"</summary>
		public const string pCdaLabParameterRenmezo = "CdaLabParameterRenmezo";
        /// <summary>Константа для обращения к полю объекта "CdaLabResearchRenmezo"</summary>
		public const string pCdaLabResearchRenmezo = "CdaLabResearchRenmezo";
        /// <summary>Константа для обращения к полю объекта "CdaLabIndicatorRenmezo"</summary>
		public const string pCdaLabIndicatorRenmezo = "CdaLabIndicatorRenmezo";
        /// <summary>Константа для обращения к полю объекта "CdaLabIndicatorBloodRenmezo"</summary>
		public const string pCdaLabIndicatorBloodRenmezo = "CdaLabIndicatorBloodRenmezo";
        /// <summary>Константа для обращения к описанию объекта</summary>
        public const string ObjectDescription = @"Ссылка на расходный материал";
        /// <summary>Константа для обращения к объекту</summary>
        public const string _Entity = @"AKUZ.REFERENCE_TO_CONSUMABLE_RENMEZO"; 

	#region Constructors
        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_CONSUMABLE_RENMEZO
        /// на основе описания DataName</summary>
        public REFERENCE_TO_CONSUMABLE_RENMEZO()
            : base("AKUZ.REFERENCE_TO_CONSUMABLE_RENMEZO")
		{
		}
        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_CONSUMABLE_RENMEZO
        /// на основе описания DataName</summary>
        /// <param name="DataName">Название DataName</param>
        protected REFERENCE_TO_CONSUMABLE_RENMEZO(string DataName)
			: base(DataName)
		{
		}

        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_CONSUMABLE_RENMEZO 
        /// по значению первого ключа pkValue в компоненте apartment</summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Компонента, где будет располагаться созданный экземпляр объекта</param>
        /// <param name="pkValue">Значение первого ключа</param>
        protected REFERENCE_TO_CONSUMABLE_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
	#endregion

		/// <summary>Конструктор для десериализации экземпляра</summary>
		/// <param name="info">Данные сериализованного экземпляра, которые будут десериализованы</param>
		/// <param name="context">Поток, в который входят данные</param>
        protected REFERENCE_TO_CONSUMABLE_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

        /// <summary>Получить экземпляр REFERENCE_TO_CONSUMABLE_RENMEZO для 
        /// описания od и компоненты apartment. Параметр pkValue - значение первого ключа 
        /// объекта, будет использован в случае доступа к базе.</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Creates this exact class, so an object made here always passes the cast to
            // REFERENCE_TO_CONSUMABLE_RENMEZO done in GetInstance.
            return new REFERENCE_TO_CONSUMABLE_RENMEZO(od, apartment, pkValue);
        }
		/// <summary>Получить экземпляр REFERENCE_TO_CONSUMABLE_RENMEZO для указанного наименования
        /// объекта - dataName.</summary>
        protected override BaseObject KernelGetObject()
        {
            // Always creates this class with the current DataName, even when called on a subclass.
            // A subclass that uses the protected DataName constructor must override this method to
            // keep its own type.
            return new REFERENCE_TO_CONSUMABLE_RENMEZO(DataName);
        }


	#region Поля объекта ReferenceToConsumableRenmezoID
        /// <summary>
        /// GUID ссылки на расходный материал[ .ReferenceToConsumableRenmezoID ].
        /// </summary>
        public GuidField ReferenceToConsumableRenmezoID
        {
            get
            {
                // Returns the field object itself, not its value. The property has no setter, so
                // the GUID can only be reached through the returned GuidField. The cast throws
                // InvalidCastException if the description declares this field as another kind.
                return (GuidField)Fields[aReferenceToConsumableRenmezoID];
            }
        }
	#endregion

	#region Поля объекта CdaConsumablesRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_CONSUMABLES_RENMEZO[ REFERENCE_TO_CONSUMABLE_RENMEZO. CdaConsumablesRenmezo ].
        /// </summary>
        public CDA_CONSUMABLES_RENMEZO CdaConsumablesRenmezo
		{
			get
			{
				object v = Fields[pCdaConsumablesRenmezo].Value;

                // This is a direct cast. An empty link gives null, and an object of another type
                // throws InvalidCastException.
                return (CDA_CONSUMABLES_RENMEZO)v;
			}
			// Stored as given, with no type or null check in this class.
			set { Fields[pCdaConsumablesRenmezo].Value = value; }
		}
	#endregion

	#region Поля объекта CdaLabParameterRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_LAB_PARAMETER_RENMEZO[ REFERENCE_TO_CONSUMABLE_RENMEZO. CdaLabParameterRenmezo ].
        /// </summary>
        public CDA_LAB_PARAMETER_RENMEZO CdaLabParameterRenmezo
		{
			// This is one of four parent links, together with CdaLabResearchRenmezo,
			// CdaLabIndicatorRenmezo and CdaLabIndicatorBloodRenmezo. This class ties them by no
			// rule, so any number of them may be set at once, including none.
			get
			{
				object v = Fields[pCdaLabParameterRenmezo].Value;

                // An empty field returns null, and a value that is not CDA_LAB_PARAMETER_RENMEZO
                // throws InvalidCastException.
                return (CDA_LAB_PARAMETER_RENMEZO)v;
			}
			set { Fields[pCdaLabParameterRenmezo].Value = value; }
		}
	#endregion

	#region Поля объекта CdaLabResearchRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_LAB_RESEARCH_RENMEZO[ REFERENCE_TO_CONSUMABLE_RENMEZO. CdaLabResearchRenmezo ].
        /// </summary>
        public CDA_LAB_RESEARCH_RENMEZO CdaLabResearchRenmezo
		{
			get
			{
				object v = Fields[pCdaLabResearchRenmezo].Value;

                return (CDA_LAB_RESEARCH_RENMEZO)v;
			}
			// Each link is written to its own field, so setting this one leaves the other parent
			// links unchanged.
			set { Fields[pCdaLabResearchRenmezo].Value = value; }
		}
	#endregion

	#region Поля объекта CdaLabIndicatorRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_LAB_INDICATOR_RENMEZO[ REFERENCE_TO_CONSUMABLE_RENMEZO. CdaLabIndicatorRenmezo ].
        /// </summary>
        public CDA_LAB_INDICATOR_RENMEZO CdaLabIndicatorRenmezo
		{
			get
			{
				object v = Fields[pCdaLabIndicatorRenmezo].Value;

                // A direct cast, so a missing link is null and a mistyped value throws instead of
                // being ignored.
                return (CDA_LAB_INDICATOR_RENMEZO)v;
			}
			set { Fields[pCdaLabIndicatorRenmezo].Value = value; }
		}
	#endregion

	#region Поля объекта CdaLabIndicatorBloodRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_LAB_INDICATOR_BLOOD_RENMEZO[ REFERENCE_TO_CONSUMABLE_RENMEZO. CdaLabIndicatorBloodRenmezo ].
        /// </summary>
        public CDA_LAB_INDICATOR_BLOOD_RENMEZO CdaLabIndicatorBloodRenmezo
		{
			get
			{
				// The field name "CdaLabIndicatorBloodRenmezo" is distinct from
				// "CdaLabIndicatorRenmezo", so the blood indicator link and the plain indicator
				// link are kept apart.
				object v = Fields[pCdaLabIndicatorBloodRenmezo].Value;

                return (CDA_LAB_INDICATOR_BLOOD_RENMEZO)v;
			}
			set { Fields[pCdaLabIndicatorBloodRenmezo].Value = value; }
		}
	#endregion

	#region GetInstance

		/// <summary>Метод для быстрого получения образца <see cref="REFERENCE_TO_CONSUMABLE_RENMEZO"/>
		/// в компоненте apartment. Если соответствующего образца нет в компоненте, то
        /// он будет создан.
        /// </summary>
        /// <param name="isNew">true - если в компоненте apartment должен быть создан новый образец, иначе - false.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области</param>
        /// <returns>Образец <see cref="REFERENCE_TO_CONSUMABLE_RENMEZO"/>.</returns>
		public static REFERENCE_TO_CONSUMABLE_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // Without an apartment the lookup goes to the static BaseObject.GetInstance. Both
            // branches request _Entity, which must stay equal to the name in the public
            // constructor, or the cast can fail.
            if (apartment == null)
                return (REFERENCE_TO_CONSUMABLE_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            else
                return (REFERENCE_TO_CONSUMABLE_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
        
		/// <summary>Метод для быстрого получения образца <see cref="REFERENCE_TO_CONSUMABLE_RENMEZO"/>,
        /// соответствующего указанному ключу <paramref name="primaryKey"/> в компоненте apartment. 
        /// Если соответствующего образца нет в компоненте, то он будет создан.</summary>
        /// <param name="primaryKey">Первичный ключ, по которому находится соответствующий объект. Должен быть указан строго тот первичный
        /// ключ, который объявлен в <see cref="IObjectDescription.PrimaryKey"/> описания объекта предметной области.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области.</param>
        /// <returns>Образец <see cref="REFERENCE_TO_CONSUMABLE_RENMEZO"/>.</returns>
		public static REFERENCE_TO_CONSUMABLE_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
            // A call with no arguments picks the isNew overload, and so does a bool-typed key.
            // Cast such a key to object to reach this overload.
            if (apartment == null)
                return (REFERENCE_TO_CONSUMABLE_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (REFERENCE_TO_CONSUMABLE_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}

	#endregion



	#region Выражения и фильтры

        /// <summary>
        /// Поле ReferenceToConsumableRenmezoID.
        /// </summary>
        public static readonly StepString siaReferenceToConsumableRenmezoID = new StepString(aReferenceToConsumableRenmezoID);

        /// <summary>
        /// Поле CdaConsumablesRenmezo.
        /// </summary>
        public static readonly StepString sipCdaConsumablesRenmezo = new StepString(pCdaConsumablesRenmezo);

        /// <summary>
        /// Поле CdaLabParameterRenmezo.
        /// </summary>
        public static readonly StepString sipCdaLabParameterRenmezo = new StepString(pCdaLabParameterRenmezo);

        /// <summary>
        /// Поле CdaLabResearchRenmezo.
        /// </summary>
        public static readonly StepString sipCdaLabResearchRenmezo = new StepString(pCdaLabResearchRenmezo);

        /// <summary>
        /// Поле CdaLabIndicatorRenmezo.
        /// </summary>
        public static readonly StepString sipCdaLabIndicatorRenmezo = new StepString(pCdaLabIndicatorRenmezo);

        /// <summary>
        /// Поле CdaLabIndicatorBloodRenmezo.
        /// </summary>
        public static readonly StepString sipCdaLabIndicatorBloodRenmezo = new StepString(pCdaLabIndicatorBloodRenmezo);

	#endregion
    }

	#endregion
}
