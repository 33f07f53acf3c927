using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Entities;
using VCLib.Common;

using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// A diagnosis attached to a register entry, held as a code string and as a reference into the
	/// 775 reference book, with onset and resolution dates. [Serializable] is not inherited, so it
	/// must stay on this class. The SerializationInfo and StreamingContext constructor must keep
	/// its exact signature for deserialization. The string constants are the Fields keys and must
	/// match the field names exactly.
	/// </summary>
	[Serializable]
	public class FRVZN_RECORD_DESEASE : AKUZDataObject
	{
		#region Constants
        /// <summary>
        /// Наименование поля "Идентификатор записи" БО "Диагноз в записи ФРВЗН".
        /// </summary>
        public const string aFrvznRecordDeseaseID = "FrvznRecordDeseaseID";
        /// <summary>
        /// Наименование поля "Код диагноза" БО "Диагноз в записи ФРВЗН".
        /// </summary>
        public const string aCode = "Code";
        /// <summary>
        /// Наименование поля "Дата проявления" БО "Диагноз в записи ФРВЗН".
        /// </summary>
        public const string aBeginDate = "BeginDate";
        /// <summary>
        /// Наименование поля "Дата разрешения" БО "Диагноз в записи ФРВЗН".
        /// </summary>
        public const string aEndDate = "EndDate";

        /// <summary>
        /// Наименование поля "Код диагноза в НСИ 775" БО "Диагноз в записи ФРВЗН".
        /// </summary>
        public const string pCodeAsPelrivio775 = "CodeAsPelrivio775";
        /// <summary>
        /// Наименование поля "Запись в регистре ФРВЗН" БО "Диагноз в записи ФРВЗН".
        /// </summary>
        public const string pFrvznRecord = "FrvznRecord";

		/// <summary>
		/// Краткое описание.
		/// </summary>
		public const string ObjectDescription = "Диагноз в записи ФРВЗН";

		/// <summary>
		/// Системное имя бизнес-объекта.
		/// </summary>
		public const string _Entity = "AKUZ.FRVZN_RECORD_DESEASE";
		#endregion

		#region Constructors
		/// <summary>
		/// Создает новый экземпляр бизнес-объекта.
        /// </summary>
        public FRVZN_RECORD_DESEASE() : base("AKUZ.FRVZN_RECORD_DESEASE")

		{
		}

		/// <summary>
		/// Создает новый экземпляр бизнес-объекта с заданным именем.
		/// </summary>
		/// <param name="DataName">Имя данных.</para></param>
		protected FRVZN_RECORD_DESEASE(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Расширенный конструктор бизнес-объекта (используется платформой).
		/// </summary>
		/// <param name="od">Описание объекта
		/// из которого создается данный бизнес-объект.</param>
		/// <param name="apartment">Контейнер, в котором хранится
		/// данный бизнес-объект.</param>
		/// <param name="pkValue">Значение первичного ключа данного бизнес-объекта.</param>
		protected FRVZN_RECORD_DESEASE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Расширенный конструктор бизнес-объекта, используемый для десериализации бизнес-объекта.
        /// </summary>
        /// <param name="info">Информация о сериализуемом объекте (предоставляется .NET Framework).</param>
        /// <param name="context">Контекст сериализации (предоставляется .NET Framework).</param>
        /// <remarks>Наследуется от <see cref="T:System.Runtime.Serialization.ISerializable"/></remarks>
        protected FRVZN_RECORD_DESEASE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		/// <summary>
		/// Возвращает новый экземпляр аналогичного бизнес-объекта.
		/// </summary>
		/// <param name="od">Описание объекта
		/// из которого создается данный бизнес-объект.</param>
		/// <param name="apartment">Контейнер, в котором хранится
		/// данный бизнес-объект.</param>
		/// <param name="pkValue">Значение первичного ключа данного бизнес-объекта.</param>
		/// <returns>Новый экземпляр аналогичного бизнес-объекта.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// A subclass that does not override this method still receives FRVZN_RECORD_DESEASE
			// instances from it.
			return new FRVZN_RECORD_DESEASE(od, apartment, pkValue);
		}

        /// <summary>
        /// Возвращает новый экземпляр аналогичного бизнес-объекта.
        /// </summary>
        /// <returns>Новый экземпляр аналогичного бизнес-объекта.</returns>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName rather than the "AKUZ.FRVZN_RECORD_DESEASE" literal of
            // the public constructor.
            return new FRVZN_RECORD_DESEASE(DataName);
        }
		#endregion
		
		#region Fields
        /// <summary>
        /// Поле "Идентификатор записи".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="GuidField"/>.</value>
        public GuidField FrvznRecordDeseaseID { 
			get { return (GuidField)Fields[aFrvznRecordDeseaseID]; }
		}
        /// <summary>
        /// Поле "Код диагноза".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField Code { 
			// The code string is stored apart from CodeAsPelrivio775. Nothing here derives or checks
			// one against the other, so both must be set if they are to agree.
			get { return (StringField)Fields[aCode]; }
		}
        /// <summary>
        /// Поле "Дата проявления".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="DateTimeField"/>.</value>
        public DateTimeField BeginDate { 
			// BeginDate and EndDate are independent. No code here requires the end date to follow
			// the start date, or to be set at all.
			get { return (DateTimeField)Fields[aBeginDate]; }
		}
        /// <summary>
        /// Поле "Дата разрешения".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="DateTimeField"/>.</value>
        public DateTimeField EndDate { 
			get { return (DateTimeField)Fields[aEndDate]; }
		}

        /// <summary>
        /// Поле "Код диагноза в НСИ 775".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="EHR_RUS_PELRIVIO775"/>.</value>
        public EHR_RUS_PELRIVIO775 CodeAsPelrivio775 { 
			// A null Value returns null, and a value of another type throws InvalidCastException.
			// The setter replaces only the value.
			get { return (EHR_RUS_PELRIVIO775)Fields[pCodeAsPelrivio775].Value; }
			set { Fields[pCodeAsPelrivio775].Value = value; }
		}
        /// <summary>
        /// Поле "Запись в регистре ФРВЗН".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="FRVZN_RECORD"/>.</value>
        public FRVZN_RECORD FrvznRecord { 
			// The back reference to the owning entry, which lists these diagnoses in
			// FRVZN_RECORD.FrvznRecordDeseases.
			get { return (FRVZN_RECORD)Fields[pFrvznRecord].Value; }
			set { Fields[pFrvznRecord].Value = value; }
		}
		#endregion

		#region Create Instance Methods
        /// <summary>
        /// Создает экземпляр бизнес-объекта "Диагноз в записи ФРВЗН" 
        /// с заданным признаком создания новой записи.
        /// </summary>
        /// <remarks>Системное имя данных формы: <c>AKUZ.FRVZN_RECORD_DESEASE</c>.</remarks>
        /// <param name="isNew">Признак создания новой записи.</param>
        /// <param name="apartment">Контейнер, в котором создается данный экземпляр бизнес-объекта.</param>
        /// <returns>Созданный экземпляр бизнес-объекта "Диагноз в записи ФРВЗН".</returns>
		public static FRVZN_RECORD_DESEASE GetInstance(bool isNew = true, Apartment apartment = null)
			{
			// Without an apartment the object comes from BaseObject, otherwise from that
			// apartment. isNew defaults to true, so a call with no arguments asks for a new
			// record.
			if (apartment == null) return (FRVZN_RECORD_DESEASE) BaseObject.GetInstance(_Entity, isNew);
			return (FRVZN_RECORD_DESEASE) apartment.GetInstance(_Entity, isNew);
		}
        /// <summary>
        /// Создает экземпляр бизнес-объекта "Диагноз в записи ФРВЗН" 
        /// с заданным значением первичного ключа.
        /// </summary>
        /// <remarks>Системное имя данных формы: <c>AKUZ.FRVZN_RECORD_DESEASE</c>.</remarks>
        /// <param name="primaryKey">Значение первичного ключа создаваемого объекта.</param>
        /// <param name="apartment">Контейнер, в котором создается данный экземпляр бизнес-объекта.</param>
        /// <returns>Созданный экземпляр бизнес-объекта "Диагноз в записи ФРВЗН".</returns>
		public static FRVZN_RECORD_DESEASE GetInstance(object primaryKey, Apartment apartment = null)
			{
			// Used for any non-bool first argument. A literal null arrives here as a null primary
			// key, because null cannot convert to bool.
			if (apartment == null) return (FRVZN_RECORD_DESEASE) BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVZN_RECORD_DESEASE) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Fields StepObjects
        /// <summary>
        /// Поле "Идентификатор записи".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaFrvznRecordDeseaseID = new StepString(aFrvznRecordDeseaseID);
        /// <summary>
        /// Поле "Код диагноза".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaCode = new StepString(aCode);
        /// <summary>
        /// Поле "Дата проявления".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaBeginDate = new StepString(aBeginDate);
        /// <summary>
        /// Поле "Дата разрешения".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaEndDate = new StepString(aEndDate);

        /// <summary>
        /// Поле "Код диагноза в НСИ 775".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipCodeAsPelrivio775 = new StepString(pCodeAsPelrivio775);
        /// <summary>
        /// Поле "Запись в регистре ФРВЗН".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipFrvznRecord = new StepString(pFrvznRecord);
		#endregion
	}
}
