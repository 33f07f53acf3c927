using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сочетанные заболевания в диспансерном наблюдении ФРВИЧ
	/// </summary>
	[Serializable]
	public class FRVICH_HIV_DISP_CONC : AKUZDataObject
	{
	    #region Описание StepString'овых констант
	
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.FRVICH_HIV_DISP_CONC_ID(uniqueidentifier)
			/// 
			/// </summary>
			public const string aFrvichHivDispConcID = "FrvichHivDispConcID";
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.BEGIN_DATE(datetime)
			/// Дата начала
			/// </summary>
			public const string aBeginDate = "BeginDate";
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.END_DATE(datetime)
			/// Дата окончания
			/// </summary>
			public const string aEndDate = "EndDate";
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.CONC_DESEASE(string)
			/// Сочетанная патология
			/// </summary>
			public const string aConcDesease = "ConcDesease";
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.PREV_BEGIN_DATE(datetime)
			/// 
			/// </summary>
			public const string aPrevBeginDate = "PrevBeginDate";
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.CONC_DESEASE_AS_MKB308_(string)
			/// 
			/// </summary>
			public const string pConcDeseaseAsMkb308 = "ConcDeseaseAsMkb308";
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.IS_NEW_OBJ(bool)
			/// 
			/// </summary>
			public const string aIsNewObj = "IsNewObj";
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.PREV_CONC_DESEASE(string)
			/// 
			/// </summary>
			public const string aPrevConcDesease = "PrevConcDesease";
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.FRVICH_HIV_DISP_(uniqueidentifier)
			/// 
			/// </summary>
			public const string pFrvichHivDisp = "FrvichHivDisp";
	
		/// <summary>
		/// FRVICH_HIV_DISP_CONC.FrvichHivDispConcID
		/// </summary>
		public static readonly StepString siaFrvichHivDispConcID = new StepString("FrvichHivDispConcID");
				/// <summary>
		/// FRVICH_HIV_DISP_CONC.BEGIN_DATE
		/// Дата начала
		/// </summary>
		public static readonly StepString siaBeginDate = new StepString("BeginDate");
				/// <summary>
		/// FRVICH_HIV_DISP_CONC.END_DATE
		/// Дата окончания
		/// </summary>
		public static readonly StepString siaEndDate = new StepString("EndDate");
				/// <summary>
		/// FRVICH_HIV_DISP_CONC.CONC_DESEASE
		/// Сочетанная патология
		/// </summary>
		public static readonly StepString siaConcDesease = new StepString("ConcDesease");
				/// <summary>
		/// FRVICH_HIV_DISP_CONC.ConcDeseaseAsMkb308
		/// </summary>
		public static readonly StepString sipConcDeseaseAsMkb308 = new StepString("ConcDeseaseAsMkb308");
				/// <summary>
		/// FRVICH_HIV_DISP_CONC.IsNewObj
		/// </summary>
		public static readonly StepString siaIsNewObj = new StepString("IsNewObj");
				/// <summary>
		/// FRVICH_HIV_DISP_CONC.PrevBeginDate
		/// </summary>
		public static readonly StepString siaPrevBeginDate = new StepString("PrevBeginDate");
				/// <summary>
		/// FRVICH_HIV_DISP_CONC.PrevConcDesease
		/// </summary>
		public static readonly StepString siaPrevConcDesease = new StepString("PrevConcDesease");
				/// <summary>
		/// FRVICH_HIV_DISP_CONC.FrvichHivDisp
		/// </summary>
		public static readonly StepString sipFrvichHivDisp = new StepString("FrvichHivDisp");
		
		#endregion
		/// <summary>
		/// Readable name. Lookups in this class go by _Entity instead.
		/// </summary>
		public const string ObjectDescription = "Сочетанные заболевания в диспансерном наблюдении ФРВИЧ";
		/// <summary>
		/// Must match the name the public constructor passes to the base. GetInstance casts the
		/// kernel's result for this name, so an object of another type throws InvalidCastException,
		/// and null passes as null.
		/// </summary>
		public const string _Entity = "AKUZ.FRVICH_HIV_DISP_CONC";
		
		/// <summary>
		/// ctor
		/// Инициализирует описание объекта в соответствии с just_unit.xml и его свойствами в just_unit.props
		/// </summary>
		public FRVICH_HIV_DISP_CONC() : 
				base("AKUZ.FRVICH_HIV_DISP_CONC")
			{
			}

		/// <summary>
		/// Lets a subclass bind to a different data name. KernelGetObject() uses it to keep this
		/// object's DataName.
		/// </summary>
		protected FRVICH_HIV_DISP_CONC(string DataName) :
			base(DataName)
		{
		}

		/// <summary>
		/// Called by KernelGetObject(od, apartment, pkValue). Per that doc, a null pkValue means a
		/// new instance.
		/// </summary>
		protected FRVICH_HIV_DISP_CONC(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
			{
			}

		/// <summary>
		/// Конструктор для сериализации объекта
		/// </summary>
		protected FRVICH_HIV_DISP_CONC(SerializationInfo info, StreamingContext context) : 
						base(info, context)
					{
					}

		/// <summary>
		/// Создается экземпляр типа
		/// </summary>
		/// <param name="od">Декриптор типа</param>
		/// <param name="apartment">Апартамент, в котором будет создан экземпляр</param>		
		/// <param name="pkValue">Значение первичного ключа, если необходимо получить уже существующий экземпляр или null</param>
		/// <returns>Экземпляр типа</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// A subclass that does not override this again is still built as FRVICH_HIV_DISP_CONC.
			return new FRVICH_HIV_DISP_CONC(od, apartment, pkValue);
		}

		/// <summary>
		/// Создается экземпляр типа для чтения свойства класса из БД
		/// </summary>
		/// <returns>Экземпляр типа</returns>
		/// <remarks>Определен для оптимизации вызова Get-акцессоров свойств, 
		/// которые без этого переопределения типизированной функции создавали бы экземпляр через рефлексию</remarks>
		protected override BaseObject KernelGetObject()
		{
			// Uses this.DataName, not _Entity, so an instance created under a subclass's data name
			// keeps it.
			return new FRVICH_HIV_DISP_CONC(this.DataName);
		}

				/// <summary>
			/// FRVICH_HIV_DISP_CONC.FRVICH_HIV_DISP_CONC_ID(uniqueidentifier)
			/// 
			/// </summary>
			public GuidField FrvichHivDispConcID
			{
				// Returns the field object, not its value. The cast throws if the description maps
				// this name to another field type.
				get { return (GuidField)Fields[aFrvichHivDispConcID]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.BEGIN_DATE(datetime)
			/// Дата начала
			/// </summary>
			public DateTimeField BeginDate
			{
				get { return (DateTimeField)Fields[aBeginDate]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.END_DATE(datetime)
			/// Дата окончания
			/// </summary>
			public DateTimeField EndDate
			{
				// No check here keeps EndDate at or after BeginDate.
				get { return (DateTimeField)Fields[aEndDate]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.CONC_DESEASE(string)
			/// Сочетанная патология
			/// </summary>
			public StringField ConcDesease
			{
				// Free text, held apart from ConcDeseaseAsMkb308. Nothing in this class keeps the
				// two in step.
				get { return (StringField)Fields[aConcDesease]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.IS_NEW_OBJ(bool)
			/// 
			/// </summary>
			public BoolField IsNewObj
			{
				// Initialize sets this to true, and nothing in this class resets it.
				get { return (BoolField)Fields[aIsNewObj]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.PREV_BEGIN_DATE(datetime)
			/// 
			/// </summary>
			public DateTimeField PrevBeginDate
			{
				// Same type as BeginDate, kept in its own field.
				get { return (DateTimeField)Fields[aPrevBeginDate]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.PREV_CONC_DESEASE(string)
			/// 
			/// </summary>
			public StringField PrevConcDesease
			{
				// Same type as ConcDesease, held separately and never copied from it here.
				get { return (StringField)Fields[aPrevConcDesease]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.CONC_DESEASE_AS_MKB308_(string)
			/// 
			/// </summary>
			public EHR_RUS_MKB308 ConcDeseaseAsMkb308
			{
				// An unset reference reads as null, because casting null does not throw. An object
				// of another type throws InvalidCastException.
				get { return (EHR_RUS_MKB308)Fields[pConcDeseaseAsMkb308].Value; }
				// The setter does not check the value. Any mismatch shows up on the next read.
				set { Fields[pConcDeseaseAsMkb308].Value = value; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CONC.FRVICH_HIV_DISP_(uniqueidentifier)
			/// 
			/// </summary>
			public FRVICH_HIV_DISP FrvichHivDisp
			{
				// The parent follow-up case this concurrent disease belongs to.
				get { return (FRVICH_HIV_DISP)Fields[pFrvichHivDisp].Value; }
				set { Fields[pFrvichHivDisp].Value = value; }
			}
			
		
		/// <summary>
		/// Создает экземпляр класса FRVICH_HIV_DISP_CONC
		/// </summary>			
		/// <param name="apartment">Апартамент, в котором будет создан экземпляр</param>
		/// <returns>Созданный экземпляр класса</returns>
		public static FRVICH_HIV_DISP_CONC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static BaseObject factory is used. Otherwise the given
			// apartment creates the instance.
			if (apartment == null)
			    return (FRVICH_HIV_DISP_CONC)BaseObject.GetInstance(_Entity, isNew);
			return (FRVICH_HIV_DISP_CONC)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создает экземпляр класса FRVICH_HIV_DISP_CONC
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для поиска в Вычислительном ядре или null  для создания нового объекта</param>
		/// <param name="apartment">Апартамент, в котором будет создан экземпляр</param>
		/// <returns>Созданный экземпляр класса</returns>
		public static FRVICH_HIV_DISP_CONC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) lands here, since null cannot convert to bool. A null key creates
			// a new object.
			if (apartment == null)
			    return (FRVICH_HIV_DISP_CONC)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVICH_HIV_DISP_CONC)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Функция, вызываемая после создания объекта
		/// </summary>
		protected override void Initialize()
		{
			// Base initialisation comes first, so a default it applies cannot replace the flag.
			base.Initialize();
			IsNewObj.Value = true;
		}
	}
}
