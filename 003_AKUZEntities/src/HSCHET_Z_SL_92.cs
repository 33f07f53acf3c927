namespace AKUZ.Entities
{
    using System;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System.Runtime.Serialization;
    using System.Xml;

    #region Сведения о законченном случае 92 (Севастополь)

    /// <summary>
    /// Completed-case record for region 92. It extends HSCHET_Z_SL with the fields below and is
    /// stored under the entity name "AKUZ.HSCHET_Z_SL_92". Deserialization goes through the
    /// protected (SerializationInfo, StreamingContext) constructor, so any subclass needs one of
    /// its own.
    /// </summary>
    [Serializable()]
	/// <summary>
    /// Сведения о законченном случае 92 (Севастополь)
    /// </summary>
    public class HSCHET_Z_SL_92 : HSCHET_Z_SL
	{
        /// <summary>
        /// Поле "NPR_N"
        /// </summary>
        public const string aNPR_N = "NPR_N";

        /// <summary>
        /// Поле "CEL"
        /// </summary>
        public const string aCEL = "CEL";

        /// <summary>
        /// Поле "M_PR"
        /// </summary>
        public const string aM_PR = "M_PR";

        /// <summary>
        /// Поле "SPO2_1"
        /// </summary>
        public const string aSPO2_1 = "SPO2_1";

        /// <summary>
        /// Поле "SPO2_2"
        /// </summary>
        public const string aSPO2_2 = "SPO2_2";

        /// <summary>
        /// Поле "T_1"
        /// </summary>
        public const string aT_1 = "T_1";

        /// <summary>
        /// Поле "T_2"
        /// </summary>
        public const string aT_2 = "T_2";

        /// <summary>
        /// Поле "BR_1"
        /// </summary>
        public const string aBR_1 = "BR_1";

        /// <summary>
        /// Поле "BR_2"
        /// </summary>
        public const string aBR_2 = "BR_2";

        /// <summary>
        /// Поле "PN"
        /// </summary>
        public const string aPN = "PN";

        /// <summary>
        /// Поле "KT"
        /// </summary>
        public const string aKT = "KT";

        /// <summary>
        /// Поле "IMP_CONS"
        /// </summary>
        public const string aIMP_CONS = "IMP_CONS";

        /// <summary>
        /// Поле "AMB_MESTO"
        /// </summary>
        public const string aAMB_MESTO = "AMB_MESTO";

        #region Constructors
        /// <summary>
		/// Сведения о законченном случае 92 (Севастополь)
		/// </summary>
		public const string ObjectDescription = "Сведения о законченном случае 92 (Севастополь)";
		
		/// <summary>
		/// Сведения о законченном случае 92 (Севастополь)
		/// </summary>
		public const string _Entity = "AKUZ.HSCHET_Z_SL_92";
		
		/// <summary>
		/// Конструктор для нового объекта
		/// </summary>
		public HSCHET_Z_SL_92() : 
				base("AKUZ.HSCHET_Z_SL_92")
		{
		}
		
		/// <summary>
		///  Конструктор для указанного объекта
		/// </summary>
		/// <param name="DataName">Имя объекта в базе данных</param>
		protected HSCHET_Z_SL_92(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор для существующего объекта с ключом
		/// </summary>
		/// <param name="od">Информация об объекте</param>
		/// <param name="apartment">Способ обработки объекта</param>
		/// <param name="pkValue">Значение ключа</param>
		protected HSCHET_Z_SL_92(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od,apartment,pkValue)
		{
		}
		
		/// <summary>
		/// Конструктор сериализации.
		/// </summary>
		/// <param name="info">Информация.</param>
		/// <param name="context">Контекст передачи.</param>
		protected HSCHET_Z_SL_92(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}

		/// <summary>
		/// Создание объекта с ключом, который определен заранее.
		/// </summary>
		/// <param name="od">Описание.</param>
		/// <param name="apartment">Оболочка.</param>
		/// <param name="pkValue">Значение.</param>
		/// <returns>Требуемый объект.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// This must build HSCHET_Z_SL_92 and not the base type. GetInstance casts every object
			// of _Entity to this class, and an object of any other type would fail that cast with
			// InvalidCastException.
			return new HSCHET_Z_SL_92(od,apartment,pkValue);
		}

		/// <summary>
		/// Создание объекта безопасным от прерывания потока способом.
		/// </summary>
		/// <returns>Требуемый объект.</returns>
		protected override BaseObject KernelGetObject()
		{
			// The current DataName is passed on. A subclass built under a different data name
			// therefore keeps that name, rather than falling back to "AKUZ.HSCHET_Z_SL_92".
			return new HSCHET_Z_SL_92(this.DataName);
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// Поле "NPR_N"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public StringField NPR_N
		{
			// The indexer key must match the field name in the entity description exactly. The
			// cast throws InvalidCastException if that field is not a StringField.
			get { return (StringField)(Fields[aNPR_N]); }
		}
		
		/// <summary>
		/// Поле "CEL"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public IntField CEL
		{
			get { return (IntField)(Fields[aCEL]); }
		}
		
		/// <summary>
		/// Поле "M_PR"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public IntField M_PR
		{
			get { return (IntField)(Fields[aM_PR]); }
		}
		
		/// <summary>
		/// Поле "SPO2_1"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public IntField SPO2_1
		{
			get { return (IntField)(Fields[aSPO2_1]); }
		}
		
		/// <summary>
		/// Поле "SPO2_2"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public IntField SPO2_2
		{
			get { return (IntField)(Fields[aSPO2_2]); }
		}
		
		/// <summary>
		/// Поле "T_1"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public DecimalField T_1
		{
			// T_1 and T_2 are DecimalFields, while the other numeric fields of this class are
			// IntFields. Casting either one to IntField would throw.
			get { return (DecimalField)(Fields[aT_1]); }
		}
		
		/// <summary>
		/// Поле "T_2"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public DecimalField T_2
		{
			get { return (DecimalField)(Fields[aT_2]); }
		}
		
		/// <summary>
		/// Поле "BR_1"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public IntField BR_1
		{
			get { return (IntField)(Fields[aBR_1]); }
		}
		
		/// <summary>
		/// Поле "BR_2"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public IntField BR_2
		{
			get { return (IntField)(Fields[aBR_2]); }
		}
		
		/// <summary>
		/// Поле "PN"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public IntField PN
		{
			get { return (IntField)(Fields[aPN]); }
		}
		
		/// <summary>
		/// Поле "KT"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public IntField KT
		{
			get { return (IntField)(Fields[aKT]); }
		}
		
		/// <summary>
		/// Поле "IMP_CONS"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public IntField IMP_CONS
		{
			get { return (IntField)(Fields[aIMP_CONS]); }
		}
		
		/// <summary>
		/// Поле "AMB_MESTO"
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		public IntField AMB_MESTO
		{
			get { return (IntField)(Fields[aAMB_MESTO]); }
		}

		#endregion		

        #region Get_Instance
        /// <summary>
        /// Создает объект или возвращает уже существующий в апартаменте.
        /// </summary>
        /// <param name="isNew">Признак нового объекта.</param>
        /// <param name="apartment">Апартамент (необязательно).</param>
        /// <returns>Требуемый объект.</returns>
        public static new HSCHET_Z_SL_92 GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // With a null apartment, the shared BaseObject lookup is used. Otherwise the object is
            // created or found only inside the given apartment. Because the method is declared
            // with new, it hides HSCHET_Z_SL.GetInstance, so a call made through the base class
            // name gets the base entity and not this one.
            if (apartment == null)
            {
                return (HSCHET_Z_SL_92)BaseObject.GetInstance(_Entity, isNew);
            }
            return (HSCHET_Z_SL_92)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает объект или возвращает уже существующий в апартаменте.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ.</param>
        /// <param name="apartment">Апартамент (необязательно).</param>
        /// <returns>Требуемый объект.</returns>
        public static new HSCHET_Z_SL_92 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The same apartment routing applies to a lookup by key. A null result passes through
            // the cast as null, but an object of another type throws InvalidCastException.
            if (apartment == null)
            {
                return (HSCHET_Z_SL_92)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (HSCHET_Z_SL_92)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Static Expressions
        /// <summary>
        /// Выражение "NPR_N"
        /// </summary>
        public static readonly StepString siaNPR_N = new StepString("NPR_N");
        /// <summary>
        /// Выражение "CEL"
        /// </summary>
        public static readonly StepString siaCEL = new StepString("CEL");
        /// <summary>
        /// Выражение "M_PR"
        /// </summary>
        public static readonly StepString siaM_PR = new StepString("M_PR");
        /// <summary>
        /// Выражение "SPO2_1"
        /// </summary>
        public static readonly StepString siaSPO2_1 = new StepString("SPO2_1");
        /// <summary>
        /// Выражение "SPO2_2"
        /// </summary>
        public static readonly StepString siaSPO2_2 = new StepString("SPO2_2");
        /// <summary>
        /// Выражение "T_1"
        /// </summary>
        public static readonly StepString siaT_1 = new StepString("T_1");
        /// <summary>
        /// Выражение "T_2"
        /// </summary>
        public static readonly StepString siaT_2 = new StepString("T_2");
        /// <summary>
        /// Выражение "BR_1"
        /// </summary>
        public static readonly StepString siaBR_1 = new StepString("BR_1");
        /// <summary>
        /// Выражение "BR_2"
        /// </summary>
        public static readonly StepString siaBR_2 = new StepString("BR_2");
        /// <summary>
        /// Выражение "PN"
        /// </summary>
        public static readonly StepString siaPN = new StepString("PN");
        /// <summary>
        /// Выражение "KT"
        /// </summary>
        public static readonly StepString siaKT = new StepString("KT");
        /// <summary>
        /// Выражение "IMP_CONS"
        /// </summary>
        public static readonly StepString siaIMP_CONS = new StepString("IMP_CONS");
        /// <summary>
        /// Выражение "AMB_MESTO"
        /// </summary>
        public static readonly StepString siaAMB_MESTO = new StepString("AMB_MESTO");
        #endregion
    }
	#endregion
}
