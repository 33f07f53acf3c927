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
	/// Обследование в диспансерном наблюдении ФРВИЧ
	/// </summary>
	[Serializable]
	public class FRVICH_HIV_DISP_CHEKUP : AKUZDataObject
	{
	    #region Описание StepString'овых констант
	
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.FRVICH_HIV_DISP_CHEKUP_ID(uniqueidentifier)
			/// 
			/// </summary>
			public const string aFrvichHivDispChekupID = "FrvichHivDispChekupID";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.CHECKUP_DATE(datetime)
			/// Дата обследования
			/// </summary>
			public const string aCheckupDate = "CheckupDate";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.DESEASE(string)
			/// 
			/// </summary>
			public const string aDesease = "Desease";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.СHECKUP_ID_(uniqueidentifier)
			/// 
			/// </summary>
			public const string pCheckupId = "CheckupId";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.PREV_CHECKUP_ID(uniqueidentifier)
			/// 
			/// </summary>
			public const string pPrevCheckupId = "PrevCheckupId";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.DESEASE_AS_MKB308_(string)
			/// 
			/// </summary>
			public const string pDeseaseAsMkb308 = "DeseaseAsMkb308";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.RESULT(int)
			/// 
			/// </summary>
			public const string chResult = "Result";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.IS_NEW_OBJ(bool)
			/// 
			/// </summary>
			public const string aIsNewObj = "IsNewObj";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.PREV_CHECKUP_DATE(datetime)
			/// 
			/// </summary>
			public const string aPrevCheckupDate = "PrevCheckupDate";
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.FRVICH_HIV_DISP_(uniqueidentifier)
			/// 
			/// </summary>
			public const string pFrvichHivDisp = "FrvichHivDisp";
	
		/// <summary>
		/// FRVICH_HIV_DISP_CHEKUP.FrvichHivDispChekupID
		/// </summary>
		public static readonly StepString siaFrvichHivDispChekupID = new StepString("FrvichHivDispChekupID");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEKUP.CHECKUP_DATE
		/// Дата обследования
		/// </summary>
		public static readonly StepString siaCheckupDate = new StepString("CheckupDate");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEKUP.DESEASE
		/// </summary>
		public static readonly StepString siaDesease = new StepString("Desease");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEKUP.CheckupId
		/// </summary>
		public static readonly StepString sipCheckupId = new StepString("CheckupId");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEKUP.PrevCheckupId
		/// </summary>
		public static readonly StepString sipPrevCheckupId = new StepString("PrevCheckupId");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEKUP.DeseaseAsMkb308
		/// </summary>
		public static readonly StepString sipDeseaseAsMkb308 = new StepString("DeseaseAsMkb308");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEKUP.Result
		/// </summary>
		public static readonly StepString sichResult = new StepString("Result");
					/// <summary>
            /// Имена полей некоторых (наиболее типовых) значений Result
            /// </summary>
            public static class _Result
			{
				/// <summary>
				/// Only some values are named here, so code that branches on Result needs a default
				/// case.
				/// </summary>
				public const int _1 = 1;
				public const int _2 = 2;
			}
				/// <summary>
		/// FRVICH_HIV_DISP_CHEKUP.IsNewObj
		/// </summary>
		public static readonly StepString siaIsNewObj = new StepString("IsNewObj");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEKUP.PrevCheckupDate
		/// </summary>
		public static readonly StepString siaPrevCheckupDate = new StepString("PrevCheckupDate");
				/// <summary>
		/// FRVICH_HIV_DISP_CHEKUP.FrvichHivDisp
		/// </summary>
		public static readonly StepString sipFrvichHivDisp = new StepString("FrvichHivDisp");
		
		#endregion
		/// <summary>
		/// Readable name of the entity. Lookups in this class go by _Entity, not by this text.
		/// </summary>
		public const string ObjectDescription = "Обследование в диспансерном наблюдении ФРВИЧ";
		/// <summary>
		/// Must equal the name the public constructor passes to the base. GetInstance casts
		/// whatever the kernel returns for this name, so an object of another type fails with
		/// InvalidCastException, while a null result passes the cast as null.
		/// </summary>
		public const string _Entity = "AKUZ.FRVICH_HIV_DISP_CHEKUP";
		
		/// <summary>
		/// ctor
		/// Инициализирует описание объекта в соответствии с just_unit.xml и его свойствами в just_unit.props
		/// </summary>
		public FRVICH_HIV_DISP_CHEKUP() : 
				base("AKUZ.FRVICH_HIV_DISP_CHEKUP")
			{
			}

		/// <summary>
		/// Lets a subclass bind the same fields to another data name. KernelGetObject() uses it to
		/// rebuild an instance under this object's DataName.
		/// </summary>
		protected FRVICH_HIV_DISP_CHEKUP(string DataName) :
			base(DataName)
		{
		}

		/// <summary>
		/// Called by KernelGetObject(od, apartment, pkValue). Per that method's doc, a null pkValue
		/// yields a new instance rather than an existing one.
		/// </summary>
		protected FRVICH_HIV_DISP_CHEKUP(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
			{
			}

		/// <summary>
		/// Конструктор для сериализации объекта
		/// </summary>
		protected FRVICH_HIV_DISP_CHEKUP(SerializationInfo info, StreamingContext context) : 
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
			// A subclass that does not override this again is still built as
			// FRVICH_HIV_DISP_CHEKUP.
			return new FRVICH_HIV_DISP_CHEKUP(od, apartment, pkValue);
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
			// data name keeps that name.
			return new FRVICH_HIV_DISP_CHEKUP(this.DataName);
		}

				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.FRVICH_HIV_DISP_CHEKUP_ID(uniqueidentifier)
			/// 
			/// </summary>
			public GuidField FrvichHivDispChekupID
			{
				// Returns the field object, not its value, so callers read and write through
				// Value. The cast throws if the description gives this name another field type.
				get { return (GuidField)Fields[aFrvichHivDispChekupID]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.CHECKUP_DATE(datetime)
			/// Дата обследования
			/// </summary>
			public DateTimeField CheckupDate
			{
				get { return (DateTimeField)Fields[aCheckupDate]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.DESEASE(string)
			/// 
			/// </summary>
			public StringField Desease
			{
				get { return (StringField)Fields[aDesease]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.IS_NEW_OBJ(bool)
			/// 
			/// </summary>
			public BoolField IsNewObj
			{
				// Initialize sets this to true, and nothing in this class clears it.
				get { return (BoolField)Fields[aIsNewObj]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.PREV_CHECKUP_DATE(datetime)
			/// 
			/// </summary>
			public DateTimeField PrevCheckupDate
			{
				// Same type as CheckupDate. This class never copies one into the other.
				get { return (DateTimeField)Fields[aPrevCheckupDate]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.RESULT(int)
			/// 
			/// </summary>
			public ChoiceField Result
			{
				// The value is stored as int. Compare it with the constants in _Result rather than
				// with bare numbers.
				get { return (ChoiceField)Fields[chResult]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.СHECKUP_ID_(uniqueidentifier)
			/// 
			/// </summary>
			public EHR_RUS_TU3A16QEIB CheckupId
			{
				// An unset reference reads as null, because casting null does not throw. A stored
				// object of another type throws InvalidCastException here.
				get { return (EHR_RUS_TU3A16QEIB)Fields[pCheckupId].Value; }
				// This setter checks nothing itself. Whatever the field accepts is stored and is
				// cast only on the next read.
				set { Fields[pCheckupId].Value = value; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.DESEASE_AS_MKB308_(string)
			/// 
			/// </summary>
			public EHR_RUS_MKB308 DeseaseAsMkb308
			{
				get { return (EHR_RUS_MKB308)Fields[pDeseaseAsMkb308].Value; }
				set { Fields[pDeseaseAsMkb308].Value = value; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.PREV_CHECKUP_ID(uniqueidentifier)
			/// 
			/// </summary>
			public EHR_RUS_TU3A16QEIB PrevCheckupId
			{
				// Same reference type as CheckupId, but held in its own field, so setting one
				// leaves the other unchanged.
				get { return (EHR_RUS_TU3A16QEIB)Fields[pPrevCheckupId].Value; }
				set { Fields[pPrevCheckupId].Value = value; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_CHEKUP.FRVICH_HIV_DISP_(uniqueidentifier)
			/// 
			/// </summary>
			public FRVICH_HIV_DISP FrvichHivDisp
			{
				// The parent follow-up case that this check-up links to.
				get { return (FRVICH_HIV_DISP)Fields[pFrvichHivDisp].Value; }
				set { Fields[pFrvichHivDisp].Value = value; }
			}
			
		
		/// <summary>
		/// Создает экземпляр класса FRVICH_HIV_DISP_CHEKUP
		/// </summary>			
		/// <param name="apartment">Апартамент, в котором будет создан экземпляр</param>
		/// <returns>Созданный экземпляр класса</returns>
		public static FRVICH_HIV_DISP_CHEKUP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static BaseObject factory creates the instance. Otherwise it
			// is created in the given apartment.
			if (apartment == null)
			    return (FRVICH_HIV_DISP_CHEKUP)BaseObject.GetInstance(_Entity, isNew);
			return (FRVICH_HIV_DISP_CHEKUP)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создает экземпляр класса FRVICH_HIV_DISP_CHEKUP
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для поиска в Вычислительном ядре или null  для создания нового объекта</param>
		/// <param name="apartment">Апартамент, в котором будет создан экземпляр</param>
		/// <returns>Созданный экземпляр класса</returns>
		public static FRVICH_HIV_DISP_CHEKUP GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) also resolves here, since null cannot convert to bool. Per the
			// parameter doc, a null key creates a new object.
			if (apartment == null)
			    return (FRVICH_HIV_DISP_CHEKUP)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVICH_HIV_DISP_CHEKUP)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Функция, вызываемая после создания объекта
		/// </summary>
		protected override void Initialize()
		{
			// Base initialisation runs first, so no default it applies can override the flag set
			// next.
			base.Initialize();
			IsNewObj.Value = true;
		}
	}
}
