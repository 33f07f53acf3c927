using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// <para>Класс может использоваться:
	///	<br></br> Для выборки с сервера
	///	<br></br> Для создания как на клиенте, так и на сервере
	///	<br></br> Для удаления как на клиенте, так и на сервере
	///	</para>
	/// Клинические параметры, оцениваемые при родоразрешении
	/// </summary>
	[Serializable()]
	public class CDA_CLINIC_PARAM_DELIVERY : AKUZDataObject
	{
	    #region Названия констант, описывающих поля сущности
	    /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string aCdaClinicParamDeliveryID = "CdaClinicParamDeliveryID";
        /// <summary>
        /// <para>Класс может использоваться:
        ///	<br></br> Для выборки с сервера
        ///	<br></br> Для создания как на клиенте, так и на сервере
        ///	<br></br> Для удаления как на клиенте, так и на сервере
        ///	</para>		
        /// Дата и время выполнения исследования
        /// </summary>
        public new const string aDateTimeObstetricExam = "DateTimeObstetricExam";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string pCdaFruitsDesc = "CdaFruitsDesc";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string pEhrRus13G5MCAGRSType = "EhrRus13G5MCAGRSType";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string pEhrRus13G5MCAGRS = "EhrRus13G5MCAGRS";
	    #endregion

        /// <summary>
        /// Клинические параметры, оцениваемые при родоразрешении
        /// </summary>
        public new const string ObjectDescription = "Клинические параметры, оцениваемые при родоразрешении";
        /// <summary>
        /// Сущность Клинические параметры, оцениваемые при родоразрешении в синтаксисе dbServer (xxx.yyy) 
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_CLINIC_PARAM_DELIVERY";

		#region Конструкторы
        
        /// <summary>
        /// Создание экземпляра сущности "Клинические параметры, оцениваемые при родоразрешении"
        /// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CLINIC_PARAM_DELIVERY")
        /// </summary>
        public CDA_CLINIC_PARAM_DELIVERY() : base("AKUZ.CDA_CLINIC_PARAM_DELIVERY")
        {
        }

		/// <summary>
		///		Создание экземпляра сущности "Клинические параметры, оцениваемые при родоразрешении"
		///		Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CLINIC_PARAM_DELIVERY")
		/// </summary>
		/// <param name="DataName"> Имя объекта </param>
		protected CDA_CLINIC_PARAM_DELIVERY(string DataName) : base(DataName){}

        /// <summary>
        /// Инициализация полей объекта "Клинические параметры, оцениваемые при родоразрешении"
        /// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CLINIC_PARAM_DELIVERY")
        /// </summary>
        protected CDA_CLINIC_PARAM_DELIVERY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

		/// <summary>
		/// Конструктор, использующийся сериализатором объектов при передачи объекта между клиент/сервер
		/// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CLINIC_PARAM_DELIVERY")
		/// </summary>
		protected CDA_CLINIC_PARAM_DELIVERY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// <para>Возвращает экземпляр объекта</para>
        /// <para>Не рекомендуется использовать напрямую этот метод - используйте в коде BaseObject.GetInstance(entityName, pkValue) что бы он использовал правильную схему доступа к объектам вместо этого метода</para>
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Must construct this exact class. The typed GetInstance methods cast the result for
            // _Entity to CDA_CLINIC_PARAM_DELIVERY and would throw on any other class.
            return new CDA_CLINIC_PARAM_DELIVERY(od, apartment, pkValue);
        }

         /// <summary>
        /// <para>Возвращает экземпляр объекта</para>
        /// <para>Не рекомендуется использовать напрямую этот метод - используйте в коде BaseObject.GetInstance(entityName) что бы он использовал правильную схему доступа к объектам вместо этого метода</para>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the DataName of the current instance instead of hard-coding _Entity.
            return new CDA_CLINIC_PARAM_DELIVERY(DataName);
        }

		#endregion

		#region Properties

        /// <summary>
        /// Первичный ключ
        /// </summary>
        public new GuidField CdaClinicParamDeliveryID
        {
            // The field name constant and the entity description must agree. A missing or
            // differently typed field breaks the cast to GuidField.
            get { return (GuidField)Fields[CDA_CLINIC_PARAM_DELIVERY.aCdaClinicParamDeliveryID]; }
        }
        /// <summary>
        /// Дата и время выполнения исследования
        /// </summary>
        public new DateTimeField DateTimeObstetricExam
        {
            // CDA_CLINIC_PARAMS_BIRTH splits date and time into two fields, but here the exam
            // moment is a single DateTimeField that holds both.
            get { return (DateTimeField)Fields[CDA_CLINIC_PARAM_DELIVERY.aDateTimeObstetricExam]; }
        }
        /// <summary>
        /// Описание параметров плодов
        /// </summary>
        public new CDA_FRUITS_DESC CdaFruitsDesc
        {
            // A null Value casts to null, so this returns null when no fruit description is
            // linked.
            get { return (CDA_FRUITS_DESC)Fields[CDA_CLINIC_PARAM_DELIVERY.pCdaFruitsDesc].Value; }
            set { Fields[CDA_CLINIC_PARAM_DELIVERY.pCdaFruitsDesc].Value = value; }
        }
        /// <summary>
        /// Тип клинические параметры, оцениваемые при родоразрешении
        /// </summary>
        public EHR.Entities.EHR_RUS_13G5MCAGRS EhrRus13G5MCAGRSType
        {
            // Holds the same entity type as EhrRus13G5MCAGRS but in its own field. Which record
            // fills the type role is decided by the caller and is not checked here.
            get { return (EHR.Entities.EHR_RUS_13G5MCAGRS)Fields[CDA_CLINIC_PARAM_DELIVERY.pEhrRus13G5MCAGRSType].Value; }
            set { Fields[CDA_CLINIC_PARAM_DELIVERY.pEhrRus13G5MCAGRSType].Value = value; }
        }
        /// <summary>
        /// Клинические параметры, оцениваемые при родоразрешении
        /// </summary>
        public EHR.Entities.EHR_RUS_13G5MCAGRS EhrRus13G5MCAGRS
        {
            // Independent of EhrRus13G5MCAGRSType: setting one never changes the other, and
            // nothing here stops both from pointing at the same record.
            get { return (EHR.Entities.EHR_RUS_13G5MCAGRS)Fields[CDA_CLINIC_PARAM_DELIVERY.pEhrRus13G5MCAGRS].Value; }
            set { Fields[CDA_CLINIC_PARAM_DELIVERY.pEhrRus13G5MCAGRS].Value = value; }
        }        
		#endregion
	
        #region Статические методы

        /// <summary>
        /// <para>Получить экземпляр сущности</para>
        /// </summary>        
        public static new CDA_CLINIC_PARAM_DELIVERY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment means the global factory; otherwise the apartment creates the
            // object. GetInstance() with no arguments resolves here with isNew = true.
            if(apartment == null)
                return (CDA_CLINIC_PARAM_DELIVERY)PriteTra.Common.BaseObject.GetInstance(CDA_CLINIC_PARAM_DELIVERY._Entity, isNew);
            else
                return (CDA_CLINIC_PARAM_DELIVERY)apartment.GetInstance(CDA_CLINIC_PARAM_DELIVERY._Entity, isNew);
        }
        
        /// <summary>
        /// Получить экземпляр сущности
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
		public static new CDA_CLINIC_PARAM_DELIVERY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Reached only with a non-bool key, because a bool argument goes to the isNew
            // overload. The cast throws InvalidCastException if the returned object is not a
            // CDA_CLINIC_PARAM_DELIVERY.
            if(apartment == null)
                return (CDA_CLINIC_PARAM_DELIVERY)PriteTra.Common.BaseObject.GetInstance(CDA_CLINIC_PARAM_DELIVERY._Entity, primaryKey);
            else
                return (CDA_CLINIC_PARAM_DELIVERY)apartment.GetInstance(CDA_CLINIC_PARAM_DELIVERY._Entity, primaryKey);
        }
        #endregion

        #region Константы
        /// <summary>
        /// Представление имени свойства CdaClinicParamDeliveryID
        /// </summary>        
        public new static readonly StepString siaCdaClinicParamDeliveryID = new StepString("CdaClinicParamDeliveryID");        
        /// <summary>
        /// Представление имени свойства DateTimeObstetricExam
        /// </summary>        
        public new static readonly StepString siaDateTimeObstetricExam = new StepString("DateTimeObstetricExam");        
        /// <summary>
        /// Представление имени свойства CdaFruitsDesc
        /// </summary>        
        public new static readonly StepString sipCdaFruitsDesc = new StepString("CdaFruitsDesc");        
        /// <summary>
        /// Представление имени свойства EhrRus13G5MCAGRSType
        /// </summary>        
        public new static readonly StepString sipEhrRus13G5MCAGRSType = new StepString("EhrRus13G5MCAGRSType");        
        /// <summary>
        /// Представление имени свойства EhrRus13G5MCAGRS
        /// </summary>        
        public new static readonly StepString sipEhrRus13G5MCAGRS = new StepString("EhrRus13G5MCAGRS");

        #endregion
	}
}
