/*
 * Defines the reproductive health results card as an ANKETA subclass holding one yes/no attribute,
 * FirstDiagnosis, plus a typed link to a CLINICAL_EXAMINATION_BASE. Cards are created through the
 * GetInstance factories, globally or inside an Apartment, and the KernelGetObject overrides keep
 * the created type as this class. Validation first runs the base checks and then merges in the
 * errors of the linked examination, if one is set. Initialize starts every new card with
 * FirstDiagnosis set to false.
 */
#pragma warning disable 1591

using System;
using System.Runtime.Serialization;
using System.Data.SqlClient;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra;



namespace AKUZ.Entities
{
	/// <summary>
    /// Основные результаты оценки репродуктивного здоровья
    /// </summary>
	[Serializable]
	public class ROUTE_MAP_REPRODUCTIVE : ANKETA
	{
        
	    
        #region Атрибуты
				
		/// <summary>
        /// Атрибут Признак первичной диагностики
		/// BOOLEAN
		/// Значение «Да/Нет»
        /// </summary>
	    public const string aFirstDiagnosis = "FirstDiagnosis";
	    #endregion
		
		

        
		
		
		#region Связанные объекты
		
		//свойство для типизированного извлечения связанных объектов
		//по внешним ключам
	    
	    public const string lClinicalExaminationBase = "ClinicalExaminationBase";
		
		#endregion
		
		
		
		
		
		
		#region Выражения атрибутов

        /// <summary>
        /// Выражение для атрибута AFirstDiagnosis
        /// </summary>
        public static readonly StepString siaFirstDiagnosis = new StepString("FirstDiagnosis");
		#endregion
		
        /// <summary>
        /// Выражение для атрибута AClinicalExaminationBase
        /// </summary>
        public static readonly StepString silClinicalExaminationBase = new StepString("ClinicalExaminationBase");
		#region Описание области значений атрибута
	    #endregion

		#region Описание объекта
		
		public const string ObjectDescription = "Основные результаты оценки репродуктивного здоровья";
		
		/// <summary>
        /// Строковая константа с наименованием DataName объета для использования
        /// при обращении к фабрике    
        /// </summary>
	    public const string _Entity = "AKUZ.ROUTE_MAP_REPRODUCTIVE";

		#endregion


		#region Constructors

		public ROUTE_MAP_REPRODUCTIVE() : base(_Entity)
		{}


		protected ROUTE_MAP_REPRODUCTIVE(string DataName) : base(DataName)
		{}
		
		
	    
        protected ROUTE_MAP_REPRODUCTIVE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
	    }

        protected ROUTE_MAP_REPRODUCTIVE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	    {}
		
		#endregion
		
		/// <summary>
		/// Rebuilds the object for a description, apartment and primary key as this subclass, so
		/// loaded cards expose the typed properties below.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ROUTE_MAP_REPRODUCTIVE(od, apartment, pkValue);
        }
		
		protected override BaseObject KernelGetObject()
        {
            return new ROUTE_MAP_REPRODUCTIVE(DataName);
        }
		
		#region Поля объекта

        /// <summary>
        /// Свойство для доступа к атрибуту Признак первичной диагностики
        /// BOOLEAN
        /// </summary>
        public BoolField FirstDiagnosis
        {
            get
            {
                return (BoolField) Fields[aFirstDiagnosis];
            }
        }
		
		#endregion
		
		#region Ссылочные аттрибуты (через внешние ключи)
		
		
		/// <summary>
        /// Свойство для доступа к атрибуту ClinicalExaminationBase
		/// Типизированное извлечение объекта по внешнему ключу
        /// </summary>
        public new CLINICAL_EXAMINATION_BASE ClinicalExaminationBase
        { 
			get
			{ 
				// Casting a null field value gives null, which is the case InternalValidate tests
				// for. A value of another type makes the cast throw.
				return (CLINICAL_EXAMINATION_BASE)Fields[lClinicalExaminationBase].Value;
			}
			set
			{
				 // Stores the object reference itself in the link field. Assigning null clears the
				 // link, and validation then skips the examination.
				 Fields[lClinicalExaminationBase].Value = value;
			}
		}
		
		#endregion
		
		#region Коллекционные свойства
		#endregion

		#region Фабричные методы
		
		public static ROUTE_MAP_REPRODUCTIVE GetInstance(bool isNew = true, Apartment apartment = null)
        {
	        // A null apartment sends creation to the static base factory; otherwise the given
	        // apartment creates the object, and both results are cast to this class.
	        if (apartment == null) return (ROUTE_MAP_REPRODUCTIVE) GetInstance(_Entity, isNew);
            return (ROUTE_MAP_REPRODUCTIVE)apartment.GetInstance(_Entity, isNew);
        }

        public static ROUTE_MAP_REPRODUCTIVE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            return (ROUTE_MAP_REPRODUCTIVE)GetInstance(_Entity, primaryKey);
            return (ROUTE_MAP_REPRODUCTIVE) apartment.GetInstance(_Entity, primaryKey);
        }




		#endregion


        #region Валидация

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);

            // The null check keeps a card without a linked examination from throwing. When a link
            // exists, the examination's own errors are added to this card's result with Join. The
            // getter is read twice here, and each read goes through the field.
            if (ClinicalExaminationBase != null)
                result.Join(ClinicalExaminationBase.Validate());

            return result;
        }

        #endregion
        #region Инициализация
        protected override void Initialize()
        {
            base.Initialize();
            // Sets an explicit false after base.Initialize, so a new card starts as not a first
            // diagnosis rather than with no value.
            FirstDiagnosis.Value = false;
        }
        #endregion





		}
}
#pragma warning restore 1591
