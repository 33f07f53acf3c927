using System;
using PriteTra.Common;
using PriteTra.Description;


namespace AKUZ.Entities
{
	/// <summary>
	/// Шаблон документа
	/// </summary>
	[Serializable()]
	public class EXAMINATION_FILE : VCLib.Entities.FILE
	{
        /// <summary>
        /// Документ
        /// </summary>
		public const string pExaminationCustom = "ExaminationCustom";

		/// <summary>
		/// Описание
		/// </summary>
		public new const string ObjectDescription = @"Шаблон документа";
		public new const string _Entity = @"AKUZ.EXAMINATION_FILE";

		/// <summary>
		/// Конструктор класса "Шаблон документа": "AKUZ.EXAMINATION_FILE"
		/// </summary>
		public EXAMINATION_FILE() : base(_Entity)
		{
		}

		protected EXAMINATION_FILE(string DataName) : base(DataName)
		{
		}

		protected EXAMINATION_FILE(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected EXAMINATION_FILE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EXAMINATION_FILE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EXAMINATION_FILE(this.DataName);
		}

		/// <summary>
		/// Документ
		/// </summary>
		public AKUZ.Entities.EXAMINATION_CUSTOM ExaminationCustom
		{
			get
			{
				return (AKUZ.Entities.EXAMINATION_CUSTOM)Fields[pExaminationCustom].Value ;
			}
			set
			{
				Fields[pExaminationCustom].Value = value;
			}
		}

		/// <summary>
		/// Получить экземпляр класса "Шаблон документа": "AKUZ.EXAMINATION_FILE"
		/// </summary>
		/// <param name="isNew">создается как новый</param>
		/// <param name="apartment">раздел</param>
		/// <returns>экземпляр класса</returns>
		public new static AKUZ.Entities.EXAMINATION_FILE GetInstance(bool isNew=true, Apartment apartment=null)
		{
			if (apartment != null) {
				return (AKUZ.Entities.EXAMINATION_FILE)apartment.GetInstance(_Entity, isNew);
			}
			return (AKUZ.Entities.EXAMINATION_FILE)GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр класса "Шаблон документа": "AKUZ.EXAMINATION_FILE"
		/// </summary>
		/// <param name="primaryKey">первичный ключ</param>
		/// <param name="apartment">раздел</param>
		/// <returns>экземпляр класса</returns>
		public new static AKUZ.Entities.EXAMINATION_FILE GetInstance(object primaryKey, Apartment apartment=null)
		{
			if (apartment != null) {
				return (AKUZ.Entities.EXAMINATION_FILE)apartment.GetInstance(_Entity, primaryKey);
			}
			return (AKUZ.Entities.EXAMINATION_FILE)GetInstance(_Entity, primaryKey);
		}
        public static readonly PriteTra.Expression.StepString sipExaminationCustom = new PriteTra.Expression.StepString("ExaminationCustom");
    }

	/// <summary>
	/// Выданные документы
	/// </summary>
	[Serializable()]
	public class EXAMINATION_JOURNAL_FILE : VCLib.Entities.FILE
	{
        /// <summary>
        /// Документ
        /// </summary>
		public const string pExaminationJournal = "ExaminationJournal";

		/// <summary>
		/// Описание
		/// </summary>
		public new const string ObjectDescription = @"Выданные документы";
		public new const string _Entity = @"AKUZ.EXAMINATION_JOURNAL_FILE";

		/// <summary>
		/// Конструктор класса "Выданные документы": "AKUZ.EXAMINATION_JOURNAL_FILE"
		/// </summary>
		public EXAMINATION_JOURNAL_FILE() : base(_Entity)
		{
		}

		protected EXAMINATION_JOURNAL_FILE(string DataName) : base(DataName)
		{
		}

		protected EXAMINATION_JOURNAL_FILE(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected EXAMINATION_JOURNAL_FILE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EXAMINATION_JOURNAL_FILE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EXAMINATION_JOURNAL_FILE(this.DataName);
		}

		/// <summary>
		/// Документ
		/// </summary>
		public AKUZ.Entities.EXAMINATION_JOURNAL ExaminationJournal
		{
			get
			{
				return (AKUZ.Entities.EXAMINATION_JOURNAL)Fields[pExaminationJournal].Value ;
			}
			set
			{
				Fields[pExaminationJournal].Value = value;
			}
		}

		/// <summary>
		/// Получить экземпляр класса "Выданные документы": "AKUZ.EXAMINATION_JOURNAL_FILE"
		/// </summary>
		/// <param name="isNew">создается как новый</param>
		/// <param name="apartment">раздел</param>
		/// <returns>экземпляр класса</returns>
		public new static AKUZ.Entities.EXAMINATION_JOURNAL_FILE GetInstance(bool isNew=true, Apartment apartment=null)
		{
			if (apartment != null) {
				return (AKUZ.Entities.EXAMINATION_JOURNAL_FILE)apartment.GetInstance(_Entity, isNew);
			}
			return (AKUZ.Entities.EXAMINATION_JOURNAL_FILE)GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр класса "Выданные документы": "AKUZ.EXAMINATION_JOURNAL_FILE"
		/// </summary>
		/// <param name="primaryKey">первичный ключ</param>
		/// <param name="apartment">раздел</param>
		/// <returns>экземпляр класса</returns>
		public new static AKUZ.Entities.EXAMINATION_JOURNAL_FILE GetInstance(object primaryKey, Apartment apartment=null)
		{
			if (apartment != null) {
				return (AKUZ.Entities.EXAMINATION_JOURNAL_FILE)apartment.GetInstance(_Entity, primaryKey);
			}
			return (AKUZ.Entities.EXAMINATION_JOURNAL_FILE)GetInstance(_Entity, primaryKey);
		}
        public static readonly PriteTra.Expression.StepString sipExaminationJournal = new PriteTra.Expression.StepString("ExaminationJournal");
    }
}
