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
	public class CDA_CLINIC_PARAMS_BIRTH : AKUZDataObject
	{
	    #region Названия констант, описывающих поля сущности
	    /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string aCdaClinicParamsBirthID = "CdaClinicParamsBirthID";
        /// <summary>
        /// <para>Класс может использоваться:
        ///	<br></br> Для выборки с сервера
        ///	<br></br> Для создания как на клиенте, так и на сервере
        ///	<br></br> Для удаления как на клиенте, так и на сервере
        ///	</para>		
        /// Дата выполнения осмотра/обследования
        /// </summary>
        public new const string aDateObstetricResearch = "DateObstetricResearch";
        /// <summary>
        /// <para>Класс может использоваться:
        ///	<br></br> Для выборки с сервера
        ///	<br></br> Для создания как на клиенте, так и на сервере
        ///	<br></br> Для удаления как на клиенте, так и на сервере
        ///	</para>		
        /// Время выполнения осмотра/обследования
        /// </summary>
        public new const string aTimeObstetricResearch = "TimeObstetricResearch";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string pCdaNewbornChild = "CdaNewbornChild";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string pEhrRus13G5MCAGRS = "EhrRus13G5MCAGRS";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string pEhrRus13G5MCAGRSResult = "EhrRus13G5MCAGRSResult";
	    #endregion

        /// <summary>
        /// Клинические параметры, оцениваемые при родоразрешении
        /// </summary>
        public new const string ObjectDescription = "Клинические параметры, оцениваемые при родоразрешении";
        /// <summary>
        /// Сущность Клинические параметры, оцениваемые при родоразрешении в синтаксисе dbServer (xxx.yyy) 
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_CLINIC_PARAMS_BIRTH";

		#region Конструкторы
        
        /// <summary>
        /// Создание экземпляра сущности "Клинические параметры, оцениваемые при родоразрешении"
        /// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CLINIC_PARAMS_BIRTH")
        /// </summary>
        public CDA_CLINIC_PARAMS_BIRTH() : base("AKUZ.CDA_CLINIC_PARAMS_BIRTH")
        {
        }

		/// <summary>
		///		Создание экземпляра сущности "Клинические параметры, оцениваемые при родоразрешении"
		///		Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CLINIC_PARAMS_BIRTH")
		/// </summary>
		/// <param name="DataName"> Имя объекта </param>
		protected CDA_CLINIC_PARAMS_BIRTH(string DataName) : base(DataName){}

        /// <summary>
        /// Инициализация полей объекта "Клинические параметры, оцениваемые при родоразрешении"
        /// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CLINIC_PARAMS_BIRTH")
        /// </summary>
        protected CDA_CLINIC_PARAMS_BIRTH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

		/// <summary>
		/// Конструктор, использующийся сериализатором объектов при передачи объекта между клиент/сервер
		/// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CLINIC_PARAMS_BIRTH")
		/// </summary>
		protected CDA_CLINIC_PARAMS_BIRTH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// <para>Возвращает экземпляр объекта</para>
        /// <para>Не рекомендуется использовать напрямую этот метод - используйте в коде BaseObject.GetInstance(entityName, pkValue) что бы он использовал правильную схему доступа к объектам вместо этого метода</para>
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Must construct this exact class. The typed GetInstance methods below cast the object
            // returned for _Entity to CDA_CLINIC_PARAMS_BIRTH, and an object of any other class
            // would make that cast throw InvalidCastException.
            return new CDA_CLINIC_PARAMS_BIRTH(od, apartment, pkValue);
        }

         /// <summary>
        /// <para>Возвращает экземпляр объекта</para>
        /// <para>Не рекомендуется использовать напрямую этот метод - используйте в коде BaseObject.GetInstance(entityName) что бы он использовал правильную схему доступа к объектам вместо этого метода</para>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes on this instance's DataName instead of _Entity, so the new object keeps
            // whatever entity name this instance was built with.
            return new CDA_CLINIC_PARAMS_BIRTH(DataName);
        }

		#endregion

		#region Properties

        /// <summary>
        /// Первичный ключ
        /// </summary>
        public new GuidField CdaClinicParamsBirthID
        {
            // Returns the field object, not a raw Guid. The name constant must match the field
            // name in the entity description, or the lookup or the cast to GuidField fails.
            get { return (GuidField)Fields[CDA_CLINIC_PARAMS_BIRTH.aCdaClinicParamsBirthID]; }
        }
        /// <summary>
        /// Дата выполнения осмотра/обследования
        /// </summary>
        public new DateTimeField DateObstetricResearch
        {
            // The examination date and time are kept in two separate DateTimeFields. A full moment
            // needs the date part of this field joined with the time of day from
            // TimeObstetricResearch, and nothing here keeps the two consistent.
            get { return (DateTimeField)Fields[CDA_CLINIC_PARAMS_BIRTH.aDateObstetricResearch]; }
        }
        /// <summary>
        /// Время выполнения осмотра/обследования
        /// </summary>
        public new DateTimeField TimeObstetricResearch
        {
            // This field is independent of DateObstetricResearch, so setting one never changes the
            // other.
            get { return (DateTimeField)Fields[CDA_CLINIC_PARAMS_BIRTH.aTimeObstetricResearch]; }
        }
        /// <summary>
        /// Обобщенный ребенок новорожденного
        /// </summary>
        public new CDA_NEWBORN_CHILD CdaNewbornChild
        {
            // The link is read from the field's Value. Casting a null Value gives null, so this
            // returns null when no newborn record is linked instead of throwing.
            get { return (CDA_NEWBORN_CHILD)Fields[CDA_CLINIC_PARAMS_BIRTH.pCdaNewbornChild].Value; }
            // Writes through the field, so the link is stored in the field collection with the
            // other attributes and not in a member of this class.
            set { Fields[CDA_CLINIC_PARAMS_BIRTH.pCdaNewbornChild].Value = value; }
        }
        /// <summary>
        /// Клинические параметры, оцениваемые при родоразрешении
        /// </summary>
        public EHR.Entities.EHR_RUS_13G5MCAGRS EhrRus13G5MCAGRS
        {
            // Same referenced type as EhrRus13G5MCAGRSResult, but a separate field, so the two
            // links are read and written independently.
            get { return (EHR.Entities.EHR_RUS_13G5MCAGRS)Fields[CDA_CLINIC_PARAMS_BIRTH.pEhrRus13G5MCAGRS].Value; }
            set { Fields[CDA_CLINIC_PARAMS_BIRTH.pEhrRus13G5MCAGRS].Value = value; }
        }
        /// <summary>
        /// Клинические параметры, взятые в результате анализа
        /// </summary>
        public EHR.Entities.EHR_RUS_13G5MCAGRS EhrRus13G5MCAGRSResult
        {
            // Returns null when no result record is linked.
            get { return (EHR.Entities.EHR_RUS_13G5MCAGRS)Fields[CDA_CLINIC_PARAMS_BIRTH.pEhrRus13G5MCAGRSResult].Value; }
            set { Fields[CDA_CLINIC_PARAMS_BIRTH.pEhrRus13G5MCAGRSResult].Value = value; }
        }        
		#endregion
	
        #region Статические методы

        /// <summary>
        /// <para>Получить экземпляр сущности</para>
        /// </summary>        
        public static new CDA_CLINIC_PARAMS_BIRTH GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment selects the global BaseObject.GetInstance; otherwise the given
            // apartment creates the object. GetInstance() with no arguments resolves to this
            // overload with isNew = true, because the key overload has no default for primaryKey.
            if(apartment == null)
                return (CDA_CLINIC_PARAMS_BIRTH)PriteTra.Common.BaseObject.GetInstance(CDA_CLINIC_PARAMS_BIRTH._Entity, isNew);
            else
                return (CDA_CLINIC_PARAMS_BIRTH)apartment.GetInstance(CDA_CLINIC_PARAMS_BIRTH._Entity, isNew);
        }
        
        /// <summary>
        /// Получить экземпляр сущности
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
		public static new CDA_CLINIC_PARAMS_BIRTH GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument always binds to the isNew overload above, so a key has to be passed
            // as a non-bool value, for example a Guid, to reach this lookup. A null apartment
            // means the global lookup.
            if(apartment == null)
                return (CDA_CLINIC_PARAMS_BIRTH)PriteTra.Common.BaseObject.GetInstance(CDA_CLINIC_PARAMS_BIRTH._Entity, primaryKey);
            else
                return (CDA_CLINIC_PARAMS_BIRTH)apartment.GetInstance(CDA_CLINIC_PARAMS_BIRTH._Entity, primaryKey);
        }
        #endregion

        #region Константы
        /// <summary>
        /// Представление имени свойства CdaClinicParamsBirthID
        /// </summary>        
        public new static readonly StepString siaCdaClinicParamsBirthID = new StepString("CdaClinicParamsBirthID");        
        /// <summary>
        /// Представление имени свойства DateObstetricResearch
        /// </summary>        
        public new static readonly StepString siaDateObstetricResearch = new StepString("DateObstetricResearch");        
        /// <summary>
        /// Представление имени свойства TimeObstetricResearch
        /// </summary>        
        public new static readonly StepString siaTimeObstetricResearch = new StepString("TimeObstetricResearch");        
        /// <summary>
        /// Представление имени свойства CdaNewbornChild
        /// </summary>        
        public new static readonly StepString sipCdaNewbornChild = new StepString("CdaNewbornChild");        
        /// <summary>
        /// Представление имени свойства EhrRus13G5MCAGRS
        /// </summary>        
        public new static readonly StepString sipEhrRus13G5MCAGRS = new StepString("EhrRus13G5MCAGRS");
        /// <summary>
        /// Представление имени свойства EhrRus13G5MCAGRSResult
        /// </summary>        
        public new static readonly StepString sipEhrRus13G5MCAGRSResult = new StepString("EhrRus13G5MCAGRSResult");

        #endregion
	}
}
