using System;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс, представляющий бизнес-объект SCHET_USL_173
	/// </summary>
	[Serializable()]

	public class SCHET_USL_173 : SCHET_USL 
	{
		public const string ObjectDescription = "Реестр услуг 73 (Ульяновск)";

		/// <summary>
		/// This must stay equal to the literal passed by the parameterless constructor. GetInstance
		/// finds the type by _Entity, while direct construction uses that literal; if they differ,
		/// the two routes build objects of different descriptions. As a const it is copied into
		/// calling assemblies at build time, so changing it means rebuilding them too.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_USL_173";

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		public SCHET_USL_173() : base("AKUZ.SCHET_USL_173")
		{
		}

		/// <summary>
		/// Создает экземпляр объекта с описанием, определяемым его названием
		/// </summary>
		/// <param name="DataName"></param>
		protected SCHET_USL_173(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта (вызывается из GetInstance объекта Apartment)
		/// </summary>
		/// <param name="od"></param>
		/// <param name="pkValue"></param>
		protected SCHET_USL_173(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

#region Serialization
		/// <summary>
		/// Конструктор, вызываемый при десериализации объекта
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SCHET_USL_173( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base (info, context)
		{
		}
#endregion
		/// <summary>
		/// Заглушка, необходимая для работы метода GetInstance
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this class, not the base, keeps the casts in both GetInstance overloads
			// valid. If this override were removed or returned another type, those casts would
			// throw InvalidCastException.
			return new SCHET_USL_173(od, apartment, pkValue);
		}

		/// <summary>
		/// Заглушка, необходимая для работы метода GetObject
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// This passes this instance's DataName rather than _Entity, so the new object keeps
			// the description name the current one was built with. That includes a name given
			// through the protected DataName constructor.
			return new SCHET_USL_173(this.DataName);
		}

		/// <summary>
		/// Возвращает новый экземпляр объекта из текущей квартиры
		/// </summary>
		public static new SCHET_USL_173 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments always lands here, because primaryKey in the other overload
			// has no default; isNew is then true. A null apartment falls back to the shared
			// context reached through BaseObject, and a given apartment serves the request itself.
			if (apartment == null)
			{
				// The direct cast throws if the description registered under _Entity yields
				// another type, and passes a null result through as null.
				return (SCHET_USL_173)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_USL_173)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает экземпляр объекта с заданным первичным ключом из текущей квартиры
		/// </summary>
		public static new SCHET_USL_173 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// An int or string key selects this overload, since neither converts to bool. A key
			// held in a bool variable would go to the other overload and be read as isNew. Both
			// overloads are hidden with new, so calls made through SCHET_USL still reach the base
			// versions.
			if (apartment == null)
			{
				// Same cast rule as the new-object overload: a wrong type throws, and null passes
				// through.
				return (SCHET_USL_173)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_USL_173)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Методы-обработчики событий объекта
		#endregion
	}

	/// <summary>
	/// Класс, представляющий бизнес-объект SCHET_USL_44
	/// </summary>
	[Serializable()]

	public class SCHET_USL_44 : SCHET_USL 
	{
		public const string ObjectDescription = "Реестр услуг 44";

		/// <summary>
		/// This must match the literal in the parameterless constructor, for the same reason as in
		/// SCHET_USL_173.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_USL_44";

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		public SCHET_USL_44() : base("AKUZ.SCHET_USL_44")
		{
		}

		/// <summary>
		/// Создает экземпляр объекта с описанием, определяемым его названием
		/// </summary>
		/// <param name="DataName"></param>
		protected SCHET_USL_44(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта (вызывается из GetInstance объекта Apartment)
		/// </summary>
		/// <param name="od"></param>
		/// <param name="pkValue"></param>
		protected SCHET_USL_44(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

#region Serialization
		/// <summary>
		/// Конструктор, вызываемый при десериализации объекта
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SCHET_USL_44( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base (info, context)
		{
		}
#endregion
		/// <summary>
		/// Заглушка, необходимая для работы метода GetInstance
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The GetInstance casts depend on this returning SCHET_USL_44.
			return new SCHET_USL_44(od, apartment, pkValue);
		}

		/// <summary>
		/// Заглушка, необходимая для работы метода GetObject
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// This keeps the current DataName rather than resetting it to _Entity.
			return new SCHET_USL_44(this.DataName);
		}

		/// <summary>
		/// Возвращает новый экземпляр объекта из текущей квартиры
		/// </summary>
		public static new SCHET_USL_44 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the shared context; otherwise the given apartment serves the
			// request.
			if (apartment == null)
			{
				return (SCHET_USL_44)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_USL_44)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает экземпляр объекта с заданным первичным ключом из текущей квартиры
		/// </summary>
		public static new SCHET_USL_44 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Keys that are not bool pick this overload; with no arguments the other one is used.
			if (apartment == null)
			{
				return (SCHET_USL_44)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_USL_44)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Методы-обработчики событий объекта
		#endregion
	}

	/// <summary>
	/// Класс, представляющий бизнес-объект SCHET_USL_50
	/// </summary>
	[Serializable()]

	public class SCHET_USL_50 : SCHET_USL 
	{
		/// <summary>
		/// The description text does not take part in lookup; _Entity does.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг 50 (МО)";

		/// <summary>
		/// This must equal the literal in the parameterless constructor.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_USL_50";

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		public SCHET_USL_50() : base("AKUZ.SCHET_USL_50")
		{
		}

		/// <summary>
		/// Создает экземпляр объекта с описанием, определяемым его названием
		/// </summary>
		/// <param name="DataName"></param>
		protected SCHET_USL_50(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта (вызывается из GetInstance объекта Apartment)
		/// </summary>
		/// <param name="od"></param>
		/// <param name="pkValue"></param>
		protected SCHET_USL_50(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

#region Serialization
		/// <summary>
		/// Конструктор, вызываемый при десериализации объекта
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SCHET_USL_50( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base (info, context)
		{
		}
#endregion
		/// <summary>
		/// Заглушка, необходимая для работы метода GetInstance
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The casts in GetInstance rely on this returning SCHET_USL_50.
			return new SCHET_USL_50(od, apartment, pkValue);
		}

		/// <summary>
		/// Заглушка, необходимая для работы метода GetObject
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// This copies the current DataName so a derived description name is kept.
			return new SCHET_USL_50(this.DataName);
		}

		/// <summary>
		/// Возвращает новый экземпляр объекта из текущей квартиры
		/// </summary>
		public static new SCHET_USL_50 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the shared context, anything else to that apartment.
			if (apartment == null)
			{
				return (SCHET_USL_50)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_USL_50)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает экземпляр объекта с заданным первичным ключом из текущей квартиры
		/// </summary>
		public static new SCHET_USL_50 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A failed cast throws; a null result is returned as null.
			if (apartment == null)
			{
				return (SCHET_USL_50)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_USL_50)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Методы-обработчики событий объекта
		#endregion
	}

	/// <summary>
	/// Класс, представляющий бизнес-объект SCHET_USL_56
	/// </summary>
	[Serializable()]

	public class SCHET_USL_56 : SCHET_USL 
	{
		/// <summary>
		/// Only _Entity, not this text, selects the stored type.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг 56";

		/// <summary>
		/// This must equal the literal in the parameterless constructor.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_USL_56";

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		public SCHET_USL_56() : base("AKUZ.SCHET_USL_56")
		{
		}

		/// <summary>
		/// Создает экземпляр объекта с описанием, определяемым его названием
		/// </summary>
		/// <param name="DataName"></param>
		protected SCHET_USL_56(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта (вызывается из GetInstance объекта Apartment)
		/// </summary>
		/// <param name="od"></param>
		/// <param name="pkValue"></param>
		protected SCHET_USL_56(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

#region Serialization
		/// <summary>
		/// Конструктор, вызываемый при десериализации объекта
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SCHET_USL_56( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base (info, context)
		{
		}
#endregion
		/// <summary>
		/// Заглушка, необходимая для работы метода GetInstance
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// GetInstance casts to SCHET_USL_56, so this must return that class.
			return new SCHET_USL_56(od, apartment, pkValue);
		}

		/// <summary>
		/// Заглушка, необходимая для работы метода GetObject
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The DataName is carried over from this instance.
			return new SCHET_USL_56(this.DataName);
		}

		/// <summary>
		/// Возвращает новый экземпляр объекта из текущей квартиры
		/// </summary>
		public static new SCHET_USL_56 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the shared context is used.
			if (apartment == null)
			{
				return (SCHET_USL_56)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_USL_56)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает экземпляр объекта с заданным первичным ключом из текущей квартиры
		/// </summary>
		public static new SCHET_USL_56 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any non-bool key, boxed into object, selects this overload.
			if (apartment == null)
			{
				return (SCHET_USL_56)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_USL_56)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Методы-обработчики событий объекта
		#endregion
	}

	/// <summary>
	/// Класс, представляющий бизнес-объект SCHET_USL_60
	/// </summary>
	[Serializable()]

	public class SCHET_USL_60 : SCHET_USL 
	{
		/// <summary>
		/// The a prefix marks plain field names used as keys into Fields. The text must match the
		/// stored field name exactly.
		/// </summary>
		public const string aVID_VME2 = "VID_VME2";
		/// <summary>
		/// The description text is not used for lookup.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг 60";

		/// <summary>
		/// This must equal the literal in the parameterless constructor.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_USL_60";

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		public SCHET_USL_60() : base("AKUZ.SCHET_USL_60")
		{
		}

		/// <summary>
		/// Создает экземпляр объекта с описанием, определяемым его названием
		/// </summary>
		/// <param name="DataName"></param>
		protected SCHET_USL_60(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта (вызывается из GetInstance объекта Apartment)
		/// </summary>
		/// <param name="od"></param>
		/// <param name="pkValue"></param>
		protected SCHET_USL_60(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

#region Serialization
		/// <summary>
		/// Конструктор, вызываемый при десериализации объекта
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SCHET_USL_60( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base (info, context)
		{
		}
#endregion
		/// <summary>
		/// Заглушка, необходимая для работы метода GetInstance
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The GetInstance casts require this class.
			return new SCHET_USL_60(od, apartment, pkValue);
		}

		/// <summary>
		/// Заглушка, необходимая для работы метода GetObject
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The current DataName is kept for the new object.
			return new SCHET_USL_60(this.DataName);
		}

        /// <summary>
        /// This expression name repeats the literal instead of referring to aVID_VME2, so the two
        /// strings must be changed together. It is created once per type as static readonly.
        /// </summary>
        public static readonly StepString siaVID_VME2 = new StepString("VID_VME2");

		public StringField VID_VME2
		{
			get
			{
				// The cast throws InvalidCastException if the stored field under this name is not
				// a StringField.
				return (StringField)this.Fields[aVID_VME2];
			}
		}
		/// <summary>
		/// Возвращает новый экземпляр объекта из текущей квартиры
		/// </summary>
		public static new SCHET_USL_60 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the shared context.
			if (apartment == null)
			{
				return (SCHET_USL_60)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_USL_60)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает экземпляр объекта с заданным первичным ключом из текущей квартиры
		/// </summary>
		public static new SCHET_USL_60 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A cast failure throws; null passes through.
			if (apartment == null)
			{
				return (SCHET_USL_60)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_USL_60)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Методы-обработчики событий объекта
		#endregion
	}

	/// <summary>
	/// Класс, представляющий бизнес-объект SCHET_USL_66
	/// </summary>
	[Serializable()]

	public class SCHET_USL_66 : SCHET_USL 
	{
		public const string aCEL = "CEL";
		public const string aGDE = "GDE";
		public const string aRAZDEL_USL = "RAZDEL_USL";
		public const string aDENTAL = "DENTAL";
		public const string aDENTAL_KPU = "DENTAL_KPU";
		public const string aDENTAL_KOL = "DENTAL_KOL";
		public const string aDENTAL_SIDE = "DENTAL_SIDE";
		public const string aCLASS_BLACK = "CLASS_BLACK";
		public const string aNPR_DC_USL = "NPR_DC_USL";
		public const string aDST_MO = "DST_MO";
		public const string aPROFIL_K = "PROFIL_K";
		public const string aP_CEL = "P_CEL";
		public const string aTIME_IN = "TIME_IN";
		public const string aTIME_OUT = "TIME_OUT";
		public const string aUP_ST = "UP_ST";
		public const string aLAMS = "LAMS";
		public const string aSEMDIDS = "SEMDIDS";
		public const string aMGI = "MGI";
		/// <summary>
		/// The ch prefix marks a choice field, read through ChoiceField with its codes in _PERVP.
		/// </summary>
		public const string chPERVP = "PERVP";
		/// <summary>
		/// The description text is separate from the lookup name.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг 66";

		/// <summary>
		/// This must equal the literal in the parameterless constructor.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_USL_66";

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		public SCHET_USL_66() : base("AKUZ.SCHET_USL_66")
		{
		}

		/// <summary>
		/// Создает экземпляр объекта с описанием, определяемым его названием
		/// </summary>
		/// <param name="DataName"></param>
		protected SCHET_USL_66(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта (вызывается из GetInstance объекта Apartment)
		/// </summary>
		/// <param name="od"></param>
		/// <param name="pkValue"></param>
		protected SCHET_USL_66(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

#region Serialization
		/// <summary>
		/// Конструктор, вызываемый при десериализации объекта
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SCHET_USL_66( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base (info, context)
		{
		}
#endregion
		/// <summary>
		/// Заглушка, необходимая для работы метода GetInstance
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Both GetInstance overloads cast to SCHET_USL_66, so this must return that class.
			return new SCHET_USL_66(od, apartment, pkValue);
		}

		/// <summary>
		/// Заглушка, необходимая для работы метода GetObject
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The DataName of this instance is kept.
			return new SCHET_USL_66(this.DataName);
		}

        /// <summary>
        /// Each expression name repeats its constant's text rather than referring to it. Renaming a
        /// field means editing both the constant and its StepString, or expressions and field
        /// access will point at different names.
        /// </summary>
        public static readonly StepString siaCEL = new StepString("CEL");
        public static readonly StepString siaGDE = new StepString("GDE");
        public static readonly StepString siaRAZDEL_USL = new StepString("RAZDEL_USL");
        public static readonly StepString siaDENTAL = new StepString("DENTAL");
        public static readonly StepString siaDENTAL_KPU = new StepString("DENTAL_KPU");
        public static readonly StepString siaDENTAL_KOL = new StepString("DENTAL_KOL");
        public static readonly StepString siaDENTAL_SIDE = new StepString("DENTAL_SIDE");
        public static readonly StepString siaCLASS_BLACK = new StepString("CLASS_BLACK");
        public static readonly StepString siaNPR_DC_USL = new StepString("NPR_DC_USL");
        public static readonly StepString siaDST_MO = new StepString("DST_MO");
        public static readonly StepString siaPROFIL_K = new StepString("PROFIL_K");
        public static readonly StepString siaP_CEL = new StepString("P_CEL");
        public static readonly StepString siaTIME_IN = new StepString("TIME_IN");
        public static readonly StepString siaTIME_OUT = new StepString("TIME_OUT");
        public static readonly StepString siaUP_ST = new StepString("UP_ST");
        public static readonly StepString siaLAMS = new StepString("LAMS");
        public static readonly StepString siaSEMDIDS = new StepString("SEMDIDS");
        public static readonly StepString siaMGI = new StepString("MGI");
        /// <summary>
        /// The sich prefix follows the ch constant it mirrors.
        /// </summary>
        public static readonly StepString sichPERVP = new StepString("PERVP");

		public StringField CEL
		{
			get
			{
				// Each property casts to the field class its stored field is expected to have. CEL
				// and GDE are strings, while RAZDEL_USL and most of the DENTAL group are IntField;
				// a mismatch throws InvalidCastException.
				return (StringField)this.Fields[aCEL];
			}
		}

		public StringField GDE
		{
			get
			{
				return (StringField)this.Fields[aGDE];
			}
		}

		public IntField RAZDEL_USL
		{
			get
			{
				return (IntField)this.Fields[aRAZDEL_USL];
			}
		}

		public IntField DENTAL
		{
			get
			{
				return (IntField)this.Fields[aDENTAL];
			}
		}

		public IntField DENTAL_KPU
		{
			get
			{
				return (IntField)this.Fields[aDENTAL_KPU];
			}
		}

		public IntField DENTAL_KOL
		{
			get
			{
				return (IntField)this.Fields[aDENTAL_KOL];
			}
		}

		public IntField DENTAL_SIDE
		{
			get
			{
				return (IntField)this.Fields[aDENTAL_SIDE];
			}
		}

		public IntField CLASS_BLACK
		{
			get
			{
				return (IntField)this.Fields[aCLASS_BLACK];
			}
		}

		public IntField NPR_DC_USL
		{
			get
			{
				return (IntField)this.Fields[aNPR_DC_USL];
			}
		}

		/// <summary>
		/// DST_MO is a StringField, unlike the IntField properties around it.
		/// </summary>
		public StringField DST_MO
		{
			get
			{
				return (StringField)this.Fields[aDST_MO];
			}
		}

		public IntField PROFIL_K
		{
			get
			{
				return (IntField)this.Fields[aPROFIL_K];
			}
		}

		public IntField P_CEL
		{
			get
			{
				return (IntField)this.Fields[aP_CEL];
			}
		}

		/// <summary>
		/// TIME_IN and TIME_OUT are read as DateTimeField; casting them to another field class
		/// would throw.
		/// </summary>
		public DateTimeField TIME_IN
		{
			get
			{
				return (DateTimeField)this.Fields[aTIME_IN];
			}
		}

		public DateTimeField TIME_OUT
		{
			get
			{
				return (DateTimeField)this.Fields[aTIME_OUT];
			}
		}

		public IntField UP_ST
		{
			get
			{
				return (IntField)this.Fields[aUP_ST];
			}
		}

		public IntField LAMS
		{
			get
			{
				return (IntField)this.Fields[aLAMS];
			}
		}

		/// <summary>
		/// SEMDIDS is a StringField, unlike LAMS and MGI next to it.
		/// </summary>
		public StringField SEMDIDS
		{
			get
			{
				return (StringField)this.Fields[aSEMDIDS];
			}
		}

		public IntField MGI
		{
			get
			{
				return (IntField)this.Fields[aMGI];
			}
		}

		/// <summary>
		/// Compare this field's value with the codes in _PERVP rather than bare numbers.
		/// </summary>
		public ChoiceField PERVP
		{
			get
			{
				// Choice fields are keyed by the ch constant, not an a constant.
				return (ChoiceField)this.Fields[chPERVP];
			}
		}
		/// <summary>
		/// Возвращает новый экземпляр объекта из текущей квартиры
		/// </summary>
		public static new SCHET_USL_66 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the shared context; a given one serves the request itself.
			if (apartment == null)
			{
				return (SCHET_USL_66)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_USL_66)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает экземпляр объекта с заданным первичным ключом из текущей квартиры
		/// </summary>
		public static new SCHET_USL_66 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This overload is chosen for any key that is not bool.
			if (apartment == null)
			{
				return (SCHET_USL_66)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_USL_66)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Методы-обработчики событий объекта
		#endregion
		/// <summary>
		/// The leading underscore is needed because a nested type cannot share the name PERVP with
		/// the property in the same class.
		/// </summary>
		public static class _PERVP
		{
			/// <summary>
			/// Identifiers cannot start with a digit, hence _1 and _2. Each constant's value equals
			/// the code it names.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
		}
	}

	/// <summary>
	/// Класс, представляющий бизнес-объект SCHET_USL_69
	/// </summary>
	[Serializable()]

	public class SCHET_USL_69 : SCHET_USL 
	{
		public const string aPROFIL_T = "PROFIL_T";
		/// <summary>
		/// The description text is not used for lookup.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг 69";

		/// <summary>
		/// This must equal the literal in the parameterless constructor.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_USL_69";

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		public SCHET_USL_69() : base("AKUZ.SCHET_USL_69")
		{
		}

		/// <summary>
		/// Создает экземпляр объекта с описанием, определяемым его названием
		/// </summary>
		/// <param name="DataName"></param>
		protected SCHET_USL_69(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта (вызывается из GetInstance объекта Apartment)
		/// </summary>
		/// <param name="od"></param>
		/// <param name="pkValue"></param>
		protected SCHET_USL_69(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

#region Serialization
		/// <summary>
		/// Конструктор, вызываемый при десериализации объекта
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SCHET_USL_69( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base (info, context)
		{
		}
#endregion
		/// <summary>
		/// Заглушка, необходимая для работы метода GetInstance
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The GetInstance casts require SCHET_USL_69.
			return new SCHET_USL_69(od, apartment, pkValue);
		}

		/// <summary>
		/// Заглушка, необходимая для работы метода GetObject
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The current DataName is carried over.
			return new SCHET_USL_69(this.DataName);
		}

        /// <summary>
        /// This literal must stay equal to aPROFIL_T; they are not linked.
        /// </summary>
        public static readonly StepString siaPROFIL_T = new StepString("PROFIL_T");

		public StringField PROFIL_T
		{
			get
			{
				// PROFIL_T is read as a StringField, so a stored field of another kind makes the
				// cast throw.
				return (StringField)this.Fields[aPROFIL_T];
			}
		}
		/// <summary>
		/// Возвращает новый экземпляр объекта из текущей квартиры
		/// </summary>
		public static new SCHET_USL_69 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the shared context.
			if (apartment == null)
			{
				return (SCHET_USL_69)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_USL_69)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает экземпляр объекта с заданным первичным ключом из текущей квартиры
		/// </summary>
		public static new SCHET_USL_69 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A non-bool key picks this overload.
			if (apartment == null)
			{
				return (SCHET_USL_69)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_USL_69)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Методы-обработчики событий объекта
		#endregion
	}

	/// <summary>
	/// Класс, представляющий бизнес-объект SCHET_USL_73
	/// </summary>
	[Serializable()]

	public class SCHET_USL_73 : SCHET_USL 
	{
		/// <summary>
		/// This is a different entity from SCHET_USL_173, even though the numbers overlap.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг 73";

		/// <summary>
		/// This must equal the literal in the parameterless constructor.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_USL_73";

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		public SCHET_USL_73() : base("AKUZ.SCHET_USL_73")
		{
		}

		/// <summary>
		/// Создает экземпляр объекта с описанием, определяемым его названием
		/// </summary>
		/// <param name="DataName"></param>
		protected SCHET_USL_73(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта (вызывается из GetInstance объекта Apartment)
		/// </summary>
		/// <param name="od"></param>
		/// <param name="pkValue"></param>
		protected SCHET_USL_73(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

#region Serialization
		/// <summary>
		/// Конструктор, вызываемый при десериализации объекта
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SCHET_USL_73( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base (info, context)
		{
		}
#endregion
		/// <summary>
		/// Заглушка, необходимая для работы метода GetInstance
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The GetInstance casts require SCHET_USL_73.
			return new SCHET_USL_73(od, apartment, pkValue);
		}

		/// <summary>
		/// Заглушка, необходимая для работы метода GetObject
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The current DataName is kept.
			return new SCHET_USL_73(this.DataName);
		}

		/// <summary>
		/// Возвращает новый экземпляр объекта из текущей квартиры
		/// </summary>
		public static new SCHET_USL_73 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the shared context.
			if (apartment == null)
			{
				return (SCHET_USL_73)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_USL_73)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает экземпляр объекта с заданным первичным ключом из текущей квартиры
		/// </summary>
		public static new SCHET_USL_73 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A wrong returned type throws; null passes through.
			if (apartment == null)
			{
				return (SCHET_USL_73)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_USL_73)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Методы-обработчики событий объекта
		#endregion
	}

	/// <summary>
	/// Класс, представляющий бизнес-объект SCHET_USL_82
	/// </summary>
	[Serializable()]

	public class SCHET_USL_82 : SCHET_USL 
	{
		/// <summary>
		/// These texts must equal the stored field names. PROFIL_BED is read as a string and the
		/// other four as IntField.
		/// </summary>
		public const string aTOOTH = "TOOTH";
		public const string aOPERATION = "OPERATION";
		public const string aPROFIL_BED = "PROFIL_BED";
		public const string aSTATUS_USL = "STATUS_USL";
		public const string aSTM_BLACK = "STM_BLACK";
		/// <summary>
		/// The description text is not used for lookup.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг 82 (Крым)";

		/// <summary>
		/// This must equal the literal in the parameterless constructor.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_USL_82";

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		public SCHET_USL_82() : base("AKUZ.SCHET_USL_82")
		{
		}

		/// <summary>
		/// Создает экземпляр объекта с описанием, определяемым его названием
		/// </summary>
		/// <param name="DataName"></param>
		protected SCHET_USL_82(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта (вызывается из GetInstance объекта Apartment)
		/// </summary>
		/// <param name="od"></param>
		/// <param name="pkValue"></param>
		protected SCHET_USL_82(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

#region Serialization
		/// <summary>
		/// Конструктор, вызываемый при десериализации объекта
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SCHET_USL_82( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base (info, context)
		{
		}
#endregion
		/// <summary>
		/// Заглушка, необходимая для работы метода GetInstance
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The GetInstance casts require SCHET_USL_82.
			return new SCHET_USL_82(od, apartment, pkValue);
		}

		/// <summary>
		/// Заглушка, необходимая для работы метода GetObject
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The current DataName is carried over.
			return new SCHET_USL_82(this.DataName);
		}

        /// <summary>
        /// Each literal must be kept equal to its a constant by hand.
        /// </summary>
        public static readonly StepString siaTOOTH = new StepString("TOOTH");
        public static readonly StepString siaOPERATION = new StepString("OPERATION");
        public static readonly StepString siaPROFIL_BED = new StepString("PROFIL_BED");
        public static readonly StepString siaSTATUS_USL = new StepString("STATUS_USL");
        public static readonly StepString siaSTM_BLACK = new StepString("STM_BLACK");

		public IntField TOOTH
		{
			get
			{
				return (IntField)this.Fields[aTOOTH];
			}
		}

		public IntField OPERATION
		{
			get
			{
				return (IntField)this.Fields[aOPERATION];
			}
		}

		public StringField PROFIL_BED
		{
			get
			{
				// PROFIL_BED is a StringField, unlike the IntField properties around it; reading
				// it as IntField would throw.
				return (StringField)this.Fields[aPROFIL_BED];
			}
		}

		public IntField STATUS_USL
		{
			get
			{
				return (IntField)this.Fields[aSTATUS_USL];
			}
		}

		public IntField STM_BLACK
		{
			get
			{
				return (IntField)this.Fields[aSTM_BLACK];
			}
		}
		/// <summary>
		/// Возвращает новый экземпляр объекта из текущей квартиры
		/// </summary>
		public static new SCHET_USL_82 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the shared context.
			if (apartment == null)
			{
				return (SCHET_USL_82)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_USL_82)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает экземпляр объекта с заданным первичным ключом из текущей квартиры
		/// </summary>
		public static new SCHET_USL_82 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A non-bool key picks this overload.
			if (apartment == null)
			{
				return (SCHET_USL_82)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_USL_82)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Методы-обработчики событий объекта
		#endregion
	}

	/// <summary>
	/// Класс, представляющий бизнес-объект SCHET_USL_83
	/// </summary>
	[Serializable()]

	public class SCHET_USL_83 : SCHET_USL 
	{
		/// <summary>
		/// Both are choice fields, with codes kept in _PR_II and _PR_PAT.
		/// </summary>
		public const string chPR_II = "PR_II";
		public const string chPR_PAT = "PR_PAT";
		/// <summary>
		/// The description text is not used for lookup.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг 83";

		/// <summary>
		/// This must equal the literal in the parameterless constructor.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_USL_83";

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		public SCHET_USL_83() : base("AKUZ.SCHET_USL_83")
		{
		}

		/// <summary>
		/// Создает экземпляр объекта с описанием, определяемым его названием
		/// </summary>
		/// <param name="DataName"></param>
		protected SCHET_USL_83(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта (вызывается из GetInstance объекта Apartment)
		/// </summary>
		/// <param name="od"></param>
		/// <param name="pkValue"></param>
		protected SCHET_USL_83(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

#region Serialization
		/// <summary>
		/// Конструктор, вызываемый при десериализации объекта
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SCHET_USL_83( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base (info, context)
		{
		}
#endregion
		/// <summary>
		/// Заглушка, необходимая для работы метода GetInstance
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The GetInstance casts require SCHET_USL_83.
			return new SCHET_USL_83(od, apartment, pkValue);
		}

		/// <summary>
		/// Заглушка, необходимая для работы метода GetObject
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The current DataName is kept.
			return new SCHET_USL_83(this.DataName);
		}

        /// <summary>
        /// These literals must stay equal to chPR_II and chPR_PAT.
        /// </summary>
        public static readonly StepString sichPR_II = new StepString("PR_II");
        public static readonly StepString sichPR_PAT = new StepString("PR_PAT");

		public ChoiceField PR_II
		{
			get
			{
				return (ChoiceField)this.Fields[chPR_II];
			}
		}

		public ChoiceField PR_PAT
		{
			get
			{
				return (ChoiceField)this.Fields[chPR_PAT];
			}
		}
		/// <summary>
		/// Возвращает новый экземпляр объекта из текущей квартиры
		/// </summary>
		public static new SCHET_USL_83 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the shared context.
			if (apartment == null)
			{
				return (SCHET_USL_83)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_USL_83)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает экземпляр объекта с заданным первичным ключом из текущей квартиры
		/// </summary>
		public static new SCHET_USL_83 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A non-bool key picks this overload.
			if (apartment == null)
			{
				return (SCHET_USL_83)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_USL_83)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Методы-обработчики событий объекта
		#endregion
		/// <summary>
		/// The underscore keeps this type name apart from the PR_II property, as member names in
		/// one class must differ.
		/// </summary>
		public static class _PR_II
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		/// <summary>
		/// PR_PAT has the same codes as PR_II but its own class; compare each field with its own
		/// constants.
		/// </summary>
		public static class _PR_PAT
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
	}

	/// <summary>
	/// Класс, представляющий бизнес-объект SCHET_USL_90
	/// </summary>
	[Serializable()]

	public class SCHET_USL_90 : SCHET_USL 
	{
		/// <summary>
		/// The description text is not used for lookup.
		/// </summary>
		public const string ObjectDescription = "Реестр услуг 90 (Запорожская обл.)";

		/// <summary>
		/// This must equal the literal in the parameterless constructor.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_USL_90";

		/// <summary>
		/// Создает экземпляр объекта
		/// </summary>
		public SCHET_USL_90() : base("AKUZ.SCHET_USL_90")
		{
		}

		/// <summary>
		/// Создает экземпляр объекта с описанием, определяемым его названием
		/// </summary>
		/// <param name="DataName"></param>
		protected SCHET_USL_90(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает экземпляр объекта (вызывается из GetInstance объекта Apartment)
		/// </summary>
		/// <param name="od"></param>
		/// <param name="pkValue"></param>
		protected SCHET_USL_90(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

#region Serialization
		/// <summary>
		/// Конструктор, вызываемый при десериализации объекта
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SCHET_USL_90( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base (info, context)
		{
		}
#endregion
		/// <summary>
		/// Заглушка, необходимая для работы метода GetInstance
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The GetInstance casts require SCHET_USL_90.
			return new SCHET_USL_90(od, apartment, pkValue);
		}

		/// <summary>
		/// Заглушка, необходимая для работы метода GetObject
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The current DataName is carried over.
			return new SCHET_USL_90(this.DataName);
		}

		/// <summary>
		/// Возвращает новый экземпляр объекта из текущей квартиры
		/// </summary>
		public static new SCHET_USL_90 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the shared context.
			if (apartment == null)
			{
				return (SCHET_USL_90)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_USL_90)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает экземпляр объекта с заданным первичным ключом из текущей квартиры
		/// </summary>
		public static new SCHET_USL_90 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A non-bool key picks this overload.
			if (apartment == null)
			{
				return (SCHET_USL_90)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_USL_90)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Методы-обработчики событий объекта
		#endregion
	}
}
