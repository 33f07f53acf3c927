using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities 
{
	#region REFERENCE_TO_LAB_EMPLOYEE_RENMEZO
	/// <summary>
	/// Объект предметной области: "REFERENCE_TO_LAB_EMPLOYEE_RENMEZO".<br />
	/// <br />
	/// Код объекта в классификации: "" <br />
	/// Уникальный код объекта: "". <br />
	/// Ссылка на сотрудника лаборатории<br />
	/// </summary>
	[Serializable]
	public class REFERENCE_TO_LAB_EMPLOYEE_RENMEZO : AKUZDataObject
	{
        /// <summary>Константа для обращения к полю объекта "ReferenceToLabEmployeeRenmezoID"</summary>
		public const string aReferenceToLabEmployeeRenmezoID = "ReferenceToLabEmployeeRenmezoID";
        /// <summary>Константа для обращения к полю объекта "CdaLaborotoryEmployeeRenmezo"</summary>
		public const string pCdaLaborotoryEmployeeRenmezo = "CdaLaborotoryEmployeeRenmezo";
        /// <summary>Константа для обращения к полю объекта "CdaLabParameterRenmezo"</summary>
		public const string pCdaLabParameterRenmezo = "CdaLabParameterRenmezo";
        /// <summary>Константа для обращения к полю объекта "CdaLabResearchRenmezo"</summary>
		public const string pCdaLabResearchRenmezo = "CdaLabResearchRenmezo";
        /// <summary>Константа для обращения к полю объекта "CdaSectionReslabRenmezo"</summary>
		public const string pCdaSectionReslabRenmezo = "CdaSectionReslabRenmezo";
        /// <summary>Константа для обращения к полю объекта "CdaSampleDescRenmezo"</summary>
		public const string pCdaSampleDescRenmezo = "CdaSampleDescRenmezo";
        /// <summary>Константа для обращения к описанию объекта</summary>
        public const string ObjectDescription = @"Ссылка на сотрудника лаборатории";
        /// <summary>Константа для обращения к объекту</summary>
        public const string _Entity = @"AKUZ.REFERENCE_TO_LAB_EMPLOYEE_RENMEZO"; 

	#region Constructors
        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_LAB_EMPLOYEE_RENMEZO
        /// на основе описания DataName</summary>
        public REFERENCE_TO_LAB_EMPLOYEE_RENMEZO()
            : base("AKUZ.REFERENCE_TO_LAB_EMPLOYEE_RENMEZO")
		{
		}
        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_LAB_EMPLOYEE_RENMEZO
        /// на основе описания DataName</summary>
        /// <param name="DataName">Название DataName</param>
        protected REFERENCE_TO_LAB_EMPLOYEE_RENMEZO(string DataName)
			: base(DataName)
		{
		}

        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_LAB_EMPLOYEE_RENMEZO 
        /// по значению первого ключа pkValue в компоненте apartment</summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Компонента, где будет располагаться созданный экземпляр объекта</param>
        /// <param name="pkValue">Значение первого ключа</param>
        protected REFERENCE_TO_LAB_EMPLOYEE_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
	#endregion

		/// <summary>Конструктор для десериализации экземпляра</summary>
		/// <param name="info">Данные сериализованного экземпляра, которые будут десериализованы</param>
		/// <param name="context">Поток, в который входят данные</param>
        protected REFERENCE_TO_LAB_EMPLOYEE_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

        /// <summary>Получить экземпляр REFERENCE_TO_LAB_EMPLOYEE_RENMEZO для 
        /// описания od и компоненты apartment. Параметр pkValue - значение первого ключа 
        /// объекта, будет использован в случае доступа к базе.</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Creates this exact class, so an object made here always passes the cast to
            // REFERENCE_TO_LAB_EMPLOYEE_RENMEZO in GetInstance.
            return new REFERENCE_TO_LAB_EMPLOYEE_RENMEZO(od, apartment, pkValue);
        }
		/// <summary>Получить экземпляр REFERENCE_TO_LAB_EMPLOYEE_RENMEZO для указанного наименования
        /// объекта - dataName.</summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes on the current DataName but always builds this class, even when called on a
            // subclass. A subclass made through the protected DataName constructor must override
            // this method to get its own type.
            return new REFERENCE_TO_LAB_EMPLOYEE_RENMEZO(DataName);
        }


	#region Поля объекта ReferenceToLabEmployeeRenmezoID
        /// <summary>
        /// GUID ссылки на сотрудника лаборатории[ .ReferenceToLabEmployeeRenmezoID ].
        /// </summary>
        public GuidField ReferenceToLabEmployeeRenmezoID
        {
            get
            {
                // Gives back the GuidField itself instead of a value. Because there is no setter,
                // the GUID is only reachable through that field object. A field of another kind
                // makes the cast throw InvalidCastException.
                return (GuidField)Fields[aReferenceToLabEmployeeRenmezoID];
            }
        }
	#endregion

	#region Поля объекта CdaLaborotoryEmployeeRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_LABOROTORY_EMPLOYEE_RENMEZO[ REFERENCE_TO_LAB_EMPLOYEE_RENMEZO. CdaLaborotoryEmployeeRenmezo ].
        /// </summary>
        public CDA_LABOROTORY_EMPLOYEE_RENMEZO CdaLaborotoryEmployeeRenmezo
		{
			get
			{
				// This field holds the employee side of the link. The other four properties name
				// the record the employee is attached to.
				object v = Fields[pCdaLaborotoryEmployeeRenmezo].Value;

                // This is a direct cast. An empty field gives null, and an object of another type
                // throws InvalidCastException.
                return (CDA_LABOROTORY_EMPLOYEE_RENMEZO)v;
			}
			// Stored as given, and this class checks neither type nor null.
			set { Fields[pCdaLaborotoryEmployeeRenmezo].Value = value; }
		}
	#endregion

	#region Поля объекта CdaLabParameterRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_LAB_PARAMETER_RENMEZO[ REFERENCE_TO_LAB_EMPLOYEE_RENMEZO. CdaLabParameterRenmezo ].
        /// </summary>
        public CDA_LAB_PARAMETER_RENMEZO CdaLabParameterRenmezo
		{
			// This is one of four owner links, with CdaLabResearchRenmezo, CdaSectionReslabRenmezo
			// and CdaSampleDescRenmezo. This class places no rule on them, so any number may be
			// set, including none.
			get
			{
				object v = Fields[pCdaLabParameterRenmezo].Value;

                // An unset field returns null, and a value that is not CDA_LAB_PARAMETER_RENMEZO
                // throws InvalidCastException.
                return (CDA_LAB_PARAMETER_RENMEZO)v;
			}
			set { Fields[pCdaLabParameterRenmezo].Value = value; }
		}
	#endregion

	#region Поля объекта CdaLabResearchRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_LAB_RESEARCH_RENMEZO[ REFERENCE_TO_LAB_EMPLOYEE_RENMEZO. CdaLabResearchRenmezo ].
        /// </summary>
        public CDA_LAB_RESEARCH_RENMEZO CdaLabResearchRenmezo
		{
			get
			{
				object v = Fields[pCdaLabResearchRenmezo].Value;

                return (CDA_LAB_RESEARCH_RENMEZO)v;
			}
			// Each owner link lives in its own field, so assigning this one leaves the other three
			// as they were.
			set { Fields[pCdaLabResearchRenmezo].Value = value; }
		}
	#endregion

	#region Поля объекта CdaSectionReslabRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_SECTION_RESLAB_RENMEZO[ REFERENCE_TO_LAB_EMPLOYEE_RENMEZO. CdaSectionReslabRenmezo ].
        /// </summary>
        public CDA_SECTION_RESLAB_RENMEZO CdaSectionReslabRenmezo
		{
			get
			{
				object v = Fields[pCdaSectionReslabRenmezo].Value;

                // A direct cast. A missing section is null and a mistyped value throws.
                return (CDA_SECTION_RESLAB_RENMEZO)v;
			}
			set { Fields[pCdaSectionReslabRenmezo].Value = value; }
		}
	#endregion

	#region Поля объекта CdaSampleDescRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_SAMPLE_DESC_RENMEZO[ REFERENCE_TO_LAB_EMPLOYEE_RENMEZO. CdaSampleDescRenmezo ].
        /// </summary>
        public CDA_SAMPLE_DESC_RENMEZO CdaSampleDescRenmezo
		{
			get
			{
				object v = Fields[pCdaSampleDescRenmezo].Value;

                // The same cast rule applies: null for an empty field, InvalidCastException for a
                // value of another type.
                return (CDA_SAMPLE_DESC_RENMEZO)v;
			}
			set { Fields[pCdaSampleDescRenmezo].Value = value; }
		}
	#endregion

	#region GetInstance

		/// <summary>Метод для быстрого получения образца <see cref="REFERENCE_TO_LAB_EMPLOYEE_RENMEZO"/>
		/// в компоненте apartment. Если соответствующего образца нет в компоненте, то
        /// он будет создан.
        /// </summary>
        /// <param name="isNew">true - если в компоненте apartment должен быть создан новый образец, иначе - false.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области</param>
        /// <returns>Образец <see cref="REFERENCE_TO_LAB_EMPLOYEE_RENMEZO"/>.</returns>
		public static REFERENCE_TO_LAB_EMPLOYEE_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment sends the request to the static BaseObject.GetInstance. Both routes
            // use _Entity, which has to match the name in the public constructor, or the cast can
            // fail.
            if (apartment == null)
                return (REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            else
                return (REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
        
		/// <summary>Метод для быстрого получения образца <see cref="REFERENCE_TO_LAB_EMPLOYEE_RENMEZO"/>,
        /// соответствующего указанному ключу <paramref name="primaryKey"/> в компоненте apartment. 
        /// Если соответствующего образца нет в компоненте, то он будет создан.</summary>
        /// <param name="primaryKey">Первичный ключ, по которому находится соответствующий объект. Должен быть указан строго тот первичный
        /// ключ, который объявлен в <see cref="IObjectDescription.PrimaryKey"/> описания объекта предметной области.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области.</param>
        /// <returns>Образец <see cref="REFERENCE_TO_LAB_EMPLOYEE_RENMEZO"/>.</returns>
		public static REFERENCE_TO_LAB_EMPLOYEE_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
            // GetInstance() with no arguments binds to the isNew overload, as does any key whose
            // static type is bool. Such a key must be passed as object to land here.
            if (apartment == null)
                return (REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}

	#endregion



	#region Выражения и фильтры

        /// <summary>
        /// Поле ReferenceToLabEmployeeRenmezoID.
        /// </summary>
        public static readonly StepString siaReferenceToLabEmployeeRenmezoID = new StepString(aReferenceToLabEmployeeRenmezoID);

        /// <summary>
        /// Поле CdaLaborotoryEmployeeRenmezo.
        /// </summary>
        public static readonly StepString sipCdaLaborotoryEmployeeRenmezo = new StepString(pCdaLaborotoryEmployeeRenmezo);

        /// <summary>
        /// Поле CdaLabParameterRenmezo.
        /// </summary>
        public static readonly StepString sipCdaLabParameterRenmezo = new StepString(pCdaLabParameterRenmezo);

        /// <summary>
        /// Поле CdaLabResearchRenmezo.
        /// </summary>
        public static readonly StepString sipCdaLabResearchRenmezo = new StepString(pCdaLabResearchRenmezo);

        /// <summary>
        /// Поле CdaSectionReslabRenmezo.
        /// </summary>
        public static readonly StepString sipCdaSectionReslabRenmezo = new StepString(pCdaSectionReslabRenmezo);

        /// <summary>
        /// Поле CdaSampleDescRenmezo.
        /// </summary>
        public static readonly StepString sipCdaSampleDescRenmezo = new StepString(pCdaSampleDescRenmezo);

	#endregion
    }

	#endregion
}
