/*
 * Defines an entity whose values live in the base class's Fields collection under the name
 * constants. Typed properties and StepString path names expose those values, and instances are
 * created through KernelGetObject and the GetInstance overloads. DaysOfSupply stores a bit mask
 * whose bit values match both WeekDay and _DaysOfSupply.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Common;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Молочная кухня.
	/// </summary>
	[System.Serializable()]
	public partial class DAIRY_CENTER: AKUZDataObject
	{
		/// <summary>
		/// Each day occupies one bit, so days combine with |; for example, Monday | Wednesday |
		/// Friday is 0x1 + 0x4 + 0x10 = 21.
		/// </summary>
		[Flags]
		public enum WeekDay { Monday = 0x1, Tuesday = 0x2, Wednesday = 0x4, Thursday = 0x8, Friday = 0x10, Saturday = 0x20, Sunday = 0x40}

		/// <summary>
		/// Идентификатор
		/// </summary>
		public const string aDairyCenterID = "DairyCenterID";
		/// <summary>
		/// Номер
		/// </summary>
		public const string aNumber = "Number";
		/// <summary>
		/// Адрес
		/// </summary>
		public const string aAddress = "Address";
		/// <summary>
		/// Телефон
		/// </summary>
		public const string aPhone = "Phone";
		/// <summary>
		/// Актуальность
		/// </summary>
		public const string aIsActual = "IsActual";
		/// <summary>
		/// Время работы
		/// </summary>
		public const string aWorktimes = "Worktimes";
		/// <summary>
		/// Дни приема
		/// </summary>
		public const string chDaysOfSupply = "DaysOfSupply";
		/// <summary>
		/// Кухня для ЛПУ
		/// </summary>
		public const string pLpuMain = "LpuMain";

		/// <summary>
		/// МРП
		/// </summary>
		public new const string ObjectDescription = "МРП";

		public const string _Entity = "AKUZ.DAIRY_CENTER";
		public const int DefaultDays = 35;

		/// <summary>
		/// The public constructor binds to _Entity. The protected overloads let the framework pass
		/// another data name, a description with apartment and key, or serialization data.
		/// </summary>
		public DAIRY_CENTER():base(_Entity){}

		protected DAIRY_CENTER(string DataName): base(DataName){}

		protected DAIRY_CENTER(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue){}

		protected DAIRY_CENTER(SerializationInfo info, StreamingContext context)
			: base(info, context){}

		/// <summary>
		/// Both hooks return this exact type, so framework-created objects can be cast to
		/// DAIRY_CENTER; the parameterless hook keeps the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new DAIRY_CENTER(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new DAIRY_CENTER(DataName);
		}

		/// <summary>
		/// Идентификатор
		/// </summary>
		public PriteTra.Common.Fields.GuidField DairyCenterID
		{
			// Scalar properties return the field object itself, so callers use .Value and .IsNull.
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aDairyCenterID]; }
		}
		/// <summary>
		/// Номер
		/// </summary>
		public PriteTra.Common.Fields.IntField Number
		{
			get { return (PriteTra.Common.Fields.IntField)this.Fields[aNumber]; }
		}
		/// <summary>
		/// Адрес
		/// </summary>
		public PriteTra.Common.Fields.StringField Address
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aAddress]; }
		}
		/// <summary>
		/// Телефон
		/// </summary>
		public PriteTra.Common.Fields.StringField Phone
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aPhone]; }
		}
		/// <summary>
		/// Актуальность
		/// </summary>
		public PriteTra.Common.Fields.BoolField IsActual
		{
			get { return (PriteTra.Common.Fields.BoolField)this.Fields[aIsActual]; }
		}
		/// <summary>
		/// Время работы
		/// </summary>
		public PriteTra.Common.Fields.StringField Worktimes
		{
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aWorktimes]; }
		}
		/// <summary>
		/// Дни приема
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField DaysOfSupply
		{
			// Holds a sum of WeekDay bits, where 0 means no day is selected.
			get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chDaysOfSupply]; }
		}
		/// <summary>
		/// Кухня для ЛПУ
		/// </summary>
		public LPU_MAIN LpuMain
		{
			// Reading unwraps and casts Fields[pLpuMain].Value; setting stores the object in that
			// field.
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		/// <summary>
		/// Path names that mirror the string constants; each text must match the constant it stands
		/// beside.
		/// </summary>
		public static readonly StepString siaDairyCenterID = new StepString("DairyCenterID");
		public static readonly StepString siaNumber = new StepString("Number");
		public static readonly StepString siaAddress = new StepString("Address");
		public static readonly StepString siaPhone = new StepString("Phone");
		public static readonly StepString siaIsActual = new StepString("IsActual");
		public static readonly StepString siaWorktimes = new StepString("Worktimes");
		public static readonly StepString sichDaysOfSupply = new StepString("DaysOfSupply");
		public static readonly StepString sipLpuMain = new StepString("LpuMain");

		public static partial class _DaysOfSupply
		{
			/// <summary>
			/// The values equal the WeekDay bits in order, from 1 for Monday to 64 for Sunday.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
			public const int _32 = 32;
			public const int _64 = 64;
		}

		/// <summary>
		/// A bool argument picks this overload; the object comes from the apartment if one is
		/// given, otherwise from the global factory.
		/// </summary>
		public static DAIRY_CENTER GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (DAIRY_CENTER)BaseObject.GetInstance(_Entity, isNew);
			else
				return (DAIRY_CENTER)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing object by key, using the same apartment rule as the overload above.
		/// </summary>
		public static DAIRY_CENTER GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (DAIRY_CENTER)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (DAIRY_CENTER)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
