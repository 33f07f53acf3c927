using System;
using System.Data;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Common.Fields;
using STOR.Entities;
using OBSC.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// Наблюдение за новорожденным	
	/// </summary>
	[Serializable]
	public class NEWBORN_CARE : HOSPITAL_RECORD
	{
		new public const string ObjectDescription = "Наблюдение за новорожденным";
		public const string _Entity = "AKUZ.NEWBORN_CARE";
		/// <summary>
		/// These names must match the field names in the entity description; the StepString values
		/// below repeat them for building paths.
		/// </summary>
		public const string aWeight = "Weight";
		public const string aTemperature = "Temperature";
		public const string aFallingCordTime = "FallingCordTime";
		public const string aDay = "Day";
		public const string chInspection = "Inspection";
		public const string chAsphyxiaEpisodes = "AsphyxiaEpisodes";
		public const string chMucousEye = "MucousEye";
		public const string chOralMucosa = "OralMucosa";
		public const string chSkin = "Skin";
		public const string chIntakeReflexActivity = "IntakeReflexActivity";
		public const string chStoolCharacter = "StoolCharacter";
		public const string chUrination = "Urination";
		public const string chUmbilicalWoundState = "UmbilicalWoundState";
		/// <summary>
		/// Each StepString holds the same text as the matching constant above; changing one without
		/// the other breaks paths and error keys.
		/// </summary>
		public static readonly StepString siaWeight = new StepString("Weight");
		public static readonly StepString siaTemperature = new StepString("Temperature");
		public static readonly StepString siaFallingCordTime = new StepString("FallingCordTime");
		public static readonly StepString siaDay = new StepString("Day");
		public static readonly StepString sichInspection = new StepString("Inspection");
		public static readonly StepString sichAsphyxiaEpisodes = new StepString("AsphyxiaEpisodes");
		public static readonly StepString sichMucousEye = new StepString("MucousEye");
		public static readonly StepString sichOralMucosa = new StepString("OralMucosa");
		public static readonly StepString sichSkin = new StepString("Skin");
		public static readonly StepString sichIntakeReflexActivity = new StepString("IntakeReflexActivity");
		public static readonly StepString sichStoolCharacter = new StepString("StoolCharacter");
		public static readonly StepString sichUrination = new StepString("Urination");
		public static readonly StepString sichUmbilicalWoundState = new StepString("UmbilicalWoundState");
		
		
		/// <summary>
		/// Codes stored in the ChoiceField of the same name.
		/// </summary>
		public static class _AsphyxiaEpisodes
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		public static class _Inspection
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		public static class _IntakeReflexActivity
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		public static class _MucousEye
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		public static class _OralMucosa
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		public static class _Skin
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		
		public static class _StoolCharacter
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		
		/// <summary>
		/// Unlike the other choice sets, these codes are powers of two and have no zero entry.
		/// </summary>
		public static class _UmbilicalWoundState
		{
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
			public const int _32 = 32;
		}
		
		public static class _Urination
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}



		/// <summary>
		/// The public constructor always binds the object to the _Entity description.
		/// </summary>
		public NEWBORN_CARE() : base(_Entity) {}
		/// <summary>Создание экземпляра и размещение его в указанном хранилище объектов.</summary>
		protected NEWBORN_CARE(string DataName) : base(DataName) {}
		/// <summary>Создание экземпляра и размещение его в указанном хранилище объектов.</summary>
		protected NEWBORN_CARE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}
		/// <summary>Создание экземпляра по данным сериализации.</summary>
		protected NEWBORN_CARE(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>Получить экземпляр объекта </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The framework calls this factory so that loaded records are built as NEWBORN_CARE
			// rather than the base type.
			return new NEWBORN_CARE(od, apartment, pkValue);
		}

		/// <summary>Получить экземпляр объекта </summary>
		protected override BaseObject KernelGetObject() 
		{ 
			return new NEWBORN_CARE(DataName); 
		}

		


		/// <summary>
		/// Вес при отказе от вскармливания
		/// <para>Данные поля: Weight</para>
		/// <para>Допускает пустое значение</para>
		/// </summary> 
		new public IntField Weight { get { return (IntField)Fields[aWeight]; } }
		/// <summary>
		/// Т тела
		/// <para>Данные поля: Temperature</para>
		/// <para>Допускает пустое значение</para>
		/// </summary> 
		new public DecimalField Temperature { get { return (DecimalField)Fields[aTemperature]; } }
		/// <summary>
		/// Время падения пуповины
		/// <para>Данные поля: FallingCordTime</para>
		/// <para>Допускает пустое значение</para>
		/// </summary> 
		new public DateTimeField FallingCordTime { get { return (DateTimeField)Fields[aFallingCordTime]; } }
		/// <summary>
		/// День жизни
		/// <para>Данные поля: Day</para>
		/// <para>Допускает пустое значение</para>
		/// </summary> 
		public IntField Day { get { return (IntField)Fields[aDay]; } }
		/// <summary>
		/// Время обследования
		/// <para>Данные поля: Inspection</para>
		/// <para>Допускает пустое значение</para>
		/// </summary> 
		public ChoiceField Inspection { get { return (ChoiceField)Fields[chInspection]; } }
		/// <summary>
		/// Состояние (приступы асфиксии)
		/// <para>Данные поля: AsphyxiaEpisodes</para>
		/// <para>Допускает пустое значение</para>
		/// </summary> 
		public ChoiceField AsphyxiaEpisodes { get { return (ChoiceField)Fields[chAsphyxiaEpisodes]; } }
		/// <summary>
		/// Слизистые глаз
		/// <para>Данные поля: MucousEye</para>
		/// <para>Допускает пустое значение</para>
		/// </summary> 
		public ChoiceField MucousEye { get { return (ChoiceField)Fields[chMucousEye]; } }
		/// <summary>
		/// Ротовая слезистая оболочк
		/// <para>Данные поля: OralMucosa</para>
		/// <para>Допускает пустое значение</para>
		/// </summary> 
		public ChoiceField OralMucosa { get { return (ChoiceField)Fields[chOralMucosa]; } }
		/// <summary>
		/// Кожные покровы
		/// <para>Данные поля: Skin</para>
		/// <para>Допускает пустое значение</para>
		/// </summary> 
		public ChoiceField Skin { get { return (ChoiceField)Fields[chSkin]; } }
		/// <summary>
		/// Рефлекс на прием активности
		/// <para>Данные поля: IntakeReflexActivity</para>
		/// <para>Допускает пустое значение</para>
		/// </summary> 
		public ChoiceField IntakeReflexActivity { get { return (ChoiceField)Fields[chIntakeReflexActivity]; } }
		/// <summary>
		/// Характер стула
		/// <para>Данные поля: StoolCharacter</para>
		/// <para>Допускает пустое значение</para>
		/// </summary> 
		public ChoiceField StoolCharacter { get { return (ChoiceField)Fields[chStoolCharacter]; } }
		/// <summary>
		/// Мочеиспускание
		/// <para>Данные поля: Urination</para>
		/// <para>Допускает пустое значение</para>
		/// </summary> 
		public ChoiceField Urination { get { return (ChoiceField)Fields[chUrination]; } }
		/// <summary>
		/// Состояние пупочной ранки
		/// <para>Данные поля: UmbilicalWoundState</para>
		/// <para>Допускает пустое значение</para>
		/// </summary> 
		public ChoiceField UmbilicalWoundState { get { return (ChoiceField)Fields[chUmbilicalWoundState]; } }



		/// <summary>
		/// Получить экземпляр объекта <see cref="AKUZ.Entities.NEWBORN_CARE">AKUZ.Entities.NEWBORN_CARE</see>.
		/// </summary>
		new public static NEWBORN_CARE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the instance comes from the default store; otherwise from the
			// given apartment. The cast assumes _Entity resolves to this class.
			return apartment == null ? (NEWBORN_CARE)GetInstance(_Entity, isNew) : (NEWBORN_CARE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта <see cref="AKUZ.Entities.NEWBORN_CARE">AKUZ.Entities.NEWBORN_CARE</see>.
		/// </summary>
		new public static NEWBORN_CARE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (NEWBORN_CARE)GetInstance(_Entity, primaryKey) : (NEWBORN_CARE)apartment.GetInstance(_Entity, primaryKey);
		}

		#region RequiredAttributes
		/// <summary>
		/// Получение атрибутов, необходимых для валидации данного поля сущности
		/// </summary>
		/// <returns>Список пар - имя поля на форме редактирования, описание поля</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			// During validation Day and Inspection are required both on this record and on every
			// observation of this type in the same Movement. These are the values InternalValidate
			// reads from sibling records.
			if (context is ValidationContext)
			{
				// calcset is the same collection as result, so the set added here is returned to
				// the caller.
				PathsCollection calcset = result;
				PathsCollection requiredSet = new PathsCollection();
				requiredSet.Add(siaDay);
				requiredSet.Add(new Path(sichInspection));
				requiredSet.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicHospitalRecords, new StepAs(_Entity), siaDay));
				requiredSet.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicHospitalRecords, new StepAs(_Entity), sichInspection));
				calcset.Add(requiredSet);
			}
			return result;
		}
		#endregion  RequiredAttributes




		#region Validate
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Получим список ошибок.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// With an empty Day the uniqueness check is skipped entirely, and Inspection alone is
			// never checked.
			if (!Day.IsNull)
			{
				// Only observations in the same Movement are compared, so records from another
				// stay never clash with this one.
				foreach (HOSPITAL_RECORD hr in Movement.HospitalRecords)
				{
					if (hr is NEWBORN_CARE)
					{
						NEWBORN_CARE nc = (NEWBORN_CARE)hr;
						// The record being validated is also in Movement.HospitalRecords; EqualsTo
						// keeps it from matching itself.
						if (!EqualsTo(nc))
						{
							// A clash needs both the same day of life and the same examination
							// time as another observation. Two records with the same day but
							// different Inspection values are accepted.
							if (nc.Day.Value == Day.Value && nc.Inspection.Value == Inspection.Value)
							{
								// The same-pair message goes on both Day and Inspection, so either
								// field can be changed to clear it. Either collection keeps one
								// entry per field, so several clashes still show one message each.
								errors[this, siaDay] = "Выберите другой день или время обследования";
								errors[this, sichInspection] = "Выберите другое время обследования или день";
							}
						}
					}
				}
			}
			return errors;
		}
		#endregion Validate




		/// <summary>
		/// Выполнить инициализацию экземпляра.
		/// </summary>
		protected override void Initialize()
		{
			// The base runs first so the defaults below replace any it sets.
			base.Initialize();
			// Zero is not among the _UmbilicalWoundState values. Those are distinct powers of two,
			// so 0 has none of their bits set.
			UmbilicalWoundState.Value = 0;
			// New records start at _Inspection._0. Once Day is filled in, the duplicate check
			// compares against this default.
			Inspection.Value = 0;
			Post = LocalConfiguration.CurrentPost;
			// The record name is taken from the description of this object.
			Name.Value = Description.Description;
			// Date drops the time part, so PostingDate is midnight of the local current day.
			PostingDate.Value = LocalConfiguration.GetDateTime().Date;
		}

	}
}
