using System;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Патолого-анатомический диагноз
	/// </summary>
    [Serializable]
    public class CDA_SECTION_PATHANATDGN_AUTOPSY : AKUZDataObject
    {
        #region Имена атрибутов и коллекций

        /// <summary>
        /// Идентификатор секции Патолого-анатомический диагноз (Идентификатор секции Патолого-анатомический диагноз)
        /// </summary>
        public const string aCdaSectionPathanatdgnAutopsyID = "CdaSectionPathanatdgnAutopsyID";
        /// <summary>
        /// Признак того, что выдан мед. работником, имеющим сертификат специалиста в связи с проведением приживленческой экспертизы по медицинским документам (Признак того, что выдан мед. работником, имеющим сертификат специалиста в связи с проведением приживленческой экспертизы по медицинским документам)
        /// </summary>
        public const string aPriznakTogoChtoVidanMedicSvide = "PriznakTogoChtoVidanMedicSvide";
        /// <summary>
        /// Диагноз (Диагноз)
        /// </summary>
        public const string cCdaDiagnUkazAutopsy = "CdaDiagnUkazAutopsy";

        #endregion

        #region Имена родителей


        #endregion

        #region Публичные константы

        /// <summary>
        /// The subclasses redeclare this constant without the new modifier, so it is hidden rather
        /// than shared; each class carries its own description text.
        /// </summary>
        public const string ObjectDescription = "Патолого-анатомический диагноз";
        /// <summary>
        /// GetInstance looks objects up by this entity name. It must match the literal passed by
        /// the public constructor, or objects made with new and objects made through GetInstance
        /// would carry different data names.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PATHANATDGN_AUTOPSY";

        #endregion

        #region Конструкторы

        /// <summary>
        /// Passes the same name as _Entity. Keep the two in step when renaming.
        /// </summary>
        public CDA_SECTION_PATHANATDGN_AUTOPSY() : base("AKUZ.CDA_SECTION_PATHANATDGN_AUTOPSY") {}
        /// <summary>
        /// Lets END and PRED pass their own entity name, so one base class can serve several stored
        /// entities.
        /// </summary>
        protected CDA_SECTION_PATHANATDGN_AUTOPSY(string DataName) : base(DataName) {}
        /// <summary>
        /// Used by the KernelGetObject override that takes a description, an apartment and a
        /// primary key.
        /// </summary>
        protected CDA_SECTION_PATHANATDGN_AUTOPSY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// Deserialization constructor for this [Serializable] type. Constructors are not
        /// inherited, so every subclass declares its own and forwards to this one.
        /// </summary>
        protected CDA_SECTION_PATHANATDGN_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        #endregion

        #region Методы

        /// <summary>
        /// Every subclass overrides this. If one dropped its override, this version would build a
        /// base-type object, and the cast in that subclass's GetInstance would throw
        /// InvalidCastException.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATHANATDGN_AUTOPSY(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds the new object with this instance's DataName. A subclass that only forwarded to
        /// this method would keep its own entity name but get an object of the base type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATHANATDGN_AUTOPSY(this.DataName);
        }

		#endregion

		#region Свойства
		
		/// <summary>
		/// Идентификатор секции Патолого-анатомический диагноз (Идентификатор секции Патолого-анатомический диагноз)
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionPathanatdgnAutopsyID { get { return ((PriteTra.Common.Fields.GuidField)Fields[aCdaSectionPathanatdgnAutopsyID]); } }
		/// <summary>
		/// Признак того, что выдан мед. работником, имеющим сертификат специалиста в связи с проведением приживленческой экспертизы по медицинским документам (Признак того, что выдан мед. работником, имеющим сертификат специалиста в связи с проведением приживленческой экспертизы по медицинским документам)
		/// </summary>
		public PriteTra.Common.Fields.BoolField PriznakTogoChtoVidanMedicSvide { get { return ((PriteTra.Common.Fields.BoolField)Fields[aPriznakTogoChtoVidanMedicSvide]); } }
		#endregion
		#region Коллекции детей
		
		/// <summary>
		/// Диагноз (Диагноз)
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaDiagnUkazAutopsy { get { return ((PriteTra.Common.Collections.ChildList)Fields[cCdaDiagnUkazAutopsy]); } }
		#endregion


		/// <summary>
		/// Создает и возвращает новый нетипизированный экземпляр объекта
		/// </summary>
		/// <param name="isNew">Признак того, что создается вновь вводимый объект (по умолчанию true)</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_PATHANATDGN_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the static BaseObject factory is used, otherwise the apartment's.
			// The explicit cast throws InvalidCastException if the object returned for _Entity is
			// not of this type.
			if (apartment == null) return (CDA_SECTION_PATHANATDGN_AUTOPSY) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_SECTION_PATHANATDGN_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает и загружает нетипизированный экземпляр объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Токен первичного ключа</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_PATHANATDGN_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload, because an identity conversion beats
			// boxing to object. A key held in an object-typed variable comes here.
			if (apartment == null) return (CDA_SECTION_PATHANATDGN_AUTOPSY) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_PATHANATDGN_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}

        /// <summary>
        /// END and PRED do not override this, so all three diagnosis entities start with the same
        /// defaults.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Set after base.Initialize, so this explicit false is applied on top of the base
            // setup and a new section never starts with the flag unset.
            PriznakTogoChtoVidanMedicSvide.Value = false;
        }

		/// <summary>
		/// END and PRED inherit this, so the diagnosis collection is required for all three.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);

			// The collection is added only for a ValidationContext. Any other context gets just
			// the base list.
			if(context is PriteTra.ValidationContext)
			{
				// The required entry is the collection path, not a count. The rule of at least one
				// diagnosis is enforced in InternalValidate.
				res.Add(CDA_SECTION_PATHANATDGN_AUTOPSY.sicCdaDiagnUkazAutopsy); //CdaDiagnUkazAutopsy
			}

			return res;
		}

        #region Имена атрибутов и коллекций

        /// <summary>
        /// Идентификатор секции Патолого-анатомический диагноз (Идентификатор секции Патолого-анатомический диагноз)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionPathanatdgnAutopsyID = new PriteTra.Expression.StepString("CdaSectionPathanatdgnAutopsyID");
        /// <summary>
        /// Признак того, что выдан мед. работником, имеющим сертификат специалиста в связи с проведением приживленческой экспертизы по медицинским документам (Признак того, что выдан мед. работником, имеющим сертификат специалиста в связи с проведением приживленческой экспертизы по медицинским документам)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPriznakTogoChtoVidanMedicSvide = new PriteTra.Expression.StepString("PriznakTogoChtoVidanMedicSvide");
        /// <summary>
        /// Диагноз (Диагноз)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaDiagnUkazAutopsy = new PriteTra.Expression.StepString("CdaDiagnUkazAutopsy");

        #endregion


        /// <summary>
        /// Starts from the base errors and adds to them, so the base checks still apply. END and
        /// PRED inherit this check.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

            #region Проверка полей при записи со стороны пользователя
            // An empty collection is an error. Any count of one or more passes, and duplicate
            // entries are not checked here.
            if (CdaDiagnUkazAutopsy.Count == 0)
                result[this, sicCdaDiagnUkazAutopsy] = "Необходимо внести хотя бы один диагноз";

            #endregion

            #region Дополнительная реализация


            #endregion

            return result;
        }
    }

	/// <summary>
	/// Заключительный патолого-анатомический диагноз
	/// </summary>
    [Serializable]
    public class CDA_SECTION_PATHANATDGN_END_AUTOPSY : CDA_SECTION_PATHANATDGN_AUTOPSY
    {
        #region Имена атрибутов и коллекций

        /// <summary>
        /// Патолого-анатомический секционный документ (Патолого-анатомический секционный документ)
        /// </summary>
        public const string pCdaAutopsy = "CdaAutopsy";

        #endregion

        #region Имена родителей


        #endregion

        #region Публичные константы

        public const string ObjectDescription = "Заключительный патолого-анатомический диагноз";
        /// <summary>
        /// The new modifier hides the base _Entity. The GetInstance methods in this class bind to
        /// this value at compile time, so they create this entity and not the base one.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_SECTION_PATHANATDGN_END_AUTOPSY";

        #endregion

        #region Конструкторы

        /// <summary>
        /// Must stay equal to _Entity above.
        /// </summary>
        public CDA_SECTION_PATHANATDGN_END_AUTOPSY() : base("AKUZ.CDA_SECTION_PATHANATDGN_END_AUTOPSY") {}
        protected CDA_SECTION_PATHANATDGN_END_AUTOPSY(string DataName) : base(DataName) {}
        protected CDA_SECTION_PATHANATDGN_END_AUTOPSY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// Forwards deserialization to the base class. Without it, this subclass could not be
        /// restored through the base constructor.
        /// </summary>
        protected CDA_SECTION_PATHANATDGN_END_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        #endregion

        #region Методы

        /// <summary>
        /// Returns this subclass so that the cast in this class's GetInstance succeeds.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATHANATDGN_END_AUTOPSY(od, apartment, pkValue);
        }

        /// <summary>
        /// The copy keeps this class's DataName and type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATHANATDGN_END_AUTOPSY(this.DataName);
        }

		#endregion

		#region Свойства
		
		/// <summary>
		/// Патолого-анатомический секционный документ (Патолого-анатомический секционный документ)
		/// </summary>
		public CDA_AUTOPSY CdaAutopsy { get { return (CDA_AUTOPSY)Fields[pCdaAutopsy].Value; } set { Fields[pCdaAutopsy].Value = value; } }
		#endregion


		/// <summary>
		/// Создает и возвращает новый нетипизированный экземпляр объекта
		/// </summary>
		/// <param name="isNew">Признак того, что создается вновь вводимый объект (по умолчанию true)</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_PATHANATDGN_END_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Because _Entity is hidden here, this call asks for the END entity. The cast fails if
			// the factory returns another type.
			if (apartment == null) return (CDA_SECTION_PATHANATDGN_END_AUTOPSY) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_SECTION_PATHANATDGN_END_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает и загружает нетипизированный экземпляр объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Токен первичного ключа</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_PATHANATDGN_END_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same lookup by primary key, for the END entity name.
			if (apartment == null) return (CDA_SECTION_PATHANATDGN_END_AUTOPSY) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_PATHANATDGN_END_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}


        #region Имена атрибутов и коллекций

        /// <summary>
        /// Патолого-анатомический секционный документ (Патолого-анатомический секционный документ)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaAutopsy = new PriteTra.Expression.StepString("CdaAutopsy");

        #endregion


    }

	/// <summary>
	/// Предварительный патолого-анатомический диагноз
	/// </summary>
    [Serializable]
    public class CDA_SECTION_PATHANATDGN_PRED_AUTOPSY : CDA_SECTION_PATHANATDGN_AUTOPSY
    {
        #region Имена атрибутов и коллекций

        /// <summary>
        /// Патолого-анатомический секционный документ (Патолого-анатомический секционный документ)
        /// </summary>
        public const string pCdaAutopsy = "CdaAutopsy";

        #endregion

        #region Имена родителей


        #endregion

        #region Публичные константы

        public const string ObjectDescription = "Предварительный патолого-анатомический диагноз";
        /// <summary>
        /// Hides the base _Entity in the same way as END, so the GetInstance methods below create
        /// the PRED entity.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_SECTION_PATHANATDGN_PRED_AUTOPSY";

        #endregion

        #region Конструкторы

        /// <summary>
        /// Must stay equal to _Entity above.
        /// </summary>
        public CDA_SECTION_PATHANATDGN_PRED_AUTOPSY() : base("AKUZ.CDA_SECTION_PATHANATDGN_PRED_AUTOPSY") {}
        protected CDA_SECTION_PATHANATDGN_PRED_AUTOPSY(string DataName) : base(DataName) {}
        protected CDA_SECTION_PATHANATDGN_PRED_AUTOPSY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// Deserialization constructor, forwarded to the base class as in END.
        /// </summary>
        protected CDA_SECTION_PATHANATDGN_PRED_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        #endregion

        #region Методы

        /// <summary>
        /// Returns this subclass. Without this override the base version would build the base type
        /// and the cast in GetInstance would throw.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATHANATDGN_PRED_AUTOPSY(od, apartment, pkValue);
        }

        /// <summary>
        /// The copy keeps the PRED data name and type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATHANATDGN_PRED_AUTOPSY(this.DataName);
        }

		#endregion

		#region Свойства
		
		/// <summary>
		/// Патолого-анатомический секционный документ (Патолого-анатомический секционный документ)
		/// </summary>
		public CDA_AUTOPSY CdaAutopsy { get { return (CDA_AUTOPSY)Fields[pCdaAutopsy].Value; } set { Fields[pCdaAutopsy].Value = value; } }
		#endregion


		/// <summary>
		/// Создает и возвращает новый нетипизированный экземпляр объекта
		/// </summary>
		/// <param name="isNew">Признак того, что создается вновь вводимый объект (по умолчанию true)</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_PATHANATDGN_PRED_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Resolves the PRED entity name, through the apartment when one is given.
			if (apartment == null) return (CDA_SECTION_PATHANATDGN_PRED_AUTOPSY) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_SECTION_PATHANATDGN_PRED_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает и загружает нетипизированный экземпляр объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Токен первичного ключа</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static CDA_SECTION_PATHANATDGN_PRED_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Loads the PRED entity by key. The cast throws InvalidCastException if the object
			// returned has another type.
			if (apartment == null) return (CDA_SECTION_PATHANATDGN_PRED_AUTOPSY) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_PATHANATDGN_PRED_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}


        #region Имена атрибутов и коллекций

        /// <summary>
        /// Патолого-анатомический секционный документ (Патолого-анатомический секционный документ)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaAutopsy = new PriteTra.Expression.StepString("CdaAutopsy");

        #endregion


    }

}
