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
	/// Класс представляет собой сущность "CDA_VIMIS_PULSE_DESC"
	/// </summary>
	[Serializable]
	public class CDA_VIMIS_PULSE_DESC : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Имя атрибута сущности "CDA_VIMIS_PULSE_DESC"
		/// </summary>
		public const string aCdaVimisPulseDescID = "CdaVimisPulseDescID";
		/// <summary>
		/// Имя ссылки на сущность "VIMIS_CONSULTATION_PROTOCOL_CUSTOM" Однопротокольный прием
		/// </summary>
		public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
		/// <summary>
		/// Имя ссылки на сущность "EHR_RUS_S7L4S0Q4DG" Описание характера пульса
		/// </summary>
		public const string pEhrRusS7L4S0Q4DG = "EhrRusS7L4S0Q4DG";

		/// <summary>
		/// Литерал для поисковой библиотеки - имени сущности "CDA_VIMIS_PULSE_DESC"
		/// </summary>
		public const string ObjectDescription = "Описание пульса";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VIMIS_PULSE_DESC";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		public CDA_VIMIS_PULSE_DESC() : base("AKUZ.CDA_VIMIS_PULSE_DESC") {}

		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_PULSE_DESC(string DataName) : base(DataName) {}

		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_PULSE_DESC(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue) {}
		
		
		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		protected CDA_VIMIS_PULSE_DESC(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		#endregion

		#region Перегрузка методов BaseObject
		/// <summary>
		/// Возвращает класс
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,
			Apartment apartment, object pkValue)
		{
			// Builds a fresh object of this exact class from the description, apartment and key,
			// so callers get the typed link properties.
			return new CDA_VIMIS_PULSE_DESC(od, apartment, pkValue);
		}

		/// <summary>
		/// Возвращает класс
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Creates an object of this class under the current DataName rather than the fixed
			// entity name.
			return new CDA_VIMIS_PULSE_DESC(DataName);			
		}
		#endregion

		#region Поля доступа
		/// <summary>
		/// Идентификатор описания характера пульса
		/// </summary>
		public GuidField CdaVimisPulseDescID
		{
			// The key must equal aCdaVimisPulseDescID. A field of another type makes the cast
			// throw InvalidCastException.
			get { return (GuidField)Fields[aCdaVimisPulseDescID]; }
		}

		/// <summary>
		/// Однопротокольный прием
		/// </summary>
        public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
		{
            // An unset link yields null. A value of another type throws InvalidCastException on
            // the cast.
            get { return ((VIMIS_CONSULTATION_PROTOCOL_CUSTOM)(Fields[pVimisConsultationProtocolCustom].Value)); }
            set { Fields[pVimisConsultationProtocolCustom].Value = value; }
		}
		/// <summary>
		/// Описание характера пульса
		/// </summary>
        public EHR.Entities.EHR_RUS_S7L4S0Q4DG EhrRusS7L4S0Q4DG
		{
            // Same rule as above: null when unset, and a cast failure for any object that is not
            // EHR_RUS_S7L4S0Q4DG.
            get { return ((EHR.Entities.EHR_RUS_S7L4S0Q4DG)(Fields[pEhrRusS7L4S0Q4DG].Value)); }
            set { Fields[pEhrRusS7L4S0Q4DG].Value = value; }
		}
		#endregion

		#region Методы

		/// <summary>
		/// Возвращает ссылку на экземпляр сущности
		/// </summary>
		/// <param name="isNew">true - экземпляр сущности добавляется в коллекцию буфера, нельзя добавлять в коллекцию, если этот экземпляр уже существует, и у него уже есть первичный ключ</param>
		public static CDA_VIMIS_PULSE_DESC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static base lookup. The result is cast, so
			// another type stored under _Entity throws.
			if (apartment == null)
			    return ((CDA_VIMIS_PULSE_DESC)(GetInstance(_Entity, isNew)));
			return ((CDA_VIMIS_PULSE_DESC)(apartment.GetInstance(_Entity, isNew)));
		}
        
		/// <summary>
		/// Возвращает ссылку на экземпляр сущности CDA_VIMIS_PULSE_DESC. Если экземпляра с таким первичным ключом в коллекции нет, то создает новый экземпляр с этим значением первичного ключа
		/// </summary>
		public static CDA_VIMIS_PULSE_DESC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload, not this one, so a boolean key cannot
			// be passed here.
			if (apartment == null)
				return ((CDA_VIMIS_PULSE_DESC)(GetInstance(_Entity, primaryKey)));
			return ((CDA_VIMIS_PULSE_DESC)(apartment.GetInstance(_Entity, primaryKey)));
		}
		#endregion

        #region Validation

        /// <summary>
        /// Step strings copy the text of the matching constants, so keep them equal when renaming.
        /// </summary>
        public static readonly StepString siaCdaVimisPulseDescID = new StepString("CdaVimisPulseDescID");
        public static readonly StepString sipVimisConsultationProtocolCustom = new StepString("VimisConsultationProtocolCustom");
        public static readonly StepString sipEhrRusS7L4S0Q4DG = new StepString("EhrRusS7L4S0Q4DG");

        #endregion Validation
	}
}
