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
	/// Класс представляет собой сущность "CDA_VIMIS_RELATIVES_BAD_HABITS"
	/// </summary>
	[Serializable]
	public class CDA_VIMIS_RELATIVES_BAD_HABITS : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Имя атрибута сущности "CDA_VIMIS_RELATIVES_BAD_HABITS"
		/// </summary>
		public const string aCdaVimisRelativesBadHabitsID = "CdaVimisRelativesBadHabitsID";
		/// <summary>
		/// Имя ссылки на сущность "EHR_RUS_HBT180" Общий список зависимостей
		/// </summary>
		public const string pEhrRusHbt180 = "EhrRusHbt180";
		/// <summary>
		/// Имя ссылки на сущность "CDA_VIMIS_RELATIVES_PATIENT" Родственники пациента, имеющие заболевания или вредные привычки и зависимости
		/// </summary>
		public const string pCdaVimisRelativesPatient = "CdaVimisRelativesPatient";

		/// <summary>
		/// Литерал для поисковой библиотеки - имени сущности "CDA_VIMIS_RELATIVES_BAD_HABITS"
		/// </summary>
		public const string ObjectDescription = "Вредные привычки и зависимости родственника";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VIMIS_RELATIVES_BAD_HABITS";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		public CDA_VIMIS_RELATIVES_BAD_HABITS() : base("AKUZ.CDA_VIMIS_RELATIVES_BAD_HABITS") {}

		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_RELATIVES_BAD_HABITS(string DataName) : base(DataName) {}

		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_RELATIVES_BAD_HABITS(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue) {}
		
		
		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_RELATIVES_BAD_HABITS(SerializationInfo info, StreamingContext context) : base(info, context)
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
			return new CDA_VIMIS_RELATIVES_BAD_HABITS(od, apartment, pkValue);
		}

		/// <summary>
		/// Возвращает класс
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Creates an object of this class under the current DataName, so a subclass keeps its
			// own name.
			return new CDA_VIMIS_RELATIVES_BAD_HABITS(DataName);			
		}
		#endregion

		#region Поля доступа
		/// <summary>
		/// Идентификатор вредных привычек и зависимостей родственника
		/// </summary>
		public GuidField CdaVimisRelativesBadHabitsID
		{
			// Indexed by aCdaVimisRelativesBadHabitsID. A non-GuidField stored there makes the
			// cast throw InvalidCastException.
			get { return (GuidField)Fields[aCdaVimisRelativesBadHabitsID]; }
		}

		/// <summary>
		/// Общий список зависимостей
		/// </summary>
        public EHR.Entities.EHR_RUS_HBT180 EhrRusHbt180
		{
            // Returns null when no habit is linked. Any object other than EHR_RUS_HBT180 makes the
            // cast throw.
            get { return ((EHR.Entities.EHR_RUS_HBT180)(Fields[pEhrRusHbt180].Value)); }
            set { Fields[pEhrRusHbt180].Value = value; }
		}
		/// <summary>
		/// Родственники пациента, имеющие заболевания или вредные привычки и зависимости
		/// </summary>
        public CDA_VIMIS_RELATIVES_PATIENT CdaVimisRelativesPatient
		{
            // Points back to the relative record. CDA_VIMIS_RELATIVES_PATIENT keeps entries of
            // this type in its CdaVimisRelativesBadHabitss collection.
            get { return ((CDA_VIMIS_RELATIVES_PATIENT)(Fields[pCdaVimisRelativesPatient].Value)); }
            set { Fields[pCdaVimisRelativesPatient].Value = value; }
		}
		#endregion

		#region Методы

		/// <summary>
		/// Возвращает ссылку на экземпляр сущности
		/// </summary>
		/// <param name="isNew">true - экземпляр сущности добавляется в коллекцию буфера, нельзя добавлять в коллекцию, если этот экземпляр уже существует, и у него уже есть первичный ключ</param>
		public static CDA_VIMIS_RELATIVES_BAD_HABITS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static base lookup is used; otherwise the apartment's own. A
			// differently typed result under _Entity throws on the cast.
			if (apartment == null)
			    return ((CDA_VIMIS_RELATIVES_BAD_HABITS)(GetInstance(_Entity, isNew)));
			return ((CDA_VIMIS_RELATIVES_BAD_HABITS)(apartment.GetInstance(_Entity, isNew)));
		}
        
		/// <summary>
		/// Возвращает ссылку на экземпляр сущности CDA_VIMIS_RELATIVES_BAD_HABITS. Если экземпляра с таким первичным ключом в коллекции нет, то создает новый экземпляр с этим значением первичного ключа
		/// </summary>
		public static CDA_VIMIS_RELATIVES_BAD_HABITS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Arguments whose static type is bool go to the isNew overload, never to this key
			// lookup.
			if (apartment == null)
				return ((CDA_VIMIS_RELATIVES_BAD_HABITS)(GetInstance(_Entity, primaryKey)));
			return ((CDA_VIMIS_RELATIVES_BAD_HABITS)(apartment.GetInstance(_Entity, primaryKey)));
		}
		#endregion

        #region Validation

        /// <summary>
        /// Each step string must keep the exact text of its link or attribute constant.
        /// </summary>
        public static readonly StepString siaCdaVimisRelativesBadHabitsID = new StepString("CdaVimisRelativesBadHabitsID");
        public static readonly StepString sipEhrRusHbt180 = new StepString("EhrRusHbt180");
        public static readonly StepString sipCdaVimisRelativesPatient = new StepString("CdaVimisRelativesPatient");

        #endregion Validation
	}
}
