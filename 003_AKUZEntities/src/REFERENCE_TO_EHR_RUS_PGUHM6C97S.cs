using System;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities 
{
	#region REFERENCE_TO_EHR_RUS_PGUHM6C97S
	/// <summary>
	/// Объект предметной области: "REFERENCE_TO_EHR_RUS_PGUHM6C97S".<br />
	/// <br />
	/// Код объекта в классификации: "" <br />
	/// Уникальный код объекта: "". <br />
	/// Ссылка на справочник ВИМИС. Эфферентные методы лечения<br />
	/// </summary>
	[Serializable]
	public class REFERENCE_TO_EHR_RUS_PGUHM6C97S : AKUZDataObject
	{
        /// <summary>Константа для обращения к полю объекта "ReferenceToEhrRusPguhm6c97sID"</summary>
		public const string aReferenceToEhrRusPguhm6c97sID = "ReferenceToEhrRusPguhm6c97sID";
        /// <summary>Константа для обращения к полю объекта "EhrRusPguhm6c97s"</summary>
		public const string pEhrRusPguhm6c97s = "EhrRusPguhm6c97s";
        /// <summary>Константа для обращения к полю объекта "CdaSectionSumRenmezo"</summary>
		public const string pCdaSectionSumRenmezo = "CdaSectionSumRenmezo";
        /// <summary>Константа для обращения к описанию объекта</summary>
        public const string ObjectDescription = @"Ссылка на справочник ВИМИС. Эфферентные методы лечения";
        /// <summary>Константа для обращения к объекту</summary>
        public const string _Entity = @"AKUZ.REFERENCE_TO_EHR_RUS_PGUHM6C97S"; 

	#region Constructors
        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_EHR_RUS_PGUHM6C97S
        /// на основе описания DataName</summary>
        public REFERENCE_TO_EHR_RUS_PGUHM6C97S()
            : base("AKUZ.REFERENCE_TO_EHR_RUS_PGUHM6C97S")
		{
		}
        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_EHR_RUS_PGUHM6C97S
        /// на основе описания DataName</summary>
        /// <param name="DataName">Название DataName</param>
        protected REFERENCE_TO_EHR_RUS_PGUHM6C97S(string DataName)
			: base(DataName)
		{
		}

        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_EHR_RUS_PGUHM6C97S 
        /// по значению первого ключа pkValue в компоненте apartment</summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Компонента, где будет располагаться созданный экземпляр объекта</param>
        /// <param name="pkValue">Значение первого ключа</param>
        protected REFERENCE_TO_EHR_RUS_PGUHM6C97S(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
	#endregion

		/// <summary>Конструктор для десериализации экземпляра</summary>
		/// <param name="info">Данные сериализованного экземпляра, которые будут десериализованы</param>
		/// <param name="context">Поток, в который входят данные</param>
        protected REFERENCE_TO_EHR_RUS_PGUHM6C97S(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

        /// <summary>Получить экземпляр REFERENCE_TO_EHR_RUS_PGUHM6C97S для 
        /// описания od и компоненты apartment. Параметр pkValue - значение первого ключа 
        /// объекта, будет использован в случае доступа к базе.</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this exact class, so objects made here always survive the cast to
            // REFERENCE_TO_EHR_RUS_PGUHM6C97S in GetInstance.
            return new REFERENCE_TO_EHR_RUS_PGUHM6C97S(od, apartment, pkValue);
        }
		/// <summary>Получить экземпляр REFERENCE_TO_EHR_RUS_PGUHM6C97S для указанного наименования
        /// объекта - dataName.</summary>
        protected override BaseObject KernelGetObject()
        {
            // Always creates this class from the current DataName, even on a subclass instance. A
            // subclass built through the protected DataName constructor has to override this
            // method to keep its type.
            return new REFERENCE_TO_EHR_RUS_PGUHM6C97S(DataName);
        }


	#region Поля объекта ReferenceToEhrRusPguhm6c97sID
        /// <summary>
        /// GUID ссылки на справочник ВИМИС. Эфферентные методы лечения[ .ReferenceToEhrRusPguhm6c97sID ].
        /// </summary>
        public GuidField ReferenceToEhrRusPguhm6c97sID
        {
            get
            {
                // Returns the field object, not its value, and the property has no setter. A field
                // declared as another kind in the description makes this cast throw
                // InvalidCastException.
                return (GuidField)Fields[aReferenceToEhrRusPguhm6c97sID];
            }
        }
	#endregion

	#region Поля объекта EhrRusPguhm6c97s
        /// <summary>
        /// Ссылка на документ типа EHR_RUS_PGUHM6C97S[ REFERENCE_TO_EHR_RUS_PGUHM6C97S. EhrRusPguhm6c97s ].
        /// </summary>
        public EHR_RUS_PGUHM6C97S EhrRusPguhm6c97s
		{
			get
			{
				// Reads the catalog entry for efferent treatment methods. Its type comes from
				// EHR.Entities.
				object v = Fields[pEhrRusPguhm6c97s].Value;

                // This is a direct cast. A null field value returns null, and a value of another
                // type throws InvalidCastException.
                return (EHR_RUS_PGUHM6C97S)v;
			}
			// Stored without any type or null check in this class.
			set { Fields[pEhrRusPguhm6c97s].Value = value; }
		}
	#endregion

	#region Поля объекта CdaSectionSumRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_SECTION_SUM_RENMEZO[ REFERENCE_TO_EHR_RUS_PGUHM6C97S. CdaSectionSumRenmezo ].
        /// </summary>
        public CDA_SECTION_SUM_RENMEZO CdaSectionSumRenmezo
		{
			get
			{
				// This field holds the summary section side of the link. Each object pairs this
				// section with one catalog entry from EhrRusPguhm6c97s.
				object v = Fields[pCdaSectionSumRenmezo].Value;

                // As with the catalog link, an empty field gives null and a wrong type throws.
                return (CDA_SECTION_SUM_RENMEZO)v;
			}
			// Each side has its own field, so setting the section does not touch EhrRusPguhm6c97s.
			set { Fields[pCdaSectionSumRenmezo].Value = value; }
		}
	#endregion

	#region GetInstance

		/// <summary>Метод для быстрого получения образца <see cref="REFERENCE_TO_EHR_RUS_PGUHM6C97S"/>
		/// в компоненте apartment. Если соответствующего образца нет в компоненте, то
        /// он будет создан.
        /// </summary>
        /// <param name="isNew">true - если в компоненте apartment должен быть создан новый образец, иначе - false.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области</param>
        /// <returns>Образец <see cref="REFERENCE_TO_EHR_RUS_PGUHM6C97S"/>.</returns>
		public static REFERENCE_TO_EHR_RUS_PGUHM6C97S GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // Without an apartment the call uses the static BaseObject.GetInstance. Both branches
            // request _Entity, which must stay equal to the name in the public constructor,
            // otherwise the cast can throw.
            if (apartment == null)
                return (REFERENCE_TO_EHR_RUS_PGUHM6C97S)BaseObject.GetInstance(_Entity, isNew);
            else
                return (REFERENCE_TO_EHR_RUS_PGUHM6C97S)apartment.GetInstance(_Entity, isNew);
		}
        
		/// <summary>Метод для быстрого получения образца <see cref="REFERENCE_TO_EHR_RUS_PGUHM6C97S"/>,
        /// соответствующего указанному ключу <paramref name="primaryKey"/> в компоненте apartment. 
        /// Если соответствующего образца нет в компоненте, то он будет создан.</summary>
        /// <param name="primaryKey">Первичный ключ, по которому находится соответствующий объект. Должен быть указан строго тот первичный
        /// ключ, который объявлен в <see cref="IObjectDescription.PrimaryKey"/> описания объекта предметной области.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области.</param>
        /// <returns>Образец <see cref="REFERENCE_TO_EHR_RUS_PGUHM6C97S"/>.</returns>
		public static REFERENCE_TO_EHR_RUS_PGUHM6C97S GetInstance(object primaryKey, Apartment apartment = null)
		{
            // A call with no arguments resolves to the isNew overload, and so does a bool-typed
            // key. Pass such a key as object to reach this overload.
            if (apartment == null)
                return (REFERENCE_TO_EHR_RUS_PGUHM6C97S)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (REFERENCE_TO_EHR_RUS_PGUHM6C97S)apartment.GetInstance(_Entity, primaryKey);
		}

	#endregion



	#region Выражения и фильтры

        /// <summary>
        /// Поле ReferenceToEhrRusPguhm6c97sID.
        /// </summary>
        public static readonly StepString siaReferenceToEhrRusPguhm6c97sID = new StepString(aReferenceToEhrRusPguhm6c97sID);

        /// <summary>
        /// Поле EhrRusPguhm6c97s.
        /// </summary>
        public static readonly StepString sipEhrRusPguhm6c97s = new StepString(pEhrRusPguhm6c97s);

        /// <summary>
        /// Поле CdaSectionSumRenmezo.
        /// </summary>
        public static readonly StepString sipCdaSectionSumRenmezo = new StepString(pCdaSectionSumRenmezo);

	#endregion
    }

	#endregion
}
