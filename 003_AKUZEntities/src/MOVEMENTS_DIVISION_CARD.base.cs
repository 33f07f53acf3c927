/*
 * Holds a patient's stay in one hospital division: its dates, bed, ward, source and target
 * divisions, movement codes and linked records, all kept in the inherited Fields collection and
 * reached through typed properties keyed by the name constants. CalculateAttribute fills three
 * derived fields on demand: newborn-care records, and the first and last matching medical
 * examinations. GetRequiredAttributes names the fields that InternalValidate reads, so they are
 * loaded before its checks run. Initialize sets three flags to false on new objects, and Load
 * marks two of those flags as read. GetStyle and DefineCommands adjust row colour and the
 * available commands for particular contexts.
 */
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Entities;
using EHR.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Движение пациента в отделении
	/// </summary>
	public partial class MOVEMENTS_DIVISION_CARD : MEDICAL_EPISODE
	{
		#region Константы
		/// <summary>
		/// The new modifier hides the base class's same-named constants, so code that refers to
		/// this type gets this entity's name and description.
		/// </summary>
		public new const string ObjectDescription = "Движение в отделении";
		public new const string _Entity = "AKUZ.MOVEMENTS_DIVISION_CARD";
		/// <summary>
		/// The prefix follows the field kind in the properties below: a for scalar fields, ch for
		/// choice fields, p and l for object references, c for child lists; each value is the key
		/// into Fields.
		/// </summary>
		public const string aChamber = "Chamber";
		public const string aRealDateIn = "RealDateIn";
		public const string aRealDateOut = "RealDateOut";
		public const string aPlannedOutDate = "PlannedOutDate";
		public const string aNeedAutoCreateResult = "NeedAutoCreateResult";
		public const string aInArchive = "InArchive";
		public const string aNeedMergeCards = "NeedMergeCards";
		public const string aCancelledDestinations = "CancelledDestinations";
		public const string chMovementTypeIn = "MovementTypeIn";
		public const string chMovementTypeOut = "MovementTypeOut";
		public const string pMovement = "Movement";
		public const string pStructureBed = "StructureBed";
		public const string pDivision = "Division";
		public const string pDivisionTo = "DivisionTo";
		public const string pDivisionFrom = "DivisionFrom";
		public const string pStructureBedTo = "StructureBedTo";
		/// <summary>
		/// BeingBedInfo, BedInProfile, NewbornCares and the two examination keys have no typed
		/// property here; NewbornCares and the examinations are filled by CalculateAttribute.
		/// </summary>
		public const string pSicnessModeEHR = "SicnessModeEHR";
		public const string pDivisionChamber = "DivisionChamber";
		public const string pBeingBedInfo = "BeingBedInfo";
		public const string pBedInProfile = "BedInProfile";
		public const string lOutTransferCheckList = "OutTransferCheckList";
		public const string lInTransferCheckList = "InTransferCheckList";
		public const string cMovementsDivisionReanimationCards = "MovementsDivisionReanimationCards";
		public const string cCardEpicrisiss = "CardEpicrisiss";
		public const string cBeingBedInfos = "BeingBedInfos";
		public const string cNewbornCares = "NewbornCares";
		public const string pFirstMedicalExamination = "FirstMedicalExamination";
		public const string pLastMedicalExamination = "LastMedicalExamination";
		#endregion // Константы

		#region Свойства: Public

		#region MovementTypeIn
		/// <summary>
		/// Вид входного типа
		/// </summary>
public static class _MovementTypeIn
{
		/// <summary>
		/// These codes are values of the MovementTypeIn choice field; none of the shown incoming
		/// codes repeats an outgoing code.
		/// </summary>
		public const int _0  = 0;        // Поступила из приемного покоя стационара 
		public const int _2  = 2;        // Переведена из другого стационара 
		public const int _9  = 9;        // Прочие 
		public const int _10 = 10;        // Переведена в отделение реанимации из других отделений этого же стационара 
		public const int _13 = 13;        // Переведена из данного отделения реанимации из других отделений этого же стационара 
		public const int _14 = 14;        // Переведена из данного отделения реанимации из отделения реанимации другого профиля 
} // MovementTypeIn
		/// <summary>
		/// Вид выходного типа
		/// </summary>
public static class _MovementTypeOut
{
		/// <summary>
		/// These codes are values of the MovementTypeOut choice field; InternalValidate requires
		/// DivisionTo for _1 and _99.
		/// </summary>
		public const int _1  = 1;        // Переведена в другой стационар 
		public const int _3  = 3;        // Выписана 
		public const int _6  = 6;        // Доставлен в морг из данного отделения 
		public const int _7  = 7;        // Доставлен в морг в не в данного отделения 
		public const int _8  = 8;        // Переведена в другое отделение реанимации этого же стационара 
		public const int _11 = 11;        // Переведена в другое отделение этого же стационара 
		public const int _12 = 12;        // В дневной стационар всех типов 
		public const int _15 = 15;        // Переведена в данное отделение реанимации из отделения реанимации другого профиля 
		public const int _99 = 99;        // Осталась в данном стационаре 
} // MovementTypeOut
		#endregion // MovementTypeOut
		#endregion // Свойства: Public

		#region Конструкторы
		
		/// <summary>
		///  Конструктор по умолчанию
		/// </summary>
		public MOVEMENTS_DIVISION_CARD() : base(_Entity) { }
		
		/// <summary>
		///  Конструктор по имени источника данных для нового объекта
		/// </summary>
		/// <param name="DataName">Имя источника данных</param>
		protected MOVEMENTS_DIVISION_CARD(string DataName) : base(DataName) { } 

		/// <summary>
		///  Конструктор по описанию объекта, префиксу и значению первичного ключаа
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Префикс</param>
		/// <param name="pkValue">Значение простого первичного ключа</param>
		protected MOVEMENTS_DIVISION_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { } 
		/// <summary>
		/// This is the deserialization constructor that the [Serializable] attribute on the other
		/// part of this class relies on; it passes the data straight to the base.
		/// </summary>
		protected MOVEMENTS_DIVISION_CARD (SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion // Конструкторы
		
		#region Методы: Base
		/// <summary>
		/// This factory hook makes the framework build a MOVEMENTS_DIVISION_CARD rather than a base
		/// episode when it materialises an object by key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MOVEMENTS_DIVISION_CARD(od, apartment, pkValue);
		}

		/// <summary>
		/// This builds a new blank object of this type on the same data source name as this one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MOVEMENTS_DIVISION_CARD(this.DataName);
		}

		#region Методы GetProperty/SetProperty
		#region Методы get
		#region StringField Chamber
		/// <summary>
		/// Scalar properties like this one return the field object itself, so callers read Value
		/// and IsNull on it; the cast throws if Fields holds another field kind under this key.
		/// </summary>
		public StringField Chamber
		{
			get { return (StringField)Fields[aChamber]; }
		}
		#endregion // Chamber

		#region DateTimeField RealDateIn
		public DateTimeField RealDateIn
		{
			get { return (DateTimeField)Fields[aRealDateIn]; }
		}
		#endregion // RealDateIn

		#region DateTimeField RealDateOut
		public DateTimeField RealDateOut
		{
			get { return (DateTimeField)Fields[aRealDateOut]; }
		}
		#endregion // RealDateOut

		#region DateTimeField PlannedOutDate
		public DateTimeField PlannedOutDate
		{
			get { return (DateTimeField)Fields[aPlannedOutDate]; }
		}
		#endregion // PlannedOutDate

		#region BoolField NeedAutoCreateResult
		public BoolField NeedAutoCreateResult
		{
			get { return (BoolField)Fields[aNeedAutoCreateResult]; }
		}
		#endregion // NeedAutoCreateResult

		#region BoolField InArchive
		public BoolField InArchive
		{
			get { return (BoolField)Fields[aInArchive]; }
		}
		#endregion // InArchive

		#region BoolField NeedMergeCards
		public BoolField NeedMergeCards
		{
			get { return (BoolField)Fields[aNeedMergeCards]; }
		}
		#endregion // NeedMergeCards

		#region StringField CancelledDestinations
		public StringField CancelledDestinations
		{
			get { return (StringField)Fields[aCancelledDestinations]; }
		}
		#endregion // CancelledDestinations

		#region ChoiceField MovementTypeIn
		public ChoiceField MovementTypeIn
		{
			get { return (ChoiceField)Fields[chMovementTypeIn]; }
		}
		#endregion // MovementTypeIn

		#region ChoiceField MovementTypeOut
		public ChoiceField MovementTypeOut
		{
			get { return (ChoiceField)Fields[chMovementTypeOut]; }
		}
		#endregion // MovementTypeOut

		#region MOVEMENT Movement
		/// <summary>
		/// Медкарта пациента, на основании которой возникло данное движение
		/// </summary>
		public MOVEMENT Movement
		{
			// Reference properties unwrap Fields[key].Value and cast it, and the setter writes
			// Value back; an unset reference reads as null, which InternalValidate relies on for
			// DivisionTo and DivisionFrom.
			get { return (MOVEMENT)Fields[pMovement].Value; }
			set { Fields[pMovement].Value = value; }
		}
		#endregion // Movement

		#region STRUCTURE_BED StructureBed
		/// <summary>
		/// Койка
		/// </summary>
		public STRUCTURE_BED StructureBed
		{
			get { return (STRUCTURE_BED)Fields[pStructureBed].Value; }
			set { Fields[pStructureBed].Value = value; }
		}
		#endregion // StructureBed

		#region DIVISION Division
		/// <summary>
		/// Отделение
		/// </summary>
		public DIVISION Division
		{
			get { return (DIVISION)Fields[pDivision].Value; }
			set { Fields[pDivision].Value = value; }
		}
		#endregion // Division

		#region DIVISION DivisionTo
		/// <summary>
		/// Отделение, в которое выписан пациент
		/// </summary>
		public DIVISION DivisionTo
		{
			get { return (DIVISION)Fields[pDivisionTo].Value; }
			set { Fields[pDivisionTo].Value = value; }
		}
		#endregion // DivisionTo

		#region DIVISION DivisionFrom
		/// <summary>
		/// Отделение из которого пришел пациент
		/// </summary>
		public DIVISION DivisionFrom
		{
			get { return (DIVISION)Fields[pDivisionFrom].Value; }
			set { Fields[pDivisionFrom].Value = value; }
		}
		#endregion // DivisionFrom

		#region STRUCTURE_BED StructureBedTo
		/// <summary>
		/// Палата и койка куда переведен
		/// </summary>
		public STRUCTURE_BED StructureBedTo
		{
			get { return (STRUCTURE_BED)Fields[pStructureBedTo].Value; }
			set { Fields[pStructureBedTo].Value = value; }
		}
		#endregion // StructureBedTo

		#region EHR_RUS_PRK237 SicnessModeEHR
		/// <summary>
		/// Режим нетрудоспособности по справочнику 237 ЕГИСЗ 
		/// </summary>
		public EHR_RUS_PRK237 SicnessModeEHR
		{
			get { return (EHR_RUS_PRK237)Fields[pSicnessModeEHR].Value; }
			set { Fields[pSicnessModeEHR].Value = value; }
		}
		#endregion // SicnessModeEHR

		#region DIVISION_CHAMBER DivisionChamber
		/// <summary>
		/// Палата
		/// </summary>
		public DIVISION_CHAMBER DivisionChamber
		{
			get { return (DIVISION_CHAMBER)Fields[pDivisionChamber].Value; }
			set { Fields[pDivisionChamber].Value = value; }
		}
		#endregion // DivisionChamber

		#region ChildList MovementsDivisionReanimationCards
		/// <summary>
		/// Состояния пациента в отделениия реанимации
		/// </summary>
		public ChildList MovementsDivisionReanimationCards
		{
			// This returns the child-list field itself, not a copy of its items.
			get { return (ChildList)Fields[cMovementsDivisionReanimationCards]; }
		}
		#endregion // MovementsDivisionReanimationCards

		#region ChildList CardEpicrisiss
		/// <summary>
		/// Эпикризы
		/// </summary>
		public ChildList CardEpicrisiss
		{
			get { return (ChildList)Fields[cCardEpicrisiss]; }
		}
		#endregion // CardEpicrisiss

		#region ChildList BeingBedInfos
		public ChildList BeingBedInfos
		{
			get { return (ChildList)Fields[cBeingBedInfos]; }
		}
		#endregion // BeingBedInfos

		#region TRANSFER_CHECK_LIST OutTransferCheckList
		/// <summary>
		/// Печатная форма при переводе в другое отделение
		/// </summary>
		public TRANSFER_CHECK_LIST OutTransferCheckList
		{
			// This is a single linked object despite the l prefix, so it uses Value like the other
			// reference properties.
			get { return (TRANSFER_CHECK_LIST)Fields[lOutTransferCheckList].Value; }
			set { Fields[lOutTransferCheckList].Value = value; }
		}
		#endregion // OutTransferCheckList

		#region TRANSFER_CHECK_LIST InTransferCheckList
		/// <summary>
		/// Печатная форма при приеме из другого отделения
		/// </summary>
		public TRANSFER_CHECK_LIST InTransferCheckList
		{
			get { return (TRANSFER_CHECK_LIST)Fields[lInTransferCheckList].Value; }
			set { Fields[lInTransferCheckList].Value = value; }
		}
		#endregion // InTransferCheckList
		#endregion // Методы get
		#endregion // Методы GetProperty/SetProperty

		#region Вторичные элементы сущности
		#region Экземпляр
		/// <summary>
		/// With no apartment, the static BaseObject factory is used; otherwise the given apartment
		/// creates the object. Either way the result is cast to this type.
		/// </summary>
		public static MOVEMENTS_DIVISION_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MOVEMENTS_DIVISION_CARD)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (MOVEMENTS_DIVISION_CARD)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// This overload loads by primary key and uses the same apartment rule as the overload
		/// above.
		/// </summary>
		public static MOVEMENTS_DIVISION_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MOVEMENTS_DIVISION_CARD)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (MOVEMENTS_DIVISION_CARD)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
		#endregion // Вторичные элементы сущности

		#region CalculateAttribute
		/// <summary>
		/// This is called per derived field; names not handled here fall through to the base
		/// calculation.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			string name = of.Description.Name;
			switch (name)
			{
				case cNewbornCares:
					// It collects NEWBORN_CARE hospital records of this division posted within the
					// stay. For example, with DateIn on day 1 and DateOut on day 5, a record
					// posted on day 3 is added and one posted on day 6 is not; with no DateOut,
					// the day-6 record is added too. With no DateIn, nothing is added.
					ChildList childs = (ChildList)of;
					if (!DateIn.IsNull)
					{
						foreach (HOSPITAL_RECORD record in Movement.HospitalRecords)
						{
							if (record is NEWBORN_CARE && record.Division.EqualsTo(Division) && record.PostingDate.Value >= DateIn.Value)
							{
								if (DateOut.IsNull || DateOut.Value >= record.PostingDate.Value)
								{
									childs.Add(record);
								}
							}
						}
					}
					break;
				case pFirstMedicalExamination:
					bool isOk = false;
					// This reorders the movement's own AmbulanceRecords collection by record date,
					// so anything iterating it afterwards sees that order.
					Movement.AmbulanceRecords.Sort(new LexemList { new Path(MEDICAL_RECORD.siaRecordDate) });
					// The scan stops at the first MEDICAL_EXAMINATION whose Post equals the Post
					// of any entry in PostTreats; isOk is reset per record so only a match found
					// in this iteration ends the loop.
					foreach (AMBULANCE_RECORD record in Movement.AmbulanceRecords)
					{
						isOk = false;
						var me = record as MEDICAL_EXAMINATION;
						if (me != null)
						{
							foreach (POST_TREAT pt in PostTreats)
							{
								if (BaseObject.Equals(me.Post, pt.Post))
								{
									of.Value = me;
									isOk = true;
									break;
								}
							}
						}
						if (isOk)
						{
							break;
						}
					}
					// If there is no match, or no examinations at all, the field is explicitly
					// cleared rather than keeping an earlier value.
					if (!isOk)
					{
						of.Value = null;
					}
					break;
				case pLastMedicalExamination:
					bool isOk2 = false;
					// This case differs from the first-examination case only in the flag array
					// passed to Sort; the same scan then takes the first match in the resulting
					// order.
					Movement.AmbulanceRecords.Sort(new LexemList { new Path(MEDICAL_RECORD.siaRecordDate) }, new bool[] { true });
					foreach (AMBULANCE_RECORD record in Movement.AmbulanceRecords)
					{
						isOk2 = false;
						var me = record as MEDICAL_EXAMINATION;
						if (me != null)
						{
							foreach (POST_TREAT pt in PostTreats)
							{
								if (BaseObject.Equals(me.Post, pt.Post))
								{
									of.Value = me;
									isOk2 = true;
									break;
								}
							}
						}
						if (isOk2)
						{
							break;
						}
					}
					if (!isOk2)
					{
						of.Value = null;
					}
					break;
				default:
					base.CalculateAttribute(of, step);
					break;
			}
		}
		#endregion // CalculateAttribute

		#region Методы Δ
		public override string GetStyle(string styleType, string context)
		{
			// The check is an exact equality against today's date with time stripped, so it
			// matches only when DateIn has no time-of-day part. Any other style type or context,
			// or a non-matching date, yields null.
			if (styleType == "COLOR_TYPE" && context == "PatientInDivision")
			{
				if (DateIn.Value == LocalConfiguration.GetDateTime().Date)
				{
					return "BLUE";
				}
			}
			return null;
		}
		#endregion
		#endregion // Методы: Base
		
		#region Методы InvokeAction
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			// Base commands are defined first so the removals below act on the full set.
			base.DefineCommands(collection, bo, context, requestType);

			// The delete command is removed only in the Appointment context; the create command is
			// removed in every context.
			if (context == "Appointment")
			{
				collection.RemoveByName("Удалить");
			}

			collection.RemoveByName("Новый");
		}
		#endregion // Методы InvokeAction

		#region Методы GetRequiredAttributes
		/// <summary>
		/// Возвращает атрибуты, необходимые для выполнения метода или действия объекта в заданном контексте
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var requiredFields = base.GetRequiredAttributes(context);

			// These seven paths are exactly the fields InternalValidate reads, added only for
			// validation so that the checks see loaded values.
			if (context is ValidationContext)
			{
				requiredFields.Add(siaRealDateOut);
				requiredFields.Add(siaDateOut);
				requiredFields.Add(siaDateIn);
				requiredFields.Add(sichMovementTypeOut);
				requiredFields.Add(sipDivisionTo);
				requiredFields.Add(sichMovementTypeIn);
				requiredFields.Add(sipDivisionFrom);
			}

			return requiredFields;
		}
		#endregion // Методы GetRequiredAttributes

		#region Методики InternalValidate
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var es = base.InternalValidate(context);

			// A set DateOut requires both RealDateOut and MovementTypeOut. The reverse also holds:
			// a MovementTypeOut without DateOut flags DateOut.
			if (RealDateOut.IsNull && !DateOut.IsNull)
			{
				es[this, siaRealDateOut] = "Обязательное поле";
			}

			if (MovementTypeOut.IsNull && !DateOut.IsNull)
			{
				es[this, sichMovementTypeOut] = "Обязательное поле";
			}

			if (!MovementTypeOut.IsNull && DateOut.IsNull)
			{
				es[this, siaDateOut] = "Обязательное поле";
			}

			// The error is attached to DateIn, for example DateIn on day 6 with DateOut on day 4.
			// The check runs only when DateOut is set.
			if (!DateOut.IsNull && DateIn.Value > DateOut.Value)
			{
				es[this, siaDateIn] = "Дата начала не может быть больше даты выписки.";
			}

			if (!MovementTypeOut.IsNull)
			{
				// A DivisionTo is required only for outgoing codes 1 and 99; other outgoing codes
				// accept a null DivisionTo.
				if (MovementTypeOut.Value == _MovementTypeOut._1 ||  // Переведена в другой стационар 
					MovementTypeOut.Value == _MovementTypeOut._99)   // Осталась в данном стационаре 
				{
					if (DivisionTo == null)
					{
						es[this, sipDivisionTo] = "Обязательное поле";
					}
				}
			}

			// Only incoming code 2 requires DivisionFrom; every other code, or an unset field,
			// skips this check.
			if (MovementTypeIn.Value == _MovementTypeIn._2)  // Переведена из другого стационара 
			{
				if (DivisionFrom == null)
				{
					es[this, sipDivisionFrom] = "Обязательное поле";
				}
			}

			return es;
		}
		#endregion

		protected override void Load()
		{
			base.Load();
			// After the base load, the two flags are marked as read so they count as loaded;
			// Initialize gives them false on new objects.
			Fields[siaNeedAutoCreateResult].WasReaded = true;
			Fields[siaNeedMergeCards].WasReaded = true;
		}

		protected override void Initialize()
		{
			base.Initialize();
			// New cards start with all three flags false instead of unset.
			NeedAutoCreateResult.Value = false;
			NeedMergeCards.Value = false;
			InArchive.Value = false;
		}
	} // MOVEMENTS_DIVISION_CARD
} // namespace AKUZ.Entities
