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
	/// Химиопрофилактика в диспансерном наблюдении ФРВИЧ
	/// </summary>
	[Serializable]
	public class FRVICH_HIV_DISP_CHEMO : AKUZDataObject
	{
	    #region Описание StepString'овых констант
	
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.FRVICH_HIV_DISP_CHEMO_ID(uniqueidentifier)
			/// 
			/// </summary>
			public const string aFrvichHivDispChemoID = "FrvichHivDispChemoID";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.BEGIN_DATE(datetime)
			/// Дата начала
			/// </summary>
			public const string aBeginDate = "BeginDate";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.END_DATE(datetime)
			/// Дата окончания
			/// </summary>
			public const string aEndDate = "EndDate";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.NOTE(string)
			/// 
			/// </summary>
			public const string aNote = "Note";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.CHEMO_ID_(uniqueidentifier)
			/// 
			/// </summary>
			public const string pChemoId = "ChemoId";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.PREV_CHEMO_ID(uniqueidentifier)
			/// 
			/// </summary>
			public const string pPrevChemoId = "PrevChemoId";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.IS_NEW_OBJ(bool)
			/// 
			/// </summary>
			public const string aIsNewObj = "IsNewObj";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.PREV_BEGIN_DATE(datetime)
			/// 
			/// </summary>
			public const string aPrevBeginDate = "PrevBeginDate";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.FRVICH_HIV_DISP_(uniqueidentifier)
			/// 
			/// </summary>
			public const string pFrvichHivDisp = "FrvichHivDisp";
	
		/// <summary>
		/// FRVICH_HIV_DISP_CHEMO.FrvichHivDispChemoID
		/// </summary>
		public static readonly StepString siaFrvichHivDispChemoID = new StepString("FrvichHivDispChemoID");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEMO.BEGIN_DATE
		/// Дата начала
		/// </summary>
		public static readonly StepString siaBeginDate = new StepString("BeginDate");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEMO.END_DATE
		/// Дата окончания
		/// </summary>
		public static readonly StepString siaEndDate = new StepString("EndDate");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEMO.NOTE
		/// </summary>
		public static readonly StepString siaNote = new StepString("Note");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEMO.ChemoId
		/// </summary>
		public static readonly StepString sipChemoId = new StepString("ChemoId");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEMO.PrevChemoId
		/// </summary>
		public static readonly StepString sipPrevChemoId = new StepString("PrevChemoId");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEMO.IsNewObj
		/// </summary>
		public static readonly StepString siaIsNewObj = new StepString("IsNewObj");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEMO.PrevBeginDate
		/// </summary>
		public static readonly StepString siaPrevBeginDate = new StepString("PrevBeginDate");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEMO.FrvichHivDisp
		/// </summary>
		public static readonly StepString sipFrvichHivDisp = new StepString("FrvichHivDisp");
		
		#endregion
		/// <summary>
		/// Readable name only. Lookups in this class go by _Entity.
		/// </summary>
		public const string ObjectDescription = "Химиопрофилактика в диспансерном наблюдении ФРВИЧ";
		/// <summary>
		/// Must equal the name the public constructor passes to the base. GetInstance casts the
		/// kernel's result for this name, so an object of another type throws InvalidCastException,
		/// while null passes through.
		/// </summary>
		public const string _Entity = "AKUZ.FRVICH_HIV_DISP_CHEMO";
		
		/// <summary>
		/// ctor
		/// Инициализирует описание объекта в соответствии с just_unit.xml и его свойствами в just_unit.props
		/// </summary>
		public FRVICH_HIV_DISP_CHEMO() : 
				base("AKUZ.FRVICH_HIV_DISP_CHEMO")
			{
			}

		/// <summary>
		/// Lets a subclass bind to another data name. KernelGetObject() relies on it to keep this
		/// object's DataName.
		/// </summary>
		protected FRVICH_HIV_DISP_CHEMO(string DataName) :
			base(DataName)
		{
		}

		/// <summary>
		/// Called by KernelGetObject(od, apartment, pkValue). A null pkValue means a new instance,
		/// per that method's doc.
		/// </summary>
		protected FRVICH_HIV_DISP_CHEMO(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
			{
			}

		/// <summary>
		/// Конструктор для сериализации объекта
		/// </summary>
		protected FRVICH_HIV_DISP_CHEMO(SerializationInfo info, StreamingContext context) : 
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
			// A subclass without its own override is still built as FRVICH_HIV_DISP_CHEMO.
			return new FRVICH_HIV_DISP_CHEMO(od, apartment, pkValue);
		}

		/// <summary>
		/// Создается экземпляр типа для чтения свойства класса из БД
		/// </summary>
		/// <returns>Экземпляр типа</returns>
		/// <remarks>Определен для оптимизации вызова Get-акцессоров свойств, 
		/// которые без этого переопределения типизированной функции создавали бы экземпляр через рефлексию</remarks>
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName instead of _Entity, so a subclass's data name is carried over.
			return new FRVICH_HIV_DISP_CHEMO(this.DataName);
		}

				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.FRVICH_HIV_DISP_CHEMO_ID(uniqueidentifier)
			/// 
			/// </summary>
			public GuidField FrvichHivDispChemoID
			{
				// Returns the field object itself. The cast throws if the description maps this
				// name to another field type.
				get { return (GuidField)Fields[aFrvichHivDispChemoID]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.BEGIN_DATE(datetime)
			/// Дата начала
			/// </summary>
			public DateTimeField BeginDate
			{
				get { return (DateTimeField)Fields[aBeginDate]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.END_DATE(datetime)
			/// Дата окончания
			/// </summary>
			public DateTimeField EndDate
			{
				// No check in this class keeps EndDate at or after BeginDate.
				get { return (DateTimeField)Fields[aEndDate]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.NOTE(string)
			/// 
			/// </summary>
			public StringField Note
			{
				get { return (StringField)Fields[aNote]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.CHEMO_ID_(uniqueidentifier)
			/// 
			/// </summary>
			public EHR_RUS_CTHKPE910O ChemoId
			{
				// An unset reference reads as null, since casting null does not throw. A value of
				// another type throws InvalidCastException.
				get { return (EHR_RUS_CTHKPE910O)Fields[pChemoId].Value; }
				// Nothing is validated here. A wrong object is stored and fails only on the next
				// read.
				set { Fields[pChemoId].Value = value; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.PREV_CHEMO_ID(uniqueidentifier)
			/// 
			/// </summary>
			public EHR_RUS_CTHKPE910O PrevChemoId
			{
				// Same reference type as ChemoId but a separate field. This class never copies one
				// into the other.
				get { return (EHR_RUS_CTHKPE910O)Fields[pPrevChemoId].Value; }
				set { Fields[pPrevChemoId].Value = value; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.IS_NEW_OBJ(bool)
			/// 
			/// </summary>
			public BoolField IsNewObj
			{
				// Set to true by Initialize and never cleared in this class.
				get { return (BoolField)Fields[aIsNewObj]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.PREV_BEGIN_DATE(datetime)
			/// 
			/// </summary>
			public DateTimeField PrevBeginDate
			{
				// Same type as BeginDate, held separately.
				get { return (DateTimeField)Fields[aPrevBeginDate]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEMO.FRVICH_HIV_DISP_(uniqueidentifier)
			/// 
			/// </summary>
			public FRVICH_HIV_DISP FrvichHivDisp
			{
				// The parent follow-up case of this chemoprophylaxis course.
				get { return (FRVICH_HIV_DISP)Fields[pFrvichHivDisp].Value; }
				set { Fields[pFrvichHivDisp].Value = value; }
			}
			
		
		/// <summary>
		/// Создает экземпляр класса FRVICH_HIV_DISP_CHEMO
		/// </summary>			
		/// <param name="apartment">Апартамент, в котором будет создан экземпляр</param>
		/// <returns>Созданный экземпляр класса</returns>
		public static FRVICH_HIV_DISP_CHEMO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static BaseObject factory is used. Otherwise the instance is
			// created in the given apartment.
			if (apartment == null)
			    return (FRVICH_HIV_DISP_CHEMO)BaseObject.GetInstance(_Entity, isNew);
			return (FRVICH_HIV_DISP_CHEMO)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создает экземпляр класса FRVICH_HIV_DISP_CHEMO
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для поиска в Вычислительном ядре или null  для создания нового объекта</param>
		/// <param name="apartment">Апартамент, в котором будет создан экземпляр</param>
		/// <returns>Созданный экземпляр класса</returns>
		public static FRVICH_HIV_DISP_CHEMO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) resolves here, because null cannot convert to bool. A null key
			// creates a new object.
			if (apartment == null)
			    return (FRVICH_HIV_DISP_CHEMO)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVICH_HIV_DISP_CHEMO)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Функция, вызываемая после создания объекта
		/// </summary>
		protected override void Initialize()
		{
			// Base runs first, so a default it applies cannot override the flag.
			base.Initialize();
			IsNewObj.Value = true;
		}
	}
}
