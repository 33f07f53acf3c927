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
	/// Класс представляет собой сущность "CDA_VIMIS_RELATIVES_PATIENT"
	/// </summary>
	[Serializable]
	public class CDA_VIMIS_RELATIVES_PATIENT : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Имя атрибута сущности "CDA_VIMIS_RELATIVES_PATIENT"
		/// </summary>
		public const string aCdaVimisRelativesPatientID = "CdaVimisRelativesPatientID";
		/// <summary>
		/// Имя ссылки на сущность "VIMIS_CONSULTATION_PROTOCOL_CUSTOM" Однопротокольный прием
		/// </summary>
		public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
		/// <summary>
		/// Имя ссылки на сущность "EHR_RUS_KOPGJT5NFB" Кровные родственники
		/// </summary>
		public const string pEhrRusKopgjt5nfb = "EhrRusKopgjt5nfb";
		/// <summary>
		/// Имя подчиненной коллекции "CDA_VIMIS_CODING_DISEASES" Кодирование болезни родственника
		/// </summary>
		public const string cCdaVimisCodingDiseases = "CdaVimisCodingDiseases";
		/// <summary>
		/// Имя подчиненной коллекции "CDA_VIMIS_RELATIVES_BAD_HABITS" Вредные привычки и зависимости родственника
		/// </summary>
		public const string cCdaVimisRelativesBadHabitss = "CdaVimisRelativesBadHabitss";

		/// <summary>
		/// Литерал для поисковой библиотеки - имени сущности "CDA_VIMIS_RELATIVES_PATIENT"
		/// </summary>
		public const string ObjectDescription = "Родственники пациента, имеющие заболевания или вредные привычки и зависимости";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VIMIS_RELATIVES_PATIENT";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		public CDA_VIMIS_RELATIVES_PATIENT() : base("AKUZ.CDA_VIMIS_RELATIVES_PATIENT") {}

		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_RELATIVES_PATIENT(string DataName) : base(DataName) {}

		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_RELATIVES_PATIENT(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue) {}
		
		
		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_RELATIVES_PATIENT(SerializationInfo info, StreamingContext context) : base(info, context)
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
			return new CDA_VIMIS_RELATIVES_PATIENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Возвращает класс
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Creates an object of this class under the current DataName rather than the fixed
			// entity name.
			return new CDA_VIMIS_RELATIVES_PATIENT(DataName);			
		}
		#endregion

		#region Поля доступа
		/// <summary>
		/// Идентификатор родственника пациента, имеющего заболевания, а также вредные привычки и зависимости
		/// </summary>
		public GuidField CdaVimisRelativesPatientID
		{
			// The key must equal aCdaVimisRelativesPatientID. A field of another type throws
			// InvalidCastException on the cast.
			get { return (GuidField)Fields[aCdaVimisRelativesPatientID]; }
		}

		/// <summary>
		/// Однопротокольный прием
		/// </summary>
        public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
		{
            // Null when unset. A value that is not VIMIS_CONSULTATION_PROTOCOL_CUSTOM makes the
            // cast throw.
            get { return ((VIMIS_CONSULTATION_PROTOCOL_CUSTOM)(Fields[pVimisConsultationProtocolCustom].Value)); }
            set { Fields[pVimisConsultationProtocolCustom].Value = value; }
		}
		/// <summary>
		/// Кровные родственники
		/// </summary>
        public EHR.Entities.EHR_RUS_KOPGJT5NFB EhrRusKopgjt5nfb
		{
            // Null when no relative kind is linked. Any other type throws on the cast.
            get { return ((EHR.Entities.EHR_RUS_KOPGJT5NFB)(Fields[pEhrRusKopgjt5nfb].Value)); }
            set { Fields[pEhrRusKopgjt5nfb].Value = value; }
		}
		/// <summary>
		/// Кодирование болезни родственника
		/// </summary>
		public ChildList CdaVimisCodingDiseases
		{
			// Returns the collection field itself, not a Value. InternalValidate requires it to
			// hold at least one item.
			get { return ((ChildList) (Fields[cCdaVimisCodingDiseases])); }    
		}
		/// <summary>
		/// Вредные привычки и зависимости родственника
		/// </summary>
		public ChildList CdaVimisRelativesBadHabitss
		{
			// The doubled "ss" is part of the constant and of its step string, so all three must
			// stay spelled the same. This list must also be non-empty.
			get { return ((ChildList) (Fields[cCdaVimisRelativesBadHabitss])); }    
		}
		#endregion

		#region Методы

		/// <summary>
		/// Возвращает ссылку на экземпляр сущности
		/// </summary>
		/// <param name="isNew">true - экземпляр сущности добавляется в коллекцию буфера, нельзя добавлять в коллекцию, если этот экземпляр уже существует, и у него уже есть первичный ключ</param>
		public static CDA_VIMIS_RELATIVES_PATIENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the static base lookup. The result is cast, so another type
			// stored under _Entity throws.
			if (apartment == null)
			    return ((CDA_VIMIS_RELATIVES_PATIENT)(GetInstance(_Entity, isNew)));
			return ((CDA_VIMIS_RELATIVES_PATIENT)(apartment.GetInstance(_Entity, isNew)));
		}
        
		/// <summary>
		/// Возвращает ссылку на экземпляр сущности CDA_VIMIS_RELATIVES_PATIENT. Если экземпляра с таким первичным ключом в коллекции нет, то создает новый экземпляр с этим значением первичного ключа
		/// </summary>
		public static CDA_VIMIS_RELATIVES_PATIENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload, so a boolean key never reaches this
			// method.
			if (apartment == null)
				return ((CDA_VIMIS_RELATIVES_PATIENT)(GetInstance(_Entity, primaryKey)));
			return ((CDA_VIMIS_RELATIVES_PATIENT)(apartment.GetInstance(_Entity, primaryKey)));
		}
		#endregion

        #region Validation
        /// <summary>
        /// Step strings repeat the constants' text verbatim, so rename them together.
        /// </summary>
        public static readonly StepString siaCdaVimisRelativesPatientID = new StepString("CdaVimisRelativesPatientID");
        public static readonly StepString sipVimisConsultationProtocolCustom = new StepString("VimisConsultationProtocolCustom");
        public static readonly StepString sipEhrRusKopgjt5nfb = new StepString("EhrRusKopgjt5nfb");
        public static readonly StepString sicCdaVimisCodingDiseases = new StepString("CdaVimisCodingDiseases");
        public static readonly StepString sicCdaVimisRelativesBadHabitss = new StepString("CdaVimisRelativesBadHabitss");

        /// <summary>
        /// Both collection rules always run, one after the other, and add to the same collection. A
        /// failure in the first does not skip the second.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection errColl = base.InternalValidate(context);
            // A relative needs at least one coded disease. For example, an empty disease list with
            // two habit items gives one "Обязательное поле" error here, plus whatever Validate
            // reports for the habits.
            if (CdaVimisCodingDiseases.Count > 0) 
                Validate(context, sicCdaVimisCodingDiseases, errColl);
            else 
                errColl[this, sicCdaVimisCodingDiseases] = "Обязательное поле";
            // At least one habit item is also required, so a relative with diseases but an empty
            // habit list still fails.
            if (CdaVimisRelativesBadHabitss.Count > 0) 
                Validate(context, sicCdaVimisRelativesBadHabitss, errColl);
            else 
                errColl[this, sicCdaVimisRelativesBadHabitss] = "Обязательное поле";
            return errColl;
        }
        #endregion Validation
	}
}
