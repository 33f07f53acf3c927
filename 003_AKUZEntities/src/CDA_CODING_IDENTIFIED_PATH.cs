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
	/// Кодирование. Выявленные патологии по дополнительным системам кодирования
	/// </summary>
	[Serializable()]
	public class CDA_CODING_IDENTIFIED_PATH : AKUZDataObject
	{
	    #region Названия констант, описывающих поля сущности
	    /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string aCdaCodingIdentifiedPathID = "CdaCodingIdentifiedPathID";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string pCdaSectionResultIntravitalExam = "CdaSectionResultIntravitalExam";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string cCdaPathCodingSpecBookss = "CdaPathCodingSpecBookss";
	    #endregion

        /// <summary>
        /// Кодирование. Выявленные патологии по дополнительным системам кодирования
        /// </summary>
        public new const string ObjectDescription = "Кодирование. Выявленные патологии по дополнительным системам кодирования";
        /// <summary>
        /// Сущность Кодирование. Выявленные патологии по дополнительным системам кодирования в синтаксисе dbServer (xxx.yyy) 
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_CODING_IDENTIFIED_PATH";

		#region Конструкторы
        
        /// <summary>
        /// Создание экземпляра сущности "Кодирование. Выявленные патологии по дополнительным системам кодирования"
        /// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_IDENTIFIED_PATH")
        /// </summary>
        public CDA_CODING_IDENTIFIED_PATH() : base("AKUZ.CDA_CODING_IDENTIFIED_PATH")
        {
        }

		/// <summary>
		///		Создание экземпляра сущности "Кодирование. Выявленные патологии по дополнительным системам кодирования"
		///		Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_IDENTIFIED_PATH")
		/// </summary>
		/// <param name="DataName"> Имя объекта </param>
		protected CDA_CODING_IDENTIFIED_PATH(string DataName) : base(DataName){}

        /// <summary>
        /// Инициализация полей объекта "Кодирование. Выявленные патологии по дополнительным системам кодирования"
        /// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_IDENTIFIED_PATH")
        /// </summary>
        protected CDA_CODING_IDENTIFIED_PATH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

		/// <summary>
		/// Конструктор, использующийся сериализатором объектов при передачи объекта между клиент/сервер
		/// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_IDENTIFIED_PATH")
		/// </summary>
		protected CDA_CODING_IDENTIFIED_PATH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// <para>Возвращает экземпляр объекта</para>
        /// <para>Не рекомендуется использовать напрямую этот метод - используйте в коде BaseObject.GetInstance(entityName, pkValue) что бы он использовал правильную схему доступа к объектам вместо этого метода</para>
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Must construct this exact class, because the typed GetInstance methods cast the
            // result to CDA_CODING_IDENTIFIED_PATH.
            return new CDA_CODING_IDENTIFIED_PATH(od, apartment, pkValue);
        }

         /// <summary>
        /// <para>Возвращает экземпляр объекта</para>
        /// <para>Не рекомендуется использовать напрямую этот метод - используйте в коде BaseObject.GetInstance(entityName) что бы он использовал правильную схему доступа к объектам вместо этого метода</para>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps this instance's DataName instead of _Entity.
            return new CDA_CODING_IDENTIFIED_PATH(DataName);
        }

		#endregion

		#region Properties

        /// <summary>
        /// Первичный ключ
        /// </summary>
        public new GuidField CdaCodingIdentifiedPathID
        {
            // Besides this key, the entity has no scalar data. Its content is the parent link and
            // the child list below.
            get { return (GuidField)Fields[CDA_CODING_IDENTIFIED_PATH.aCdaCodingIdentifiedPathID]; }
        }
        /// <summary>
        /// Раздел описания промежуточных результатов исследований и осмотров во время проведения обследования
        /// </summary>
        public new CDA_SECTION_RESULT_INTRAVITAL_EXAM CdaSectionResultIntravitalExam
        {
            // The parent intravital-exam results section. Returns null when it is unlinked, since
            // a null Value casts to null.
            get { return (CDA_SECTION_RESULT_INTRAVITAL_EXAM)Fields[CDA_CODING_IDENTIFIED_PATH.pCdaSectionResultIntravitalExam].Value; }
            // Assigning here moves this coding block to another section; null detaches it.
            set { Fields[CDA_CODING_IDENTIFIED_PATH.pCdaSectionResultIntravitalExam].Value = value; }
        }
        /// <summary>
        /// Кодирование клинически выявленной патологии по специил. справочнику
        /// </summary>
        public ChildList CdaPathCodingSpecBookss
        {
            // Returned as the field object rather than its Value, unlike the parent link above.
            // Nothing in this class requires the list to be non-empty or validates its items.
            get { return (ChildList)Fields[CDA_CODING_IDENTIFIED_PATH.cCdaPathCodingSpecBookss]; }
        }        
		#endregion
	
        #region Статические методы

        /// <summary>
        /// <para>Получить экземпляр сущности</para>
        /// </summary>        
        public static new CDA_CODING_IDENTIFIED_PATH GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment means the global BaseObject.GetInstance; otherwise the apartment
            // creates the object. A call with no arguments lands here with isNew = true.
            if(apartment == null)
                return (CDA_CODING_IDENTIFIED_PATH)PriteTra.Common.BaseObject.GetInstance(CDA_CODING_IDENTIFIED_PATH._Entity, isNew);
            else
                return (CDA_CODING_IDENTIFIED_PATH)apartment.GetInstance(CDA_CODING_IDENTIFIED_PATH._Entity, isNew);
        }
        
        /// <summary>
        /// Получить экземпляр сущности
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
		public static new CDA_CODING_IDENTIFIED_PATH GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Reached only with a non-bool key, because bool arguments bind to the isNew overload.
            // The cast throws InvalidCastException on an object of another class.
            if(apartment == null)
                return (CDA_CODING_IDENTIFIED_PATH)PriteTra.Common.BaseObject.GetInstance(CDA_CODING_IDENTIFIED_PATH._Entity, primaryKey);
            else
                return (CDA_CODING_IDENTIFIED_PATH)apartment.GetInstance(CDA_CODING_IDENTIFIED_PATH._Entity, primaryKey);
        }
        #endregion

        #region Константы
        /// <summary>
        /// Представление имени свойства CdaCodingIdentifiedPathID
        /// </summary>        
        public new static readonly StepString siaCdaCodingIdentifiedPathID = new StepString("CdaCodingIdentifiedPathID");        
        /// <summary>
        /// Представление имени свойства CdaSectionResultIntravitalExam
        /// </summary>        
        public new static readonly StepString sipCdaSectionResultIntravitalExam = new StepString("CdaSectionResultIntravitalExam");        
        /// <summary>
        /// Представление имени свойства CdaPathCodingSpecBookss
        /// </summary>        
        public new static readonly StepString sicCdaPathCodingSpecBookss = new StepString("CdaPathCodingSpecBookss");

        #endregion
	}
}
