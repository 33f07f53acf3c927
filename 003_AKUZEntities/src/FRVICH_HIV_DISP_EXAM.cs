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
	/// Лабораторное обследование в диспансерном наблюдении ФРВИЧ
	/// </summary>
	[Serializable]
	public class FRVICH_HIV_DISP_EXAM : AKUZDataObject
	{
	    #region Описание StepString'овых констант
	
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.FRVICH_RESEARCH_RESULT_QUANS(child)
			/// Дочерние объекты, Результаты количественных исследований
			/// </summary>
			public const string cFrvichResearchResultQuans = "FrvichResearchResultQuans";
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.FRVICH_HIV_DISP_EXAM_ID(uniqueidentifier)
			/// 
			/// </summary>
			public const string aFrvichHivDispExamID = "FrvichHivDispExamID";
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.EXAM_DATE(datetime)
			/// Дата исследования
			/// </summary>
			public const string aExamDate = "ExamDate";
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.SAMPLE_DATE(datetime)
			/// Дата взятия образца
			/// </summary>
			public const string aSampleDate = "SampleDate";
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.TEST_SYSTEM_NAME(string)
			/// Наименование тест-системы
			/// </summary>
			public const string aTestSystemName = "TestSystemName";
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.TESTSY_SYSTEM_SERIAL(string)
			/// Серия тест-системы
			/// </summary>
			public const string aTestsySystemSerial = "TestsySystemSerial";
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.EXAM_TYPE_ID_(uniqueidentifier)
			/// 
			/// </summary>
			public const string pExamTypeId = "ExamTypeId";
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.SAMPLE_ID_(uniqueidentifier)
			/// 
			/// </summary>
			public const string pSampleId = "SampleId";
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.MO_ID_(uniqueidentifier)
			/// 
			/// </summary>
			public const string pMoId = "MoId";
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.IS_NEW_OBJ(bool)
			/// 
			/// </summary>
			public const string aIsNewObj = "IsNewObj";
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.PREV_EXAM_DATE(datetime)
			/// 
			/// </summary>
			public const string aPrevExamDate = "PrevExamDate";
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.FRVICH_HIV_DISP_(uniqueidentifier)
			/// 
			/// </summary>
			public const string pFrvichHivDisp = "FrvichHivDisp";
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.PREV_EXAM_TYPE_ID(uniqueidentifier)
			/// 
			/// </summary>
			public const string pPrevExamTypeId = "PrevExamTypeId";
	
		/// <summary>
		/// FRVICH_HIV_DISP_EXAM.FrvichHivDispExamID
		/// </summary>
		public static readonly StepString siaFrvichHivDispExamID = new StepString("FrvichHivDispExamID");
				/// <summary>
		/// FRVICH_HIV_DISP_EXAM.EXAM_DATE
		/// Дата исследования
		/// </summary>
		public static readonly StepString siaExamDate = new StepString("ExamDate");
				/// <summary>
		/// FRVICH_HIV_DISP_EXAM.SAMPLE_DATE
		/// Дата взятия образца
		/// </summary>
		public static readonly StepString siaSampleDate = new StepString("SampleDate");
				/// <summary>
		/// FRVICH_HIV_DISP_EXAM.TEST_SYSTEM_NAME
		/// Наименование тест-системы
		/// </summary>
		public static readonly StepString siaTestSystemName = new StepString("TestSystemName");
				/// <summary>
		/// FRVICH_HIV_DISP_EXAM.TESTSY_SYSTEM_SERIAL
		/// Серия тест-системы
		/// </summary>
		public static readonly StepString siaTestsySystemSerial = new StepString("TestsySystemSerial");
				/// <summary>
		/// FRVICH_HIV_DISP_EXAM.ExamTypeId
		/// </summary>
		public static readonly StepString sipExamTypeId = new StepString("ExamTypeId");
				/// <summary>
		/// FRVICH_HIV_DISP_EXAM.SampleId
		/// </summary>
		public static readonly StepString sipSampleId = new StepString("SampleId");
				/// <summary>
		/// FRVICH_HIV_DISP_EXAM.MoId
		/// </summary>
		public static readonly StepString sipMoId = new StepString("MoId");
				/// <summary>
		/// FRVICH_HIV_DISP_EXAM.IsNewObj
		/// </summary>
		public static readonly StepString siaIsNewObj = new StepString("IsNewObj");
				/// <summary>
		/// FRVICH_HIV_DISP_EXAM.PrevExamDate
		/// </summary>
		public static readonly StepString siaPrevExamDate = new StepString("PrevExamDate");
				/// <summary>
		/// FRVICH_HIV_DISP_EXAM.FrvichHivDisp
		/// </summary>
		public static readonly StepString sipFrvichHivDisp = new StepString("FrvichHivDisp");
				/// <summary>
		/// FRVICH_HIV_DISP_EXAM.PrevExamTypeId
		/// </summary>
		public static readonly StepString sipPrevExamTypeId = new StepString("PrevExamTypeId");
				/// <summary>
		/// FRVICH_HIV_DISP_EXAM.FrvichResearchResultQuans
		/// </summary>
		public static readonly StepString sicFrvichResearchResultQuans = new StepString("FrvichResearchResultQuans");

		#endregion
		/// <summary>
		/// Readable name of the entity. Lookups in this class go by _Entity, not by this text.
		/// </summary>
		public const string ObjectDescription = "Лабораторное обследование в диспансерном наблюдении ФРВИЧ";
		/// <summary>
		/// Must equal the name the public constructor passes to the base. GetInstance casts
		/// whatever the kernel returns for this name, so an object of another type throws
		/// InvalidCastException, while a null result passes the cast as null.
		/// </summary>
		public const string _Entity = "AKUZ.FRVICH_HIV_DISP_EXAM";
		
		/// <summary>
		/// ctor
		/// Инициализирует описание объекта в соответствии с just_unit.xml и его свойствами в just_unit.props
		/// </summary>
		public FRVICH_HIV_DISP_EXAM() : 
				base("AKUZ.FRVICH_HIV_DISP_EXAM")
			{
			}

		/// <summary>
		/// Lets a subclass bind the same fields to another data name. KernelGetObject() uses it to
		/// keep this object's DataName.
		/// </summary>
		protected FRVICH_HIV_DISP_EXAM(string DataName) :
			base(DataName)
		{
		}

		/// <summary>
		/// Called by KernelGetObject(od, apartment, pkValue). Per that method's doc, a null pkValue
		/// yields a new instance rather than an existing one.
		/// </summary>
		protected FRVICH_HIV_DISP_EXAM(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
			{
			}

		/// <summary>
		/// Конструктор для сериализации объекта
		/// </summary>
		protected FRVICH_HIV_DISP_EXAM(SerializationInfo info, StreamingContext context) : 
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
			// A subclass that does not override this again is still built as FRVICH_HIV_DISP_EXAM.
			return new FRVICH_HIV_DISP_EXAM(od, apartment, pkValue);
		}

		/// <summary>
		/// Создается экземпляр типа для чтения свойства класса из БД
		/// </summary>
		/// <returns>Экземпляр типа</returns>
		/// <remarks>Определен для оптимизации вызова Get-акцессоров свойств, 
		/// которые без этого переопределения типизированной функции создавали бы экземпляр через рефлексию</remarks>
		protected override BaseObject KernelGetObject()
		{
			// Uses this.DataName rather than _Entity, so an instance created under a subclass's
			// data name keeps it.
			return new FRVICH_HIV_DISP_EXAM(this.DataName);
		}

				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.FRVICH_RESEARCH_RESULT_QUANS(child)
			/// Дочерние объекты, Результаты количественных исследований
			/// </summary>
			public ChildList FrvichResearchResultQuans
			{
				// Returns the list object itself, so adding or removing results changes this
				// exam's children directly. There is no setter to replace the list.
				get { return (ChildList)Fields[cFrvichResearchResultQuans]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.FRVICH_HIV_DISP_EXAM_ID(uniqueidentifier)
			/// 
			/// </summary>
			public GuidField FrvichHivDispExamID
			{
				// Returns the field object, not its value. The cast throws if the description maps
				// this name to another field type.
				get { return (GuidField)Fields[aFrvichHivDispExamID]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.EXAM_DATE(datetime)
			/// Дата исследования
			/// </summary>
			public DateTimeField ExamDate
			{
				get { return (DateTimeField)Fields[aExamDate]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.SAMPLE_DATE(datetime)
			/// Дата взятия образца
			/// </summary>
			public DateTimeField SampleDate
			{
				// No check in this class keeps SampleDate on or before ExamDate.
				get { return (DateTimeField)Fields[aSampleDate]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.TEST_SYSTEM_NAME(string)
			/// Наименование тест-системы
			/// </summary>
			public StringField TestSystemName
			{
				get { return (StringField)Fields[aTestSystemName]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.TESTSY_SYSTEM_SERIAL(string)
			/// Серия тест-системы
			/// </summary>
			public StringField TestsySystemSerial
			{
				// Free text like TestSystemName. No link between the two is checked here.
				get { return (StringField)Fields[aTestsySystemSerial]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.IS_NEW_OBJ(bool)
			/// 
			/// </summary>
			public BoolField IsNewObj
			{
				// Initialize sets this to true, and nothing in this class clears it.
				get { return (BoolField)Fields[aIsNewObj]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.PREV_EXAM_DATE(datetime)
			/// 
			/// </summary>
			public DateTimeField PrevExamDate
			{
				// Same type as ExamDate, held separately and never copied from it here.
				get { return (DateTimeField)Fields[aPrevExamDate]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.EXAM_TYPE_ID_(uniqueidentifier)
			/// 
			/// </summary>
			public EHR_RUS_NSL675 ExamTypeId
			{
				// An unset reference reads as null, because casting null does not throw. A stored
				// object of another type throws InvalidCastException.
				get { return (EHR_RUS_NSL675)Fields[pExamTypeId].Value; }
				// This setter validates nothing itself. A mismatched object is stored and fails
				// only on the next read.
				set { Fields[pExamTypeId].Value = value; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.SAMPLE_ID_(uniqueidentifier)
			/// 
			/// </summary>
			public EHR_RUS_NSH117 SampleId
			{
				get { return (EHR_RUS_NSH117)Fields[pSampleId].Value; }
				set { Fields[pSampleId].Value = value; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.MO_ID_(uniqueidentifier)
			/// 
			/// </summary>
			public EHR_RUS_MDR308 MoId
			{
				get { return (EHR_RUS_MDR308)Fields[pMoId].Value; }
				set { Fields[pMoId].Value = value; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.FRVICH_HIV_DISP_(uniqueidentifier)
			/// 
			/// </summary>
			public FRVICH_HIV_DISP FrvichHivDisp
			{
				// The parent follow-up case this laboratory examination belongs to.
				get { return (FRVICH_HIV_DISP)Fields[pFrvichHivDisp].Value; }
				set { Fields[pFrvichHivDisp].Value = value; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_EXAM.PREV_EXAM_TYPE_ID(uniqueidentifier)
			/// 
			/// </summary>
			public EHR_RUS_NSL675 PrevExamTypeId
			{
				// Same reference type as ExamTypeId but its own field, so setting one leaves the
				// other unchanged.
				get { return (EHR_RUS_NSL675)Fields[pPrevExamTypeId].Value; }
				set { Fields[pPrevExamTypeId].Value = value; }
			}
			
		
		/// <summary>
		/// Создает экземпляр класса FRVICH_HIV_DISP_EXAM
		/// </summary>			
		/// <param name="apartment">Апартамент, в котором будет создан экземпляр</param>
		/// <returns>Созданный экземпляр класса</returns>
		public static FRVICH_HIV_DISP_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static BaseObject factory creates the instance. Otherwise it
			// is created in the given apartment.
			if (apartment == null)
			    return (FRVICH_HIV_DISP_EXAM)BaseObject.GetInstance(_Entity, isNew);
			return (FRVICH_HIV_DISP_EXAM)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создает экземпляр класса FRVICH_HIV_DISP_EXAM
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для поиска в Вычислительном ядре или null  для создания нового объекта</param>
		/// <param name="apartment">Апартамент, в котором будет создан экземпляр</param>
		/// <returns>Созданный экземпляр класса</returns>
		public static FRVICH_HIV_DISP_EXAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) also resolves here, since null cannot convert to bool. A null key
			// creates a new object, per the parameter doc.
			if (apartment == null)
			    return (FRVICH_HIV_DISP_EXAM)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVICH_HIV_DISP_EXAM)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Функция, вызываемая после создания объекта
		/// </summary>
		protected override void Initialize()
		{
			// Base initialisation runs first, so a default it applies to fields cannot override
			// the flag set next.
			base.Initialize();
			IsNewObj.Value = true;
		}
	}
}
