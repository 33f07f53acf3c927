using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
#region Usings
using EHR.Entities;
#endregion

namespace AKUZ.Entities
{
	#region Class CDA_SECTION_DOCINFO_TRAVELLING
	/// <summary>
	/// Сведения о документе
	/// </summary>
	[System.Serializable]
	public class CDA_SECTION_DOCINFO_TRAVELLING : AKUZDataObject
	{
	#region Constants
		/// <summary>
		/// Атрибут "Срок командировки"
		/// </summary>
		public const string aBusinessTripDuration = "BusinessTripDuration";
		/// <summary>
		/// Атрибут "Comment"
		/// </summary>
		public const string aComment = "Comment";
		/// <summary>
		/// Атрибут "CdaSectionDocinfoTravellingID"
		/// </summary>
		public const string aCdaSectionDocinfoTravellingID = "CdaSectionDocinfoTravellingID";
		/// <summary>
		/// Ссылка "Факт осведомленности гражданина о рисках для здоровья при предстоящей командировке"
		/// </summary>
		public const string pEhrRusD7NUFL5QDB = "EhrRusD7NUFL5QDB";
		/// <summary>
		/// Ссылка "Факт исследования на наличие геммоглобина A1c"
		/// </summary>
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
		/// <summary>
		/// Папочная ссылка на объект "Сведения о документе"
		/// </summary>
		public const string pCdaTravellingAbroadMedCert = "CdaTravellingAbroadMedCert";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Объект
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_TRAVELLING";
	#endregion

		/// <summary>
		/// Static paths matching the attribute constants. The strings must equal the attribute
		/// names exactly.
		/// </summary>
		public static readonly StepString siaBusinessTripDuration = new StepString("BusinessTripDuration");
		public static readonly StepString siaComment = new StepString("Comment");
		public static readonly StepString siaCdaSectionDocinfoTravellingID = new StepString("CdaSectionDocinfoTravellingID");

		/// <summary>
		/// Paths for the references, including the parent link to the medical certificate.
		/// </summary>
		public static readonly StepString sipEhrRusD7NUFL5QDB = new StepString("EhrRusD7NUFL5QDB");
		public static readonly StepString sipEhrRus876TV2P893 = new StepString("EhrRus876TV2P893");
		public static readonly StepString sipCdaTravellingAbroadMedCert = new StepString("CdaTravellingAbroadMedCert");

		#region Константные части конструкторов
		/// <summary>
		/// Создание объекта с именем описания данных
		/// </summary>
		public CDA_SECTION_DOCINFO_TRAVELLING() : base("AKUZ.CDA_SECTION_DOCINFO_TRAVELLING"){}

		/// <summary>
		/// Создает пустой экземпляр объекта. Используется в KernelGetObject.
		/// </summary>
		/// <param name="DataName">Имя описания данных</param>
		protected CDA_SECTION_DOCINFO_TRAVELLING(string DataName) : base(DataName){}

		/// <summary>
		/// Создает экземпляр объекта с полями, сформированными по атрибутам и связям описания данных
		/// </summary>
		/// <param name="od">Описание данных</param>
		/// <param name="apartment">Временное хранилище</param>
		/// <param name="pkValue">Значение ключа</param>
		protected CDA_SECTION_DOCINFO_TRAVELLING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}

		/// <summary>
		/// Десериализация
		/// </summary>
		/// <param name="info">Сериализуемые данные</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_SECTION_DOCINFO_TRAVELLING(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// Создание типизированного объекта
		/// </summary>
		/// <param name="od">Описание данных</param>
		/// <param name="apartment">Временное хранилище</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_DOCINFO_TRAVELLING(od, apartment, pkValue); }

		/// <summary>
		/// Создание экземпляра объекта
		/// </summary>
		/// <returns>Экземпляр объекта</returns>
		protected override BaseObject KernelGetObject() { return new CDA_SECTION_DOCINFO_TRAVELLING(this.DataName); }
		#endregion

	#region Поля
		/// <summary>
		/// Атрибут "Срок командировки"
		/// </summary>
		public StringField BusinessTripDuration
		{
			// The trip duration is stored as free text, not as a number or a date range. No
			// parsing or range check is applied here.
			get { return (StringField)Fields[CDA_SECTION_DOCINFO_TRAVELLING.aBusinessTripDuration]; }		
		}

		/// <summary>
		/// Атрибут "Comment"
		/// </summary>
		public StringField Comment
		{
			get { return (StringField)Fields[CDA_SECTION_DOCINFO_TRAVELLING.aComment]; }		
		}

		/// <summary>
		/// Атрибут "CdaSectionDocinfoTravellingID"
		/// </summary>
		public GuidField CdaSectionDocinfoTravellingID
		{
			get { return (GuidField)Fields[CDA_SECTION_DOCINFO_TRAVELLING.aCdaSectionDocinfoTravellingID]; }		
		}

		/// <summary>
		/// Ссылка "Факт осведомленности гражданина о рисках для здоровья при предстоящей командировке"
		/// </summary>
		public EHR_RUS_D7NUFL5QDB EhrRusD7NUFL5QDB
		{
			// Reference to a directory entry. It reads as null until it is set.
			get { return (EHR_RUS_D7NUFL5QDB)Fields[CDA_SECTION_DOCINFO_TRAVELLING.pEhrRusD7NUFL5QDB].Value; }
			set { Fields[CDA_SECTION_DOCINFO_TRAVELLING.pEhrRusD7NUFL5QDB].Value = value; }			
		}

		/// <summary>
		/// Ссылка "Факт исследования на наличие геммоглобина A1c"
		/// </summary>
		public EHR_RUS_876TV2P893 EhrRus876TV2P893
		{
			get { return (EHR_RUS_876TV2P893)Fields[CDA_SECTION_DOCINFO_TRAVELLING.pEhrRus876TV2P893].Value; }
			set { Fields[CDA_SECTION_DOCINFO_TRAVELLING.pEhrRus876TV2P893].Value = value; }			
		}

		/// <summary>
		/// Папочная ссылка на объект "Сведения о документе"
		/// </summary>
		public CDA_TRAVELLING_ABROAD_MED_CERT CdaTravellingAbroadMedCert
		{
			// Parent reference to the certificate document that owns this section.
			get { return (CDA_TRAVELLING_ABROAD_MED_CERT)Fields[CDA_SECTION_DOCINFO_TRAVELLING.pCdaTravellingAbroadMedCert].Value; }
			set { Fields[CDA_SECTION_DOCINFO_TRAVELLING.pCdaTravellingAbroadMedCert].Value = value; }			
		}
	#endregion

	#region Методы
		/// <summary>
		/// Создание нового экземпляра объекта "Сведения о документе"
		/// </summary>
		/// <param name="isNew">True - новый объект, False - считать объект из временного хранилища</param>
		/// <param name="apartment">Временное хранилище</param>
		/// <returns>Новый экземпляр или ранее созданный объект</returns>
		public static CDA_SECTION_DOCINFO_TRAVELLING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// This type does not override required attributes or validation, so only the base
			// rules apply. Without an apartment the static factory is used; otherwise the
			// apartment supplies the instance.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_TRAVELLING)GetInstance(CDA_SECTION_DOCINFO_TRAVELLING._Entity, isNew);
			else
				return (CDA_SECTION_DOCINFO_TRAVELLING)apartment.GetInstance(CDA_SECTION_DOCINFO_TRAVELLING._Entity, isNew);
		}

		/// <summary>
		/// Получение объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ искомого объекта</param>
		/// <param name="apartment">Временное хранилище</param>
		/// <returns>Экземпляр, удовлетворяющий первичному ключу или null, если если экземпляр не найден</returns>
		public static CDA_SECTION_DOCINFO_TRAVELLING GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key. The result is null when no record matches.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_TRAVELLING)GetInstance(CDA_SECTION_DOCINFO_TRAVELLING._Entity, primaryKey);
			else
				return (CDA_SECTION_DOCINFO_TRAVELLING)apartment.GetInstance(CDA_SECTION_DOCINFO_TRAVELLING._Entity, primaryKey);
		}
	#endregion
	}
	#endregion
}
