using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities 
{
	#region REFERENCE_TO_SAMPLE_RENMEZO
	/// <summary>
	/// Объект предметной области: "REFERENCE_TO_SAMPLE_RENMEZO".<br />
	/// <br />
	/// Код объекта в классификации: "" <br />
	/// Уникальный код объекта: "". <br />
	/// Ссылка на материал исследования<br />
	/// </summary>
	[Serializable]
	public class REFERENCE_TO_SAMPLE_RENMEZO : AKUZDataObject
	{
        /// <summary>Константа для обращения к полю объекта "ReferenceToSampleRenmezoID"</summary>
		public const string aReferenceToSampleRenmezoID = "ReferenceToSampleRenmezoID";
        /// <summary>Константа для обращения к полю объекта "CdaStudySampleInfoRenmezo"</summary>
		public const string pCdaStudySampleInfoRenmezo = "CdaStudySampleInfoRenmezo";
        /// <summary>Константа для обращения к полю объекта "CdaLabParameterRenmezo"</summary>
		public const string pCdaLabParameterRenmezo = "CdaLabParameterRenmezo";
        /// <summary>Константа для обращения к полю объекта "CdaStudySampleInfoRenmezoNew"</summary>
		public const string pCdaStudySampleInfoRenmezoNew = "CdaStudySampleInfoRenmezoNew";
        /// <summary>Константа для обращения к описанию объекта</summary>
        public const string ObjectDescription = @"Ссылка на материал исследования";
        /// <summary>Константа для обращения к объекту</summary>
        public const string _Entity = @"AKUZ.REFERENCE_TO_SAMPLE_RENMEZO"; 

	#region Constructors
        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_SAMPLE_RENMEZO
        /// на основе описания DataName</summary>
        public REFERENCE_TO_SAMPLE_RENMEZO()
            : base("AKUZ.REFERENCE_TO_SAMPLE_RENMEZO")
		{
		}
        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_SAMPLE_RENMEZO
        /// на основе описания DataName</summary>
        /// <param name="DataName">Название DataName</param>
        protected REFERENCE_TO_SAMPLE_RENMEZO(string DataName)
			: base(DataName)
		{
		}

        /// <summary>Конструктор для создания экземпляра REFERENCE_TO_SAMPLE_RENMEZO 
        /// по значению первого ключа pkValue в компоненте apartment</summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Компонента, где будет располагаться созданный экземпляр объекта</param>
        /// <param name="pkValue">Значение первого ключа</param>
        protected REFERENCE_TO_SAMPLE_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
	#endregion

		/// <summary>Конструктор для десериализации экземпляра</summary>
		/// <param name="info">Данные сериализованного экземпляра, которые будут десериализованы</param>
		/// <param name="context">Поток, в который входят данные</param>
        protected REFERENCE_TO_SAMPLE_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

        /// <summary>Получить экземпляр REFERENCE_TO_SAMPLE_RENMEZO для 
        /// описания od и компоненты apartment. Параметр pkValue - значение первого ключа 
        /// объекта, будет использован в случае доступа к базе.</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this exact class, so an object made here always survives the cast to
            // REFERENCE_TO_SAMPLE_RENMEZO in GetInstance.
            return new REFERENCE_TO_SAMPLE_RENMEZO(od, apartment, pkValue);
        }
		/// <summary>Получить экземпляр REFERENCE_TO_SAMPLE_RENMEZO для указанного наименования
        /// объекта - dataName.</summary>
        protected override BaseObject KernelGetObject()
        {
            // Always builds this class from the current DataName, even on a subclass. A subclass
            // created through the protected DataName constructor must override this method to keep
            // its own type.
            return new REFERENCE_TO_SAMPLE_RENMEZO(DataName);
        }


	#region Поля объекта ReferenceToSampleRenmezoID
        /// <summary>
        /// GUID ссылки на материал исследования[ .ReferenceToSampleRenmezoID ].
        /// </summary>
        public GuidField ReferenceToSampleRenmezoID
        {
            get
            {
                // Returns the field object, not its value, and the property has no setter. The
                // cast throws InvalidCastException if the description declares this field as
                // another kind.
                return (GuidField)Fields[aReferenceToSampleRenmezoID];
            }
        }
	#endregion

	#region Поля объекта CdaStudySampleInfoRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_STUDY_SAMPLE_INFO_RENMEZO[ REFERENCE_TO_SAMPLE_RENMEZO. CdaStudySampleInfoRenmezo ].
        /// </summary>
        public CDA_STUDY_SAMPLE_INFO_RENMEZO CdaStudySampleInfoRenmezo
		{
			get
			{
				// CdaStudySampleInfoRenmezo and CdaStudySampleInfoRenmezoNew are separate fields of
				// separate types. Reading one never falls back to the other.
				object v = Fields[pCdaStudySampleInfoRenmezo].Value;

                // This is a direct cast. An empty field gives null, and an object of another type
                // throws InvalidCastException.
                return (CDA_STUDY_SAMPLE_INFO_RENMEZO)v;
			}
			// Stored as given. Setting this link does not fill CdaStudySampleInfoRenmezoNew, and
			// this class sets no rule between the two.
			set { Fields[pCdaStudySampleInfoRenmezo].Value = value; }
		}
	#endregion

	#region Поля объекта CdaLabParameterRenmezo
        /// <summary>
        /// Ссылка на документ типа CDA_LAB_PARAMETER_RENMEZO[ REFERENCE_TO_SAMPLE_RENMEZO. CdaLabParameterRenmezo ].
        /// </summary>
        public CDA_LAB_PARAMETER_RENMEZO CdaLabParameterRenmezo
		{
			get
			{
				object v = Fields[pCdaLabParameterRenmezo].Value;

                // A null field returns null, and a value that is not CDA_LAB_PARAMETER_RENMEZO
                // throws InvalidCastException.
                return (CDA_LAB_PARAMETER_RENMEZO)v;
			}
			// Written to its own field, so the sample links stay as they were.
			set { Fields[pCdaLabParameterRenmezo].Value = value; }
		}
	#endregion

	#region Поля объекта CdaStudySampleInfoRenmezoNew
        /// <summary>
        /// Ссылка на документ типа CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW[ REFERENCE_TO_SAMPLE_RENMEZO. CdaStudySampleInfoRenmezoNew ].
        /// </summary>
        public CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW CdaStudySampleInfoRenmezoNew
		{
			get
			{
				object v = Fields[pCdaStudySampleInfoRenmezoNew].Value;

                // Only CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW passes this cast. A
                // CDA_STUDY_SAMPLE_INFO_RENMEZO stored here would throw unless it also derives from
                // that type.
                return (CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW)v;
			}
			set { Fields[pCdaStudySampleInfoRenmezoNew].Value = value; }
		}
	#endregion

	#region GetInstance

		/// <summary>Метод для быстрого получения образца <see cref="REFERENCE_TO_SAMPLE_RENMEZO"/>
		/// в компоненте apartment. Если соответствующего образца нет в компоненте, то
        /// он будет создан.
        /// </summary>
        /// <param name="isNew">true - если в компоненте apartment должен быть создан новый образец, иначе - false.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области</param>
        /// <returns>Образец <see cref="REFERENCE_TO_SAMPLE_RENMEZO"/>.</returns>
		public static REFERENCE_TO_SAMPLE_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // Without an apartment the call uses the static BaseObject.GetInstance. Both branches
            // request _Entity, which must stay equal to the name in the public constructor for the
            // cast to hold.
            if (apartment == null)
                return (REFERENCE_TO_SAMPLE_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            else
                return (REFERENCE_TO_SAMPLE_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
        
		/// <summary>Метод для быстрого получения образца <see cref="REFERENCE_TO_SAMPLE_RENMEZO"/>,
        /// соответствующего указанному ключу <paramref name="primaryKey"/> в компоненте apartment. 
        /// Если соответствующего образца нет в компоненте, то он будет создан.</summary>
        /// <param name="primaryKey">Первичный ключ, по которому находится соответствующий объект. Должен быть указан строго тот первичный
        /// ключ, который объявлен в <see cref="IObjectDescription.PrimaryKey"/> описания объекта предметной области.</param>
        /// <param name="apartment">Компонента, в которой будет создан или получен соответствующий образец объекта предметной области.</param>
        /// <returns>Образец <see cref="REFERENCE_TO_SAMPLE_RENMEZO"/>.</returns>
		public static REFERENCE_TO_SAMPLE_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
            // A call with no arguments picks the isNew overload, and so does a bool-typed key.
            // Pass such a key as object to reach this overload.
            if (apartment == null)
                return (REFERENCE_TO_SAMPLE_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (REFERENCE_TO_SAMPLE_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}

	#endregion



	#region Выражения и фильтры

        /// <summary>
        /// Поле ReferenceToSampleRenmezoID.
        /// </summary>
        public static readonly StepString siaReferenceToSampleRenmezoID = new StepString(aReferenceToSampleRenmezoID);

        /// <summary>
        /// Поле CdaStudySampleInfoRenmezo.
        /// </summary>
        public static readonly StepString sipCdaStudySampleInfoRenmezo = new StepString(pCdaStudySampleInfoRenmezo);

        /// <summary>
        /// Поле CdaLabParameterRenmezo.
        /// </summary>
        public static readonly StepString sipCdaLabParameterRenmezo = new StepString(pCdaLabParameterRenmezo);

        /// <summary>
        /// Поле CdaStudySampleInfoRenmezoNew.
        /// </summary>
        public static readonly StepString sipCdaStudySampleInfoRenmezoNew = new StepString(pCdaStudySampleInfoRenmezoNew);

	#endregion
    }

	#endregion
}
