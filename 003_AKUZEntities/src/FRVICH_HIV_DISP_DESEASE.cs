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
	/// Диагноз в диспансерном наблюдении ФРВИЧ
	/// </summary>
	[Serializable]
	public class FRVICH_HIV_DISP_DESEASE : AKUZDataObject
	{
	    #region Описание StepString'овых констант
	
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.DESEASE_MKB(string)
			/// 
			/// </summary>
			public const string aDeseaseMkb = "DeseaseMkb";
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.FRVICH_HIV_DISP_DESEASE_ID(uniqueidentifier)
			/// 
			/// </summary>
			public const string aFrvichHivDispDeseaseID = "FrvichHivDispDeseaseID";
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.DESEASE_DATE(datetime)
			/// Дата выявления
			/// </summary>
			public const string aDeseaseDate = "DeseaseDate";
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.PERSON_ID(string)
			/// 
			/// </summary>
			public const string aPersonId = "PersonId";
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.IS_CURRENT(bool)
			/// Актуальный?
			/// </summary>
			public const string aIsCurrent = "IsCurrent";
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.IS_NEW_OBJ(bool)
			/// 
			/// </summary>
			public const string aIsNewObj = "IsNewObj";
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.PREV_DESEASE_DATE(datetime)
			/// 
			/// </summary>
			public const string aPrevDeseaseDate = "PrevDeseaseDate";
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.FRVICH_HIV_DISP_(uniqueidentifier)
			/// 
			/// </summary>
			public const string pFrvichHivDisp = "FrvichHivDisp";
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.PERSON_ID_AS_WORKER_(uniqueidentifier)
			/// 
			/// </summary>
			public const string pPersonIdAsWorker = "PersonIdAsWorker";
	
		/// <summary>
		/// FRVICH_HIV_DISP_DESEASE.DeseaseMkb
		/// </summary>
		public static readonly StepString siaDeseaseMkb = new StepString("DeseaseMkb");
				/// <summary>
		/// FRVICH_HIV_DISP_DESEASE.FrvichHivDispDeseaseID
		/// </summary>
		public static readonly StepString siaFrvichHivDispDeseaseID = new StepString("FrvichHivDispDeseaseID");
				/// <summary>
		/// FRVICH_HIV_DISP_DESEASE.DESEASE_DATE
		/// Дата выявления
		/// </summary>
		public static readonly StepString siaDeseaseDate = new StepString("DeseaseDate");
				/// <summary>
		/// FRVICH_HIV_DISP_DESEASE.PersonId
		/// </summary>
		public static readonly StepString siaPersonId = new StepString("PersonId");
				/// <summary>
		/// FRVICH_HIV_DISP_DESEASE.IS_CURRENT
		/// Актуальный?
		/// </summary>
		public static readonly StepString siaIsCurrent = new StepString("IsCurrent");
				/// <summary>
		/// FRVICH_HIV_DISP_DESEASE.IsNewObj
		/// </summary>
		public static readonly StepString siaIsNewObj = new StepString("IsNewObj");
				/// <summary>
		/// FRVICH_HIV_DISP_DESEASE.PrevDeseaseDate
		/// </summary>
		public static readonly StepString siaPrevDeseaseDate = new StepString("PrevDeseaseDate");
				/// <summary>
		/// FRVICH_HIV_DISP_DESEASE.FrvichHivDisp
		/// </summary>
		public static readonly StepString sipFrvichHivDisp = new StepString("FrvichHivDisp");
				/// <summary>
		/// FRVICH_HIV_DISP_DESEASE.PersonIdAsWorker
		/// </summary>
		public static readonly StepString sipPersonIdAsWorker = new StepString("PersonIdAsWorker");
		
		#endregion
		/// <summary>
		/// Readable name only. This class looks things up by _Entity.
		/// </summary>
		public const string ObjectDescription = "Диагноз в диспансерном наблюдении ФРВИЧ";
		/// <summary>
		/// Must equal the name the public constructor passes to the base. GetInstance casts the
		/// kernel's result for this name, so a different type throws InvalidCastException, while
		/// null passes the cast.
		/// </summary>
		public const string _Entity = "AKUZ.FRVICH_HIV_DISP_DESEASE";
		
		/// <summary>
		/// ctor
		/// Инициализирует описание объекта в соответствии с just_unit.xml и его свойствами в just_unit.props
		/// </summary>
		public FRVICH_HIV_DISP_DESEASE() : 
				base("AKUZ.FRVICH_HIV_DISP_DESEASE")
			{
			}

		/// <summary>
		/// Lets a subclass use another data name. KernelGetObject() depends on it to keep this
		/// object's DataName.
		/// </summary>
		protected FRVICH_HIV_DISP_DESEASE(string DataName) :
			base(DataName)
		{
		}

		/// <summary>
		/// Called by KernelGetObject(od, apartment, pkValue). A null pkValue gives a new instance,
		/// per that method's doc.
		/// </summary>
		protected FRVICH_HIV_DISP_DESEASE(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
			{
			}

		/// <summary>
		/// Конструктор для сериализации объекта
		/// </summary>
		protected FRVICH_HIV_DISP_DESEASE(SerializationInfo info, StreamingContext context) : 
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
			// A subclass without its own override is still built as FRVICH_HIV_DISP_DESEASE.
			return new FRVICH_HIV_DISP_DESEASE(od, apartment, pkValue);
		}

		/// <summary>
		/// Создается экземпляр типа для чтения свойства класса из БД
		/// </summary>
		/// <returns>Экземпляр типа</returns>
		/// <remarks>Определен для оптимизации вызова Get-акцессоров свойств, 
		/// которые без этого переопределения типизированной функции создавали бы экземпляр через рефлексию</remarks>
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName rather than _Entity, so a subclass's data name survives.
			return new FRVICH_HIV_DISP_DESEASE(this.DataName);
		}

				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.DESEASE_MKB(string)
			/// 
			/// </summary>
			public StringField DeseaseMkb
			{
				// Returns the field object. The cast throws if the description gives this name
				// another field type.
				get { return (StringField)Fields[aDeseaseMkb]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.FRVICH_HIV_DISP_DESEASE_ID(uniqueidentifier)
			/// 
			/// </summary>
			public GuidField FrvichHivDispDeseaseID
			{
				get { return (GuidField)Fields[aFrvichHivDispDeseaseID]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.DESEASE_DATE(datetime)
			/// Дата выявления
			/// </summary>
			public DateTimeField DeseaseDate
			{
				get { return (DateTimeField)Fields[aDeseaseDate]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.PERSON_ID(string)
			/// 
			/// </summary>
			public StringField PersonId
			{
				// Separate field from PersonIdAsWorker. Setting one does not change the other in
				// this class.
				get { return (StringField)Fields[aPersonId]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.IS_CURRENT(bool)
			/// Актуальный?
			/// </summary>
			public BoolField IsCurrent
			{
				// Nothing in this class limits how many diagnoses of one case are flagged as
				// current.
				get { return (BoolField)Fields[aIsCurrent]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.IS_NEW_OBJ(bool)
			/// 
			/// </summary>
			public BoolField IsNewObj
			{
				// Set to true by Initialize and never cleared here.
				get { return (BoolField)Fields[aIsNewObj]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.PREV_DESEASE_DATE(datetime)
			/// 
			/// </summary>
			public DateTimeField PrevDeseaseDate
			{
				// Same type as DeseaseDate, kept in its own field.
				get { return (DateTimeField)Fields[aPrevDeseaseDate]; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.FRVICH_HIV_DISP_(uniqueidentifier)
			/// 
			/// </summary>
			public FRVICH_HIV_DISP FrvichHivDisp
			{
				// The parent follow-up case of this diagnosis.
				get { return (FRVICH_HIV_DISP)Fields[pFrvichHivDisp].Value; }
				set { Fields[pFrvichHivDisp].Value = value; }
			}
				/// <summary>
			/// FRVICH_HIV_DISP_DESEASE.PERSON_ID_AS_WORKER_(uniqueidentifier)
			/// 
			/// </summary>
			public WORKER PersonIdAsWorker
			{
				// An unset reference reads as null, since casting null does not throw. A stored
				// object of another type throws InvalidCastException.
				get { return (WORKER)Fields[pPersonIdAsWorker].Value; }
				// No check here. A wrong object is stored and fails only when read back.
				set { Fields[pPersonIdAsWorker].Value = value; }
			}
			
		
		/// <summary>
		/// Создает экземпляр класса FRVICH_HIV_DISP_DESEASE
		/// </summary>			
		/// <param name="apartment">Апартамент, в котором будет создан экземпляр</param>
		/// <returns>Созданный экземпляр класса</returns>
		public static FRVICH_HIV_DISP_DESEASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static BaseObject factory is used. Otherwise the given
			// apartment creates the instance.
			if (apartment == null)
			    return (FRVICH_HIV_DISP_DESEASE)BaseObject.GetInstance(_Entity, isNew);
			return (FRVICH_HIV_DISP_DESEASE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создает экземпляр класса FRVICH_HIV_DISP_DESEASE
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для поиска в Вычислительном ядре или null  для создания нового объекта</param>
		/// <param name="apartment">Апартамент, в котором будет создан экземпляр</param>
		/// <returns>Созданный экземпляр класса</returns>
		public static FRVICH_HIV_DISP_DESEASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) resolves to this overload, because null cannot convert to bool.
			// Per the parameter doc, a null key creates a new object.
			if (apartment == null)
			    return (FRVICH_HIV_DISP_DESEASE)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVICH_HIV_DISP_DESEASE)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Функция, вызываемая после создания объекта
		/// </summary>
		protected override void Initialize()
		{
			// Base runs first, so no default it sets can override the flag set next.
			base.Initialize();
			IsNewObj.Value = true;
		}
	}
}
