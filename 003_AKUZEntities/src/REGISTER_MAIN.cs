using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

#pragma warning disable 0628

namespace AKUZ.Entities
{
	/// <summary>
	/// Основной счет-реестр
	/// </summary>
	[Serializable]
	public class REGISTER_MAIN: REGISTER
	{
		#region Константы имен полей
#region Schema
		/// <summary>
		/// These are keys into Fields and must match the schema names. The prefixes mark the kind
		/// of field: a for plain fields, ch for the choice field, p for links and c for child
		/// lists.
		/// </summary>
		public const string aNumber = "Number";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aFileVersion = "FileVersion";
		public const string aFreeItemCount = "FreeItemCount";
		public const string aTotalCost = "TotalCost";
		public const string aCode = "Code";
		public const string aRatio = "Ratio";
		public const string chMedicalCareType = "MedicalCareType";
		public const string pContract = "Contract";
		public const string pLpuMain = "LpuMain";
		public const string cRegisterCorrs = "RegisterCorrs";
		public const string cRegisterItemsAll = "RegisterItemsAll";
		public const string cRegisterActs = "RegisterActs";
#endregion
		public new const string ObjectDescription = "Основной счет-реестр";
		/// <summary>
		/// Hides the base value so that GetInstance creates and loads this entity rather than the
		/// base register.
		/// </summary>
		public new const string _Entity = "AKUZ.REGISTER_MAIN";
		#endregion

		#region Описания шагов выражений для имен полей
#region Schema
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);
		public static readonly StepString siaFileVersion = new StepString(aFileVersion);
		public static readonly StepString siaFreeItemCount = new StepString(aFreeItemCount);
		public static readonly StepString siaTotalCost = new StepString(aTotalCost);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaRatio = new StepString(aRatio);
		public static readonly StepString sichMedicalCareType = new StepString(chMedicalCareType);
		public static readonly StepString sipContract = new StepString(pContract);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sicRegisterCorrs = new StepString(cRegisterCorrs);
		public static readonly StepString sicRegisterItemsAll = new StepString(cRegisterItemsAll);
		public static readonly StepString sicRegisterActs = new StepString(cRegisterActs);
#endregion
		#endregion

		#region Конструктор для внутреннего использования системой
		/// <summary>
		/// (Внутренний конструктор) Этот метод вызывается из метода GetInstance(Apartment). Не вызывать его напрямую!
		/// </summary>
		public REGISTER_MAIN() : base("AKUZ.REGISTER_MAIN") { }
		/// <summary>
		/// (Внутренний конструктор) Этот метод вызывается из методов GetInstance(...). Не вызывать его напрямую!
		/// </summary>
		/// <param name="DataName">Условный идентификатор объекта.</param>
		protected REGISTER_MAIN(string DataName) : base(DataName) { }
		/// <summary>
		/// (Внутренний конструктор) Этот метод вызывается из BaseObject.GetInstance(ObjectDescription, Apartment, object). Не вызывать его напрямую!
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Хранилище, в котором будет находиться объект.</param>
		/// <param name="pkValue">Значение первичного ключа.</param>
		protected REGISTER_MAIN(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		/// <summary>
		/// (Внутренний конструктор) Этот метод вызывается из типизированнго Clone(). Не вызывать его напрямую!
		/// </summary>
		protected REGISTER_MAIN(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// (Внутренний метод) Этот метод вызывается из BaseObject.GetBPInstance(IObjectDescription, Apartment, pkValue). Не вызывать его напрямую!
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Must build this exact type so that loaded objects pass the casts in GetInstance.
			return new REGISTER_MAIN(od, apartment, pkValue);
		}
		/// <summary>
		/// (Внутренний метод) Этот метод вызывается из BaseObject.Clone(). Не вызывать его напрямую!
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// DataName is passed on so a clone keeps the entity identity of its source.
			return new REGISTER_MAIN(DataName);
		}
		#endregion

		#region Свойства-поля
#region Schema
		/// <summary>
		/// Each cast assumes the schema gives the field this kind. If the schema type changes, the
		/// property throws InvalidCastException when read.
		/// </summary>
		public IntField Number { get { return (IntField) Fields[aNumber]; } }
		public DateTimeField DateBegin { get { return (DateTimeField) Fields[aDateBegin]; } }
		public DateTimeField DateEnd { get { return (DateTimeField) Fields[aDateEnd]; } }
		public StringField FileVersion { get { return (StringField) Fields[aFileVersion]; } }
		public IntField FreeItemCount { get { return (IntField) Fields[aFreeItemCount]; } }
		public DecimalField TotalCost { get { return (DecimalField) Fields[aTotalCost]; } }
		public StringField Code { get { return (StringField) Fields[aCode]; } }
		public DecimalField Ratio { get { return (DecimalField) Fields[aRatio]; } }
		public ChoiceField MedicalCareType { get { return (ChoiceField) Fields[chMedicalCareType]; } }
		public CONTRACT Contract
		{
			// A null link yields null, and assigning a value replaces the referenced contract.
			get { return (CONTRACT) Fields[pContract].Value; }
			set { Fields[pContract].Value = value; }
		}
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN) Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		public ChildList RegisterCorrs { get { return (ChildList) Fields[cRegisterCorrs]; } }
		public ChildList RegisterItemsAll { get { return (ChildList) Fields[cRegisterItemsAll]; } }
		public ChildList RegisterActs { get { return (ChildList) Fields[cRegisterActs]; } }
#endregion
		#endregion

		#region Описания связей
#region Schema
#endregion
		#endregion

		#region Методы для файла-прототипа
#region Schema
		/// <summary>
		/// Codes for MedicalCareType. The set is not contiguous, so 2, 3 and 5 have no constant
		/// here.
		/// </summary>
		public static class _MedicalCareType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _4 = 4;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
		}

		/// <summary>
		/// The care types by name (RegisterForm: the register file's letter, the default without a contract).
		/// Ours: no file gives the value of any of them; none is one of the codes of _MedicalCareType.
		/// </summary>
		public enum MedicalCareTypes
		{
			Outpatient = 10,
			AmbulanceCall = 11,
			DailyHospitalization = 12,
			LongHospitalization = 13,
			HighTechCare = 14,
			ResearchCare = 15
		}
#endregion
		#endregion

		#region Структурные методы
		/// <summary>
		/// Создает экземпляр типизированной сущности.
		/// </summary>
		/// <param name="isNew">true - новый экземпляр, false - экземпляр из базового хранилища (если существует).</param>
		/// <param name="apartment">Поставщик.</param>
		public static new REGISTER_MAIN GetInstance(
			bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment the shared default store is used. Otherwise the object belongs
			// to the apartment given.
			if (apartment == null)
				return (REGISTER_MAIN) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (REGISTER_MAIN) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает экземпляр типизированной сущности.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа.</param>
		/// <param name="apartment">Поставщик.</param>
		public new static REGISTER_MAIN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Looks up by primary key. The cast throws if the stored object is not of this type.
			if (apartment == null)
				return (REGISTER_MAIN) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REGISTER_MAIN) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Метод инициализации объекта при создании
		protected override void Initialize()
		{
			// Base initialization runs first, so the version set below is not overwritten by it.
			base.Initialize();

			// Every register that passes through Initialize gets this version text. Changing it
			// changes the version recorded for such registers.
			FileVersion.Value = "1.5";
		}
		#endregion
	}
}
