namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.DataAccess;
	using PriteTra.Expression;
	using EHR.Entities;
	using STOR.Entities;
	using PHARM.Entities;
	using OBSC.Entities;
	
	
	/// <summary>
	/// Record of one deworming course in an ambulance card. It adds no checks of its own beyond
	/// those inherited.
	/// </summary>
	[Serializable()]
	public class ANTIWORMING_TERAPY : AMBULANCE_CARD_RECORD
	{
		
		// Field string "Результат проведенной терапии: Эффективна/Неэффективна"
		public const string aResult = "Result";
		
		// Поле "Результат проведенной терапии: Эффективна/Неэффективна"
		public static readonly StepString siaResult = new StepString(aResult);
	
		// Field pointer "Cправочник лекарственных препаратов для противогельминтной терапии"
		public const string pAntiwormingLibrary = "AntiwormingLibrary";
		
		// Указатель "Cправочник лекарственных препаратов для противогельминтной терапии"
		public static readonly StepString sipAntiwormingLibrary = new StepString(pAntiwormingLibrary);
	
		// Описание объекта "История противогельминтной терапии"
		public const string ObjectDescription = "История противогельминтной терапии";

		// DataName
		public const string _Entity = "AKUZ.ANTIWORMING_TERAPY";
		
		/// <summary>
		/// The name passed to base must equal _Entity, because GetInstance looks the entity up by
		/// _Entity.
		/// </summary>
		public ANTIWORMING_TERAPY() : 
				base("AKUZ.ANTIWORMING_TERAPY")
		{
		}

		protected ANTIWORMING_TERAPY(string DataName) : 
				base(DataName)
		{
		}

		protected ANTIWORMING_TERAPY(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected ANTIWORMING_TERAPY(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Для внутренних нужд ядра системы. Необходим для создания объекта по его описанию через рефлексию
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The kernel calls this through reflection, so it must return this exact type.
			// Otherwise the casts in GetInstance fail.
			return new ANTIWORMING_TERAPY(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Для внутренних нужд ядра системы. Необходим для создания объекта по его описанию через рефлексию
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ANTIWORMING_TERAPY(DataName);
		}
		
        /// <summary>
		/// Результат проведенной терапии: Эффективна/Неэффективна
        /// </summary>
        public PriteTra.Common.Fields.StringField Result
        {
		    get
		    {
			    // Result is a plain string field. Nothing in this class limits it to the two
			    // outcomes named in its description.
			    return ((PriteTra.Common.Fields.StringField)(this.Fields[aResult]));
			}
        }
	
        /// <summary>
		/// Cправочник лекарственных препаратов для противогельминтной терапии
        /// </summary>
        public ANTIWORMING_LIBRARY AntiwormingLibrary
        {
		    get
		    {
			    // The drug is chosen from the directory through this pointer. Callers should
			    // expect null when none is chosen.
			    return ((ANTIWORMING_LIBRARY)this.Fields[pAntiwormingLibrary].Value);
			}
		    set
		    {
			    this.Fields[pAntiwormingLibrary].Value = value;
			}
        }
	
        /// <summary>
        /// Создает экземпляр объекта
        /// </summary>
        /// <param name="isNew">True - создать, False - получить с сервера</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>Созданный экземпляр объекта</returns>
        public new static ANTIWORMING_TERAPY GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// With no apartment the object comes from the global BaseObject lookup. Otherwise it
			// is scoped to the given apartment.
			if (apartment == null)
			{
				return (ANTIWORMING_TERAPY)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (ANTIWORMING_TERAPY)apartment.GetInstance(_Entity, isNew);
			}
        }

        /// <summary>
        /// Поиск объекта по его первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ искомого объекта</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>Экземпляр объекта</returns>
        public new static ANTIWORMING_TERAPY GetInstance(object primaryKey, Apartment apartment = null)
        {
			// The hard cast throws InvalidCastException if the key resolves to an object of
			// another type.
			if (apartment == null)
			{
				return (ANTIWORMING_TERAPY)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (ANTIWORMING_TERAPY)apartment.GetInstance(_Entity, primaryKey);
			}
        }
	}
}
