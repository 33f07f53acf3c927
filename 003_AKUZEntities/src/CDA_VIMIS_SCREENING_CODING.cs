using System;
using System.Xml.Serialization;
using System.Resources;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс представляет собой сущность "CDA_VIMIS_SCREENING_CODING"
	/// </summary>
	[Serializable]
	public class CDA_VIMIS_SCREENING_CODING : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Имя атрибута сущности "CDA_VIMIS_SCREENING_CODING"
		/// </summary>
		public const string aCdaVimisScreeningCodingID = "CdaVimisScreeningCodingID";
		/// <summary>
		/// Имя ссылки на сущность "CDA_VIMIS_RESULTS_PRENATAL_RISKS" Результаты программного расчета пренатальных рисков
		/// </summary>
		public const string pCdaVimisResultsPrenatalRisks = "CdaVimisResultsPrenatalRisks";
		/// <summary>
		/// Имя ссылки на сущность "CDA_VIMIS_TRISOMY_RISK" Риск трисомии 21
		/// </summary>
		public const string lCdaVimisTrisomyRisk21 = "CdaVimisTrisomyRisk21";
		/// <summary>
		/// Имя ссылки на сущность "CDA_VIMIS_TRISOMY_RISK" Риск трисомии 18
		/// </summary>
		public const string lCdaVimisTrisomyRisk18 = "CdaVimisTrisomyRisk18";
		/// <summary>
		/// Имя ссылки на сущность "CDA_VIMIS_TRISOMY_RISK" Риск трисомии 13
		/// </summary>
		public const string lCdaVimisTrisomyRisk13 = "CdaVimisTrisomyRisk13";

		/// <summary>
		/// Литерал для поисковой библиотеки - имени сущности "CDA_VIMIS_SCREENING_CODING"
		/// </summary>
		public const string ObjectDescription = "Кодирование результатов скрининга хромосомных аберраций";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VIMIS_SCREENING_CODING";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		public CDA_VIMIS_SCREENING_CODING() : base("AKUZ.CDA_VIMIS_SCREENING_CODING") {}

		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_SCREENING_CODING(string DataName) : base(DataName) {}

		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_SCREENING_CODING(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue) {}
		
		
		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_SCREENING_CODING(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		#endregion

		#region Перегрузка методов BaseObject
		/// <summary>
		/// Возвращает класс
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,
			Apartment apartment, object pkValue)
		{
			// Builds a fresh object of this exact class from the description, apartment and key
			// passed in.
			return new CDA_VIMIS_SCREENING_CODING(od, apartment, pkValue);
		}

		/// <summary>
		/// Возвращает класс
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Creates an object of this class under the current DataName rather than the fixed
			// entity name.
			return new CDA_VIMIS_SCREENING_CODING(DataName);			
		}
		#endregion

		#region Поля доступа
		/// <summary>
		/// Идентификатор кодирования результатов скрининга хромосомных аберраций
		/// </summary>
		public GuidField CdaVimisScreeningCodingID
		{
			// The key must equal aCdaVimisScreeningCodingID. A field of another type makes the
			// cast throw InvalidCastException.
			get { return (GuidField)Fields[aCdaVimisScreeningCodingID]; }
		}

		/// <summary>
		/// Результаты программного расчета пренатальных рисков
		/// </summary>
		public CDA_VIMIS_RESULTS_PRENATAL_RISKS CdaVimisResultsPrenatalRisks
		{
            // Points back to the results object. That class holds this type in its
            // CdaVimisScreeningCoding link, so the two refer to each other.
            get { return ((CDA_VIMIS_RESULTS_PRENATAL_RISKS)(Fields[pCdaVimisResultsPrenatalRisks].Value)); }
            set { Fields[pCdaVimisResultsPrenatalRisks].Value = value; }
		}
		/// <summary>
		/// Риск трисомии 21
		/// </summary>
		public CDA_VIMIS_TRISOMY_RISK CdaVimisTrisomyRisk21
		{
            // The three trisomy links share the type CDA_VIMIS_TRISOMY_RISK and differ only in
            // field name. Nothing in this class stops two of them from referring to the same
            // object.
            get { return ((CDA_VIMIS_TRISOMY_RISK)(Fields[lCdaVimisTrisomyRisk21].Value)); }
            set { Fields[lCdaVimisTrisomyRisk21].Value = value; }
		}
		/// <summary>
		/// Риск трисомии 18
		/// </summary>
		public CDA_VIMIS_TRISOMY_RISK CdaVimisTrisomyRisk18
		{
            // Null when unset. Swapping the constant with the 21 or 13 one would read the wrong
            // risk without any cast error, since the types match.
            get { return ((CDA_VIMIS_TRISOMY_RISK)(Fields[lCdaVimisTrisomyRisk18].Value)); }
            set { Fields[lCdaVimisTrisomyRisk18].Value = value; }
		}
		/// <summary>
		/// Риск трисомии 13
		/// </summary>
		public CDA_VIMIS_TRISOMY_RISK CdaVimisTrisomyRisk13
		{
            // Same typing as the other two trisomy links, so only the constant name selects
            // chromosome 13.
            get { return ((CDA_VIMIS_TRISOMY_RISK)(Fields[lCdaVimisTrisomyRisk13].Value)); }
            set { Fields[lCdaVimisTrisomyRisk13].Value = value; }
		}
		#endregion

		#region Методы

		/// <summary>
		/// Возвращает ссылку на экземпляр сущности
		/// </summary>
		/// <param name="isNew">true - экземпляр сущности добавляется в коллекцию буфера, нельзя добавлять в коллекцию, если этот экземпляр уже существует, и у него уже есть первичный ключ</param>
		public static CDA_VIMIS_SCREENING_CODING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static base lookup is used; otherwise the given apartment is
			// asked. Either result is cast, so a mismatched type throws.
			if (apartment == null)
			    return ((CDA_VIMIS_SCREENING_CODING)(GetInstance(_Entity, isNew)));
			return ((CDA_VIMIS_SCREENING_CODING)(apartment.GetInstance(_Entity, isNew)));
		}
        
		/// <summary>
		/// Возвращает ссылку на экземпляр сущности CDA_VIMIS_SCREENING_CODING. Если экземпляра с таким первичным ключом в коллекции нет, то создает новый экземпляр с этим значением первичного ключа
		/// </summary>
		public static CDA_VIMIS_SCREENING_CODING GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument goes to the isNew overload, so a boolean key never reaches this
			// method.
			if (apartment == null)
				return ((CDA_VIMIS_SCREENING_CODING)(GetInstance(_Entity, primaryKey)));
			return ((CDA_VIMIS_SCREENING_CODING)(apartment.GetInstance(_Entity, primaryKey)));
		}
		#endregion

        #region Validation

        /// <summary>
        /// Step strings repeat the constants' text. The three trisomy steps differ only in their
        /// numeric suffix, so keep each paired with its own link.
        /// </summary>
        public static readonly StepString siaCdaVimisScreeningCodingID = new StepString("CdaVimisScreeningCodingID");
        public static readonly StepString sipCdaVimisResultsPrenatalRisks = new StepString("CdaVimisResultsPrenatalRisks");
        public static readonly StepString silCdaVimisTrisomyRisk21 = new StepString("CdaVimisTrisomyRisk21");
        public static readonly StepString silCdaVimisTrisomyRisk18 = new StepString("CdaVimisTrisomyRisk18");
        public static readonly StepString silCdaVimisTrisomyRisk13 = new StepString("CdaVimisTrisomyRisk13");

        #endregion Validation
	}
}
