using System;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
    /// Класс CDA_SECTION_MEDEXAMINFO инкапсулирует доступ к <inheritdoc cref="CDA_SECTION_MEDEXAMINFO" path="/summary"/> (<inheritdoc cref="CDA_SECTION_MEDEXAMINFO" path="/description"/>), осуществляет доступ к информации, 
    /// скрывая детали структуры базы данных.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_MEDEXAMINFO : AKUZDataObject
	{
		#region Описания атрибутов
		/// <summary>
		/// This section ties a document to two directory entries. It has no validation overrides,
		/// so nothing here makes any of the three references required; any such rule comes from the
		/// base.
		/// </summary>
		public const string aCdaSectionMedexaminfoID = "CdaSectionMedexaminfoID";
		#endregion
		#region Описания путей к связанным объектам
		/// <summary>
		/// The constant, the StepString and the property must keep this exact spelling, because
		/// they are matched by string.
		/// </summary>
		public const string pEhrRusAal651vaa0 = "EhrRusAal651vaa0";
		public const string pEhrRusPrk368 = "EhrRusPrk368";
		public const string pCdaDocumentMedexaminfo = "CdaDocumentMedexaminfo";
		#endregion
		/// <summary>
		/// Описание класса CDA_SECTION_MEDEXAMINFO.
		/// </summary>
		public new const string ObjectDescription = "Сведения о диспансеризации или профилактическом медицинском осмотре";
		/// <summary>
		/// Имя класса CDA_SECTION_MEDEXAMINFO.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_MEDEXAMINFO";
		#region Конструкторы
		public CDA_SECTION_MEDEXAMINFO() : 
				base(_Entity) { }
		protected CDA_SECTION_MEDEXAMINFO(string DataName) : base(DataName) { }
		protected CDA_SECTION_MEDEXAMINFO(IObjectDescription od, Apartment apartment, 
				object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_SECTION_MEDEXAMINFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) { }
		#endregion
		#region Получить экземпляр объекта
		/// <summary>
		/// KernelGetObject получает экземпляр заказанного объекта.
		/// </summary>
		/// <param name="od">
		/// Описание объекта, который необходимо создать в <paramref name="apartment"/>.
		/// </param>
		/// <param name="apartment">
		/// Рабочий контекст объекта. 
		/// </param>
		/// <param name="pkValue">
		/// Первичный ключ объекта в таблице базы данных.
		/// </param>
		/// <returns>
		/// Экземпляр заказанного объекта.
		/// </returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// This must return this concrete type, because the GetInstance wrappers cast to this
			// class.
			return new CDA_SECTION_MEDEXAMINFO(od, apartment, pkValue);
		}
		/// <summary>
		/// KernelGetObject получает описание объекта.
		/// </summary>
		/// <returns>
		/// Описание объекта.
		/// </returns>
		protected override BaseObject KernelGetObject() 
		{
			// This builds an empty instance under the current DataName.
			return new CDA_SECTION_MEDEXAMINFO(base.DataName);
		}
		#endregion
		#region Доступ к основным атрибутам
		#region CdaSectionMedexaminfoID
		/// <summary>
		/// Атрибут Идентификатор секции о профилактических осмотрах. Должен совпадать со значением идентификатора, соответствующего Entry/ @typeId/ @extension  в документе <code>ClinicalDocument</code>.
		/// </summary>
		public GuidField CdaSectionMedexaminfoID
		{
			get
			{
				return (GuidField)this.Fields[CDA_SECTION_MEDEXAMINFO.aCdaSectionMedexaminfoID];
			}
		}
		public static readonly StepString siaCdaSectionMedexaminfoID = new StepString("CdaSectionMedexaminfoID");
		#endregion
		#endregion
		#region Доступ к связям с другими объектами
		#region EhrRusAal651vaa0
		/// <summary>
		/// Ссылка на справочник видов медицинских обследований в рамках проведения контрольных медицинских осмотров детей первого года жизни.
		/// </summary>
		[return: Relation(Name = "FK_CDA_SECTION_MEDEXAMINFO_REF_EHR_RUS_AAL651VA")]
		public EHR_RUS_AAL651VAA0 EhrRusAal651vaa0
		{
			get 
			{
				// Null passes through the cast, but a stored object of another type throws
				// InvalidCastException.
				return (EHR_RUS_AAL651VAA0)this.Fields[pEhrRusAal651vaa0].Value;
			}
			set
			{
				this.Fields[pEhrRusAal651vaa0].Value = value;
			}
		}
		public static readonly StepString sipEhrRusAal651vaa0 = new StepString("EhrRusAal651vaa0");
		#endregion
		#region EhrRusPrk368
		/// <summary>
		/// Ссылка на справочник видов диспансерных осмотров.
		/// </summary>
		[return: Relation(Name = "FK_CDA_SECTION_MEDEXAMINFO_REF_EHR_RUS_PRK368")]
		public EHR_RUS_PRK368 EhrRusPrk368
		{
			get 
			{
				return (EHR_RUS_PRK368)this.Fields[pEhrRusPrk368].Value;
			}
			set
			{
				this.Fields[pEhrRusPrk368].Value = value;
			}
		}
		public static readonly StepString sipEhrRusPrk368 = new StepString("EhrRusPrk368");
		#endregion
		#region CdaDocumentMedexaminfo
		/// <summary>
		/// Ссылка на документ СЭМД "Сведения о диспансеризации или профилактическом медицинском осмотре".
		/// </summary>
		[return: Relation(Name = "FK_CDA_SEC_MED_EXAM_INF_CDA_DOC_MED_EXAMINFO")]
		public CDA_DOCUMENT_MEDEXAMINFO CdaDocumentMedexaminfo
		{
			get 
			{
				// The document reference obeys the same cast rule, so the stored value must be
				// null or CDA_DOCUMENT_MEDEXAMINFO.
				return (CDA_DOCUMENT_MEDEXAMINFO)this.Fields[pCdaDocumentMedexaminfo].Value;
			}
			set
			{
				this.Fields[pCdaDocumentMedexaminfo].Value = value;
			}
		}
		public static readonly StepString sipCdaDocumentMedexaminfo = new StepString("CdaDocumentMedexaminfo");
		#endregion
		#endregion
		#region Работа с объектами
		/// <summary>
		/// GetInstance создает или загружает объект класса <see cref="CDA_SECTION_MEDEXAMINFO"/>.
		/// </summary>
        /// <param name="isNew">
        /// Признак создания нового объекта в базе данных.
        /// <para>true - данные будут добавлены;</para>
        /// <para>false - данные будут обновлены.</para> 
        /// </param>
        /// <param name="apartment">
        /// Рабочий контекст, в котором будет находиться объект. 
        /// <para>Возможно передать значение null. Для этого при создании автоматически формируется новый контекст.</para> 
        /// </param>
        /// <returns>
        /// Созданный или загруженный объект.
        /// </returns>
		public new static CDA_SECTION_MEDEXAMINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment creates the object in a new context. Otherwise the object joins the
            // given apartment, and the result is cast to this class.
            return apartment == null ? (CDA_SECTION_MEDEXAMINFO)BaseObject.GetInstance(_Entity, isNew) : 
				(CDA_SECTION_MEDEXAMINFO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// GetInstance создает или загружает объект класса <see cref="CDA_SECTION_MEDEXAMINFO"/>.
		/// </summary>
        /// <param name="primaryKey">
        /// Первичный ключ объекта в таблице базы данных.
        /// </param>
        /// <param name="apartment">
        /// Рабочий контекст, в котором будет находиться объект. 
        /// <para>Возможно передать значение null. Для этого при создании автоматически формируется новый контекст.</para> 
        /// </param>
        /// <returns>
        /// Созданный или загруженный объект.
        /// </returns>
		public new static CDA_SECTION_MEDEXAMINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
            // The primary key overload routes through the apartment in the same way, and throws
            // InvalidCastException if _Entity maps to another type.
            return apartment == null ? (CDA_SECTION_MEDEXAMINFO)BaseObject.GetInstance(_Entity, primaryKey) : 
				(CDA_SECTION_MEDEXAMINFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
