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
    /// Класс CDA_SECTION_LOCAL_STATUS инкапсулирует доступ к <inheritdoc cref="CDA_SECTION_LOCAL_STATUS" path="/summary"/> (<inheritdoc cref="CDA_SECTION_LOCAL_STATUS" path="/description"/>), осуществляет доступ к информации, 
    /// скрывая детали структуры базы данных.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_LOCAL_STATUS : AKUZDataObject
	{
		#region Описания атрибутов
		/// <summary>
		/// This section holds free-text local status. It has no validation overrides, so any
		/// required fields or checks come entirely from the base class.
		/// </summary>
		public const string aLocalStatus = "LocalStatus";
		/// <summary>
		/// The key strings must match the StepString fields below, because lookups and validation
		/// paths use them by name.
		/// </summary>
		public const string aCdaSectionLocalStatusID = "CdaSectionLocalStatusID";
		#endregion
		#region Описания путей к связанным объектам
		public const string pCdaSectionExaminationMedical = "CdaSectionExaminationMedical";
		#endregion
		/// <summary>
		/// Описание класса CDA_SECTION_LOCAL_STATUS.
		/// </summary>
		public new const string ObjectDescription = "Местный статус";
		/// <summary>
		/// Имя класса CDA_SECTION_LOCAL_STATUS.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_LOCAL_STATUS";
		#region Конструкторы
		public CDA_SECTION_LOCAL_STATUS() : 
				base(_Entity) { }
		/// <summary>
		/// The DataName overload lets the framework build an instance under a name other than
		/// _Entity.
		/// </summary>
		protected CDA_SECTION_LOCAL_STATUS(string DataName) : base(DataName) { }
		protected CDA_SECTION_LOCAL_STATUS(IObjectDescription od, Apartment apartment, 
				object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_SECTION_LOCAL_STATUS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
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
			return new CDA_SECTION_LOCAL_STATUS(od, apartment, pkValue);
		}
		/// <summary>
		/// KernelGetObject получает описание объекта.
		/// </summary>
		/// <returns>
		/// Описание объекта.
		/// </returns>
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_LOCAL_STATUS(base.DataName);
		}
		#endregion
		#region Доступ к основным атрибутам
		#region LocalStatus
		/// <summary>
		/// Атрибут Информация о местном статусе.
		/// </summary>
		public StringField LocalStatus
		{
			get
			{
				// LocalStatus is a StringField. This class places no length or emptiness rule on
				// it.
				return (StringField)this.Fields[CDA_SECTION_LOCAL_STATUS.aLocalStatus];
			}
		}
		public static readonly StepString siaLocalStatus = new StepString("LocalStatus");
		#endregion
		#region CdaSectionLocalStatusID
		/// <summary>
		/// Атрибут Идентификатор местного статуса .
		/// </summary>
		public GuidField CdaSectionLocalStatusID
		{
			get
			{
				return (GuidField)this.Fields[CDA_SECTION_LOCAL_STATUS.aCdaSectionLocalStatusID];
			}
		}
		public static readonly StepString siaCdaSectionLocalStatusID = new StepString("CdaSectionLocalStatusID");
		#endregion
		#endregion
		#region Доступ к связям с другими объектами
		#region CdaSectionExaminationMedical
		/// <summary>
		/// Ссылка на секцию о медицинском осмотре .
		/// </summary>
		[return: Relation(Name = "FK_CDA_SECTION_LOCAL_STATUS_REF_EXAMMEDICAL")]
		public CDA_SECTION_EXAMINATION_MEDICAL CdaSectionExaminationMedical
		{
			get 
			{
				// The cast lets null through as null. A stored object of another type throws
				// InvalidCastException.
				return (CDA_SECTION_EXAMINATION_MEDICAL)this.Fields[pCdaSectionExaminationMedical].Value;
			}
			set
			{
				this.Fields[pCdaSectionExaminationMedical].Value = value;
			}
		}
		public static readonly StepString sipCdaSectionExaminationMedical = new StepString("CdaSectionExaminationMedical");
		#endregion
		#endregion
		#region Работа с объектами
		/// <summary>
		/// GetInstance создает или загружает объект класса <see cref="CDA_SECTION_LOCAL_STATUS"/>.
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
		public new static CDA_SECTION_LOCAL_STATUS GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment means the object is created in a new context of its own. Otherwise
            // it joins the given apartment.
            return apartment == null ? (CDA_SECTION_LOCAL_STATUS)BaseObject.GetInstance(_Entity, isNew) : 
				(CDA_SECTION_LOCAL_STATUS)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// GetInstance создает или загружает объект класса <see cref="CDA_SECTION_LOCAL_STATUS"/>.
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
		public new static CDA_SECTION_LOCAL_STATUS GetInstance(object primaryKey, Apartment apartment = null)
		{
            return apartment == null ? (CDA_SECTION_LOCAL_STATUS)BaseObject.GetInstance(_Entity, primaryKey) : 
				(CDA_SECTION_LOCAL_STATUS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
