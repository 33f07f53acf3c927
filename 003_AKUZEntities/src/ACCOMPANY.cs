using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using VCLib.Entities;
using STOR.Entities;
using EHR.Entities;
using AKUZ.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{    
    /// <summary>
	/// Объект "Сопровождающий"
	/// </summary>
	[Serializable()]
    public class ACCOMPANY : AKUZDataObject
    {
		#region Idintifiers
		/// <summary>
		/// Имя
		/// </summary>
		public const string aFirstName = "FirstName";
		/// <summary>
		/// Идентификатор сопровождающего
		/// </summary>
		public const string aAccompanyID = "AccompanyID";
		/// <summary>
		/// Фамилия
		/// </summary>
		public const string aLastName = "LastName";
		/// <summary>
		/// Отчество
		/// </summary>
		public const string aFatherName = "FatherName";
		/// <summary>
		/// Дата рождения
		/// </summary>
		public const string aBirthday = "Birthday";
		/// <summary>
		/// Серия док-та
		/// </summary>
		public const string aDocSeries = "DocSeries";
		/// <summary>
		/// Номер док-та
		/// </summary>
		public const string aDocNumber = "DocNumber";
		/// <summary>
		/// Телефон для связи
		/// </summary>
		public const string aTelephone = "Telephone";
		/// <summary>
		/// дата флюорографии
		/// </summary>
		public const string aDateFluorographi = "DateFluorographi";
		/// <summary>
		/// Место работы
		/// </summary>
		public const string aJob = "Job";
		/// <summary>
		/// Действителен с
		/// </summary>
		public const string aDateBegin = "DateBegin";
		/// <summary>
		/// Действителен до
		/// </summary>
		public const string aDateEnd = "DateEnd";
		/// <summary>
		/// дата выдачи
		/// </summary>
		public const string aDocIssueDate = "DocIssueDate";
		/// <summary>
		/// кем выдан
		/// </summary>
		public const string aDocIssueOrg = "DocIssueOrg";
		/// <summary>
		/// Дата анализа
		/// </summary>
		public const string aRwDate = "RwDate";
		/// <summary>
		/// RW
		/// </summary>
		public const string chRwFactor = "RwFactor";
		/// <summary>
		/// Пол
		/// </summary>
		public const string pSex = "Sex";
		/// <summary>
		/// Тип документа
		/// </summary>
		public const string pDocType = "DocType";
		/// <summary>
		/// Филиация - указывает является сопровождающий родителем пациента, или нет
		/// </summary>
		public const string pFiliation = "Filiation";
				/// <summary>
		/// Дата перемещения
		/// </summary>
		public const string pMovement = "Movement";
				/// <summary>
		/// Таблица рационов питания
		/// </summary>
		public const string pTableOfFeed = "TableOfFeed";
		/// <summary>
		/// Пациент
		/// </summary>
		public const string pPatient = "Patient";
		/// <summary>
		/// Вычисленный атрибут - ФИО
		/// </summary>
		public const string acFIO = "cFIO";
		
		#endregion
		
		#region Entity
		/// <summary>
		/// Наименование объекта
		/// </summary>
		public const string ObjectDescription = "Сопровождающий";
		/// <summary>
		/// Имя домена
		/// </summary>
		public const string _Entity = "AKUZ.ACCOMPANY";
		#endregion Entity
		
		#region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public ACCOMPANY() : base("AKUZ.ACCOMPANY")
        { 
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя домена</param> 
        protected ACCOMPANY(String DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected ACCOMPANY(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected ACCOMPANY(SerializationInfo info, StreamingContext context) : base(info,context) {}

		/// <summary>
        /// Создание объекта данного класса
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Override so that the framework factory yields an ACCOMPANY and not a base-class
            // object.
            return new ACCOMPANY(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание объекта данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps this instance's DataName instead of the fixed "AKUZ.ACCOMPANY".
            return new ACCOMPANY(this.DataName);
        }
		#endregion Constructors
		
		#region Attributes

		/// <summary>
		/// Имя
		/// </summary>
		public StringField FirstName
		{
			// Returns the field object. FirstName is the second part of the computed cFIO.
			get { return (StringField)Fields[aFirstName]; }
		}
		/// <summary>
		/// Идентификатор сопровождающего
		/// </summary>
		public GuidField AccompanyID
		{
			get { return (GuidField)Fields[aAccompanyID]; }
		}
		/// <summary>
		/// Фамилия
		/// </summary>
		public StringField LastName
		{
			// LastName is the first part of the computed cFIO.
			get { return (StringField)Fields[aLastName]; }
		}
		/// <summary>
		/// Отчество
		/// </summary>
		public StringField FatherName
		{
			// FatherName is the third and last part of the computed cFIO.
			get { return (StringField)Fields[aFatherName]; }
		}
		/// <summary>
		/// Дата рождения
		/// </summary>
		public DateTimeField Birthday
		{
			get { return (DateTimeField)Fields[aBirthday]; }
		}
		/// <summary>
		/// Серия док-та
		/// </summary>
		public StringField DocSeries
		{
			get { return (StringField)Fields[aDocSeries]; }
		}
		/// <summary>
		/// Номер док-та
		/// </summary>
		public StringField DocNumber
		{
			get { return (StringField)Fields[aDocNumber]; }
		}
		/// <summary>
		/// Телефон для связи
		/// </summary>
		public StringField Telephone
		{
			get { return (StringField)Fields[aTelephone]; }
		}
		/// <summary>
		/// дата флюорографии
		/// </summary>
		public DateTimeField DateFluorographi
		{
			get { return (DateTimeField)Fields[aDateFluorographi]; }
		}
		/// <summary>
		/// Место работы
		/// </summary>
		public StringField Job
		{
			get { return (StringField)Fields[aJob]; }
		}
		/// <summary>
		/// Действителен с
		/// </summary>
		public DateTimeField DateBegin
		{
			get { return (DateTimeField)Fields[aDateBegin]; }
		}
		/// <summary>
		/// Действителен до
		/// </summary>
		public DateTimeField DateEnd
		{
			get { return (DateTimeField)Fields[aDateEnd]; }
		}
		/// <summary>
		/// дата выдачи
		/// </summary>
		public DateTimeField DocIssueDate
		{
			get { return (DateTimeField)Fields[aDocIssueDate]; }
		}
		/// <summary>
		/// кем выдан
		/// </summary>
		public StringField DocIssueOrg
		{
			get { return (StringField)Fields[aDocIssueOrg]; }
		}
		/// <summary>
		/// Дата анализа
		/// </summary>
		public DateTimeField RwDate
		{
			get { return (DateTimeField)Fields[aRwDate]; }
		}
		/// <summary>
		/// RW
		/// </summary>
		public ChoiceField RwFactor
		{
			// A ChoiceField; the codes declared for it are 0 and 1 in _RwFactor.
			get { return (ChoiceField)Fields[chRwFactor]; }
		}
		#endregion Attributes


		#region Pointers
		/// <summary>
		/// Пол
		/// </summary>
		public ENUMS Sex
		{
			// Sex, DocType and Filiation all hold ENUMS objects. The cast checks only the ENUMS
			// type, not which set of values an entry belongs to.
			get { return (ENUMS)Fields[pSex].Value; }
			set { Fields[pSex].Value = value; }
		}
		/// <summary>
		/// Тип документа
		/// </summary>
		public ENUMS DocType
		{
			get { return (ENUMS)Fields[pDocType].Value; }
			set { Fields[pDocType].Value = value; }
		}
		/// <summary>
		/// Филиация - указывает является сопровождающий родителем пациента, или нет
		/// </summary>
		public ENUMS Filiation
		{
			get { return (ENUMS)Fields[pFiliation].Value; }
			set { Fields[pFiliation].Value = value; }
		}
		/// <summary>
		/// Дата перемещения
		/// </summary>
		public MOVEMENT Movement
		{
			// Direct cast: a null value comes back as null, and a value that is not a MOVEMENT
			// throws InvalidCastException.
			get { return (MOVEMENT)Fields[pMovement].Value; }
			set { Fields[pMovement].Value = value; }
		}
		/// <summary>
		/// Таблица рационов питания
		/// </summary>
		public TABLE_OF_FEED TableOfFeed
		{
			get { return (TABLE_OF_FEED)Fields[pTableOfFeed].Value; }
			set { Fields[pTableOfFeed].Value = value; }
		}
		/// <summary>
		/// Пациент
		/// </summary>
		public PATIENT Patient
		{
			// Direct cast of the linked patient; a null value comes back as null.
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}
		#endregion Relations
        
        #region Methods
        /// <summary>
        /// Создает экземпляр объекта ACCOMPANY
        /// </summary>
        /// <param name="isNew">Объект создается как "новый" или нет</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <returns></returns>
        new public static ACCOMPANY GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // With no apartment, the class-wide lookup by entity name is used; otherwise the
            // apartment supplies the instance.
            if(apartment == null)
                return (ACCOMPANY)GetInstance(_Entity, isNew);
            return (ACCOMPANY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр объекта ACCOMPANY
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <returns></returns>
        new public static ACCOMPANY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up by primary key, split by apartment as above; a result of another type fails
            // the cast.
            if(apartment == null)
                return (ACCOMPANY)GetInstance(_Entity, primaryKey);
            return (ACCOMPANY)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion Methods

        #region Compute
        /// <summary>
        /// Дополнительный реестр для вычисления атрибутов
        /// </summary>
        /// <param name="of"></param>
        /// <param name="step"></param>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Only cFIO is computed here and every other computed attribute goes to the base. A
            // new computed attribute must either get its own branch here or be handled by the
            // base.
            if (of.Description.Name == acFIO)
            {
                // The order is last name, first name, father name, with single spaces. For
                // example, "A", "B", "C" gives "A B C". If a part comes back as an empty string
                // its separator stays, so "A", "B", "" gives "A B ".
                of.Value = String.Format("{0} {1} {2}", GetAttributeAsString(siaLastName), GetAttributeAsString(siaFirstName), GetAttributeAsString(siaFatherName));
            }
            else
            {
                // Without this call, computed attributes other than cFIO would never receive a
                // value.
                base.CalculateAttribute(of, step);
            }
        }
        #endregion Compute

        #region Steps
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaFirstName = new StepString(aFirstName);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaAccompanyID = new StepString(aAccompanyID);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaLastName = new StepString(aLastName);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaFatherName = new StepString(aFatherName);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaBirthday = new StepString(aBirthday);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaDocSeries = new StepString(aDocSeries);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaDocNumber = new StepString(aDocNumber);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaTelephone = new StepString(aTelephone);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaDateFluorographi = new StepString(aDateFluorographi);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaJob = new StepString(aJob);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaDateBegin = new StepString(aDateBegin);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaDateEnd = new StepString(aDateEnd);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaDocIssueDate = new StepString(aDocIssueDate);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaDocIssueOrg = new StepString(aDocIssueOrg);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siaRwDate = new StepString(aRwDate);
        /// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString sichRwFactor = new StepString(chRwFactor);
        		/// <summary>
		/// Мобильный элемент для работы объектом ACCOMPANY
		/// </summary>
		public static readonly StepString sipSex = new StepString(pSex);
		/// <summary>
		/// Мобильный элемент для работы объектом ACCOMPANY
		/// </summary>
		public static readonly StepString sipDocType = new StepString(pDocType);
		/// <summary>
		/// Мобильный элемент для работы объектом ACCOMPANY
		/// </summary>
		public static readonly StepString sipFiliation = new StepString(pFiliation);
		/// <summary>
		/// Мобильный элемент для работы объектом ACCOMPANY
		/// </summary>
		public static readonly StepString sipMovement = new StepString(pMovement);
		/// <summary>
		/// Мобильный элемент для работы объектом ACCOMPANY
		/// </summary>
		public static readonly StepString sipTableOfFeed = new StepString(pTableOfFeed);
		/// <summary>
		/// Мобильный элемент для работы объектом ACCOMPANY
		/// </summary>
		public static readonly StepString sipPatient = new StepString(pPatient);
		/// <summary>
        /// Мобильный элемент для работы объектом ACCOMPANY
        /// </summary>
        public static readonly StepString siacFIO = new StepString(acFIO);
		
        #endregion Steps
        
        #region Enums
        /// <summary>
        /// RW
        /// </summary>
		public static class _RwFactor
		{
			/// <summary>
			/// нет
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Незначит
			/// </summary>
			public const int _1 = 1;
		}
		#endregion Enums

	}
}
