using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;


namespace AKUZ.Entities
{
	/// <summary>
	/// Цель направления и медицинская организация, куда направлен
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SCOPORG_ROUTE_TO_CONS : AKUZDataObject
	{
		/// <summary>
		/// Имя атрибута
		/// </summary>
		public const string
			aComment = @"Comment",
			aCdaSectionScoporgRouteToConsID = @"CdaSectionScoporgRouteToConsID",
			pEhrRusUfv619e3su = @"EhrRusUfv619e3su",
			pLpuMain = @"LpuMain",
			pEhrRus5p7qt9v2nb = @"EhrRus5p7qt9v2nb",
			pCdaRouteToConsultation = @"CdaRouteToConsultation";



		/// <summary>
		/// Краткое описание объекта
		/// </summary>
		public const string ObjectDescription = "Цель направления и медицинская организация, куда направлен";


		/// <summary>
		/// Сущность
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_SCOPORG_ROUTE_TO_CONS";


		/// <summary>
		/// Инициализирует новый экземпляр класса 
		/// </summary>
		public CDA_SECTION_SCOPORG_ROUTE_TO_CONS() : base("AKUZ.CDA_SECTION_SCOPORG_ROUTE_TO_CONS") { }

		/// <summary>
		/// Инициализирует новый экземпляр класса 
		/// </summary>
		/// <param name="DataName">Имя сущности</param>
		protected CDA_SECTION_SCOPORG_ROUTE_TO_CONS(string DataName) : base(DataName) { }
		/// <summary>
		/// Инициализирует новый экземпляр класса 
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Раздел</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CDA_SECTION_SCOPORG_ROUTE_TO_CONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Инициализирует новый экземпляр класса при десериализации
		/// </summary>
		/// <param name="info">Информация, необходимая для сериализации</param>
		/// <param name="context">Контекст, откуда будет получен объект</param>
		protected CDA_SECTION_SCOPORG_ROUTE_TO_CONS(SerializationInfo info, StreamingContext context) : base(info, context) { }


		/// <summary>
		/// Возвращает новый экземпляр данного объекта
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment">Раздел</param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		/// <remarks>
		/// Эта функция предназначена для внутреннего использования, никогда не вызывайте ее явно!!!
		/// </remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds the instance for a known description, apartment and key. A subclass that does
			// not override this gets this class, not its own type.
			return new CDA_SECTION_SCOPORG_ROUTE_TO_CONS(od, apartment, pkValue);
		}
		/// <summary>
		/// Возвращает новый экземпляр данного объекта
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// Эта функция предназначена для внутреннего использования, никогда не вызывайте ее явно!!!
		/// </remarks>
		protected override BaseObject KernelGetObject()
		{return new CDA_SECTION_SCOPORG_ROUTE_TO_CONS(this.DataName); }

		#region Атрибуты

		#region Обоснование

		/// <summary>
		/// Поле "Обоснование"
		/// </summary>
		public StringField Comment
		{
			// The justification text carries no not-NULL note, so it may be left empty.
			get { return (StringField) this.Fields[aComment]; }
		}
		/// <summary>
		/// Имя атрибута "Обоснование"
		/// </summary>
		public static readonly StepString siaComment = new StepString("Comment");
		/// <summary>
		/// Обоснование 	
		/// </summary>
		/// <seealso cref="CDA_SECTION_SCOPORG_ROUTE_TO_CONS.Comment"/>
		public System.String CommentData
		{
			// The getter casts Value to String. An unset value reads back as null.
			get { return (System.String) this.Comment.Value; }
			set { this.Comment.Value = value; }
		}
		#endregion Обоснование

		#region Id

		/// <summary>
		/// Поле "Id"
		/// </summary>
		public GuidField CdaSectionScoporgRouteToConsID
		{
			// Returns the identifier field object itself. The cast fails if the stored entry is
			// not a GuidField.
			get { return (GuidField) this.Fields[aCdaSectionScoporgRouteToConsID]; }
		}
		/// <summary>
		/// Имя атрибута "Id"
		/// </summary>
		public static readonly StepString siaCdaSectionScoporgRouteToConsID = new StepString("CdaSectionScoporgRouteToConsID");
		/// <summary>
		/// Id 	
		/// Не NULL.
		/// </summary>
		/// <seealso cref="CDA_SECTION_SCOPORG_ROUTE_TO_CONS.CdaSectionScoporgRouteToConsID"/>
		public System.Guid CdaSectionScoporgRouteToConsIDData
		{
			// The getter casts Value straight to Guid and assumes an identifier has been assigned.
			get { return (System.Guid) this.CdaSectionScoporgRouteToConsID.Value; }
			set { this.CdaSectionScoporgRouteToConsID.Value = value; }
		}
		#endregion Id
		#endregion Атрибуты

		#region Синтаксические имена

		/// <summary>
		/// Имя параметрической роли "EhrRusUfv619e3su"
		/// </summary>
		public static readonly StepString
			sipEhrRusUfv619e3su = new StepString("EhrRusUfv619e3su"),
			sipLpuMain = new StepString("LpuMain"),
			sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb"),
			sipCdaRouteToConsultation = new StepString("CdaRouteToConsultation");

		#endregion Синтаксические имена

		#region Родительские отношения

		#region Архитектурный прототип направляющий в медицинскую организацию предоставляющую медицинскую услугу в форме консультации с целью определения показаний к оказанию медицинской услуги в неотложной форме в стационарных условиях

		/// <summary>
		/// Поле "Архитектурный прототип направляющий в медицинскую организацию предоставляющую медицинскую услугу в форме консультации с целью определения показаний к оказанию медицинской услуги в неотложной форме в стационарных условиях"
		/// </summary>
		public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su
		{
			// Uses the same EHR type and attribute name as the link in
			// CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD. It is null when not set.
			get { return (EHR.Entities.EHR_RUS_UFV619E3SU) this.Fields[pEhrRusUfv619e3su].Value; }
			set { this.Fields[pEhrRusUfv619e3su].Value = value; }
		}

		#endregion Архитектурный прототип направляющий в медицинскую организацию предоставляющую медицинскую услугу в форме консультации с целью определения показаний к оказанию медицинской услуги в неотложной форме в стационарных условиях

		#region Головная линия ведения

		/// <summary>
		/// Поле "Головная линия ведения"
		/// </summary>
		public LPU_MAIN LpuMain
		{
			// The target organisation is linked directly here. This class adds no required path
			// through a division.
			get { return (LPU_MAIN) this.Fields[pLpuMain].Value; }
			set { this.Fields[pLpuMain].Value = value; }
		}

		#endregion Головная линия ведения

		#region Архитектурный прототип направляющий в медицинскую организацию с целью проведения диагностического исследования

		/// <summary>
		/// Поле "Архитектурный прототип направляющий в медицинскую организацию с целью проведения диагностического исследования"
		/// </summary>
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			// An optional link to the diagnostic-study prototype, null when not set. No rule in
			// this class requires it.
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB) this.Fields[pEhrRus5p7qt9v2nb].Value; }
			set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}

		#endregion Архитектурный прототип направляющий в медицинскую организацию с целью проведения диагностического исследования

		#region CDA_ROUTE_TO_CONSULTATION

		/// <summary>
		/// Поле "CDA_ROUTE_TO_CONSULTATION"
		/// </summary>
		public CDA_ROUTE_TO_CONSULTATION CdaRouteToConsultation
		{
			// The parent consultation referral, null when not linked. This class does not override
			// GetRequiredAttributes or InternalValidate, so only base rules apply to these links.
			get { return (CDA_ROUTE_TO_CONSULTATION) this.Fields[pCdaRouteToConsultation].Value; }
			set { this.Fields[pCdaRouteToConsultation].Value = value; }
		}

		#endregion CDA_ROUTE_TO_CONSULTATION
		#endregion Родительские отношения

		#region Методы

		#region GetInstance
		/// <summary>
		/// Создает новый или возвращает уже загруженный экземпляр данного объекта
		/// </summary>
		/// <param name="isNew">Признак нового объекта</param>
		/// <param name="apartment">Раздел</param>
		/// <returns></returns>
		public new static CDA_SECTION_SCOPORG_ROUTE_TO_CONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The object description text is the same as that of the SEMD section, so _Entity is
			// what selects this class.
			return apartment == null
			       	? (CDA_SECTION_SCOPORG_ROUTE_TO_CONS) BaseObject.GetInstance(_Entity, isNew)
			       	: (CDA_SECTION_SCOPORG_ROUTE_TO_CONS) apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Возвращает уже загруженный экземпляр данного объекта
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Раздел</param>
		/// <returns></returns>
		public static new CDA_SECTION_SCOPORG_ROUTE_TO_CONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up an already loaded instance by primary key, in the given apartment or
			// globally when none is passed.
			return apartment == null
			       	? (CDA_SECTION_SCOPORG_ROUTE_TO_CONS) BaseObject.GetInstance(_Entity, primaryKey)
			       	: (CDA_SECTION_SCOPORG_ROUTE_TO_CONS) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion GetInstance

		#endregion Методы
	}
}
