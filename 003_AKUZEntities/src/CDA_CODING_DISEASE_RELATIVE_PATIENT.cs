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
	/// Кодирование заболевания у родственника пациента
	/// </summary>
	[Serializable()]
	public class CDA_CODING_DISEASE_RELATIVE_PATIENT : AKUZDataObject
	{
	    #region Названия констант, описывающих поля сущности
	    /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string aCdaCodingDiseaseRelativePatientID = "CdaCodingDiseaseRelativePatientID";
        /// <summary>
        /// <para>Класс может использоваться:
        ///	<br></br> Для выборки с сервера
        ///	<br></br> Для создания как на клиенте, так и на сервере
        ///	<br></br> Для удаления как на клиенте, так и на сервере
        ///	</para>		
        /// Код по [V012]
        /// </summary>
        public new const string aMKBCode = "MKBCode";
        /// <summary>
        /// <para>Класс может использоваться:
        ///	<br></br> Для выборки с сервера
        ///	<br></br> Для создания как на клиенте, так и на сервере
        ///	<br></br> Для удаления как на клиенте, так и на сервере
        ///	</para>		
        /// Год возникновения заболевания
        /// </summary>
        public new const string aYearStartDisease = "YearStartDisease";
        /// <summary>
        /// <para>Класс может использоваться:
        ///	<br></br> Для выборки с сервера
        ///	<br></br> Для создания как на клиенте, так и на сервере
        ///	<br></br> Для удаления как на клиенте, так и на сервере
        ///	</para>		
        /// Год окончания заболевания
        /// </summary>
        public new const string aYearEndDisease = "YearEndDisease";
        /// <summary>
        /// <para>Класс может использоваться:
        ///	<br></br> Для выборки с сервера
        ///	<br></br> Для создания как на клиенте, так и на сервере
        ///	<br></br> Для удаления как на клиенте, так и на сервере
        ///	</para>		
        /// Описание МКБ
        /// </summary>
        public new const string aMKBDesc = "MKBDesc";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string pCdaRelativesPatientBadHabits = "CdaRelativesPatientBadHabits";
	    #endregion

        /// <summary>
        /// Кодирование заболевания у родственника пациента
        /// </summary>
        public new const string ObjectDescription = "Кодирование заболевания у родственника пациента";
        /// <summary>
        /// Сущность Кодирование заболевания у родственника пациента в синтаксисе dbServer (xxx.yyy) 
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_CODING_DISEASE_RELATIVE_PATIENT";

		#region Конструкторы
        
        /// <summary>
        /// Создание экземпляра сущности "Кодирование заболевания у родственника пациента"
        /// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_DISEASE_RELATIVE_PATIENT")
        /// </summary>
        public CDA_CODING_DISEASE_RELATIVE_PATIENT() : base("AKUZ.CDA_CODING_DISEASE_RELATIVE_PATIENT")
        {
        }

		/// <summary>
		///		Создание экземпляра сущности "Кодирование заболевания у родственника пациента"
		///		Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_DISEASE_RELATIVE_PATIENT")
		/// </summary>
		/// <param name="DataName"> Имя объекта </param>
		protected CDA_CODING_DISEASE_RELATIVE_PATIENT(string DataName) : base(DataName){}

        /// <summary>
        /// Инициализация полей объекта "Кодирование заболевания у родственника пациента"
        /// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_DISEASE_RELATIVE_PATIENT")
        /// </summary>
        protected CDA_CODING_DISEASE_RELATIVE_PATIENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

		/// <summary>
		/// Конструктор, использующийся сериализатором объектов при передачи объекта между клиент/сервер
		/// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_DISEASE_RELATIVE_PATIENT")
		/// </summary>
		protected CDA_CODING_DISEASE_RELATIVE_PATIENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// <para>Возвращает экземпляр объекта</para>
        /// <para>Не рекомендуется использовать напрямую этот метод - используйте в коде BaseObject.GetInstance(entityName, pkValue) что бы он использовал правильную схему доступа к объектам вместо этого метода</para>
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Must construct this exact class, because the typed GetInstance methods cast the
            // result to CDA_CODING_DISEASE_RELATIVE_PATIENT and would throw on any other class.
            return new CDA_CODING_DISEASE_RELATIVE_PATIENT(od, apartment, pkValue);
        }

         /// <summary>
        /// <para>Возвращает экземпляр объекта</para>
        /// <para>Не рекомендуется использовать напрямую этот метод - используйте в коде BaseObject.GetInstance(entityName) что бы он использовал правильную схему доступа к объектам вместо этого метода</para>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps this instance's DataName instead of _Entity.
            return new CDA_CODING_DISEASE_RELATIVE_PATIENT(DataName);
        }

		#endregion

		#region Properties

        /// <summary>
        /// Первичный ключ
        /// </summary>
        public new GuidField CdaCodingDiseaseRelativePatientID
        {
            // Returns the key field itself. The constant must match the field name in the
            // description for the lookup and cast to succeed.
            get { return (GuidField)Fields[CDA_CODING_DISEASE_RELATIVE_PATIENT.aCdaCodingDiseaseRelativePatientID]; }
        }
        /// <summary>
        /// Код по [V012]
        /// </summary>
        public new StringField MKBCode
        {
            // Code and description are separate fields. Nothing here derives MKBDesc from MKBCode
            // or checks that the two agree, so changing one leaves the other as it was.
            get { return (StringField)Fields[CDA_CODING_DISEASE_RELATIVE_PATIENT.aMKBCode]; }
        }
        /// <summary>
        /// Год возникновения заболевания
        /// </summary>
        public new IntField YearStartDisease
        {
            // The start year is an integer field, while the end year below is a string.
            get { return (IntField)Fields[CDA_CODING_DISEASE_RELATIVE_PATIENT.aYearStartDisease]; }
        }
        /// <summary>
        /// Год окончания заболевания
        /// </summary>
        public new StringField YearEndDisease
        {
            // Because the end year is a string and the start year an int, comparing them, for
            // example checking that the end is not before the start, needs this value parsed
            // first. No such check is made here.
            get { return (StringField)Fields[CDA_CODING_DISEASE_RELATIVE_PATIENT.aYearEndDisease]; }
        }
        /// <summary>
        /// Описание МКБ
        /// </summary>
        public new StringField MKBDesc
        {
            // Free text, independent of MKBCode.
            get { return (StringField)Fields[CDA_CODING_DISEASE_RELATIVE_PATIENT.aMKBDesc]; }
        }
        /// <summary>
        /// Вредные привычки родственника
        /// </summary>
        public new CDA_RELATIVES_PATIENT_BAD_HABITS CdaRelativesPatientBadHabits
        {
            // The parent bad-habits record of the relative. This returns null when no parent is
            // linked, since a null Value casts to null.
            get { return (CDA_RELATIVES_PATIENT_BAD_HABITS)Fields[CDA_CODING_DISEASE_RELATIVE_PATIENT.pCdaRelativesPatientBadHabits].Value; }
            // Assigning here changes which parent this disease entry belongs to; null detaches it.
            set { Fields[CDA_CODING_DISEASE_RELATIVE_PATIENT.pCdaRelativesPatientBadHabits].Value = value; }
        }        
		#endregion
	
        #region Статические методы

        /// <summary>
        /// <para>Получить экземпляр сущности</para>
        /// </summary>        
        public static new CDA_CODING_DISEASE_RELATIVE_PATIENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment selects the global factory; otherwise the apartment creates the
            // object. GetInstance() alone resolves here with isNew = true.
            if(apartment == null)
                return (CDA_CODING_DISEASE_RELATIVE_PATIENT)PriteTra.Common.BaseObject.GetInstance(CDA_CODING_DISEASE_RELATIVE_PATIENT._Entity, isNew);
            else
                return (CDA_CODING_DISEASE_RELATIVE_PATIENT)apartment.GetInstance(CDA_CODING_DISEASE_RELATIVE_PATIENT._Entity, isNew);
        }
        
        /// <summary>
        /// Получить экземпляр сущности
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
		public static new CDA_CODING_DISEASE_RELATIVE_PATIENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument always selects the isNew overload, so lookups need a non-bool key.
            // The cast throws if the returned object is not of this class.
            if(apartment == null)
                return (CDA_CODING_DISEASE_RELATIVE_PATIENT)PriteTra.Common.BaseObject.GetInstance(CDA_CODING_DISEASE_RELATIVE_PATIENT._Entity, primaryKey);
            else
                return (CDA_CODING_DISEASE_RELATIVE_PATIENT)apartment.GetInstance(CDA_CODING_DISEASE_RELATIVE_PATIENT._Entity, primaryKey);
        }
        #endregion

        #region Константы
        /// <summary>
        /// Представление имени свойства CdaCodingDiseaseRelativePatientID
        /// </summary>        
        public new static readonly StepString siaCdaCodingDiseaseRelativePatientID = new StepString("CdaCodingDiseaseRelativePatientID");        
        /// <summary>
        /// Представление имени свойства MKBCode
        /// </summary>        
        public new static readonly StepString siaMKBCode = new StepString("MKBCode");        
        /// <summary>
        /// Представление имени свойства YearStartDisease
        /// </summary>        
        public new static readonly StepString siaYearStartDisease = new StepString("YearStartDisease");        
        /// <summary>
        /// Представление имени свойства YearEndDisease
        /// </summary>        
        public new static readonly StepString siaYearEndDisease = new StepString("YearEndDisease");        
        /// <summary>
        /// Представление имени свойства MKBDesc
        /// </summary>        
        public new static readonly StepString siaMKBDesc = new StepString("MKBDesc");        
        /// <summary>
        /// Представление имени свойства CdaRelativesPatientBadHabits
        /// </summary>        
        public new static readonly StepString sipCdaRelativesPatientBadHabits = new StepString("CdaRelativesPatientBadHabits");

        #endregion
	}
}
