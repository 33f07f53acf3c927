namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Common;	
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;
	/// <summary>
	///  обека для [Осложнения лечения]
	/// </summary>
	[Serializable]
	public class CDA_DGN_TREAT_COMPLICATIONS : AKUZDataObject
	{
		/// <summary>
		/// The key text of each constant must match the field name registered in Fields. The
		/// p-prefixed ones are read through Value as linked objects, not as field objects.
		/// </summary>
		public new const string aCdaDgnTreatComplicationsID = "CdaDgnTreatComplicationsID"; // Идентификатор Осложнения лечения
		public new const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n"; //  Справочник Классификатор осложнений хирургических и других внутренних медицинских вмешательств
		public new const string pCdaDgnCardiology = "CdaDgnCardiology"; // Кардиология
		// Keys : Идентификатор Осложнения лечения


		public new const string ObjectDescription = "Осложнения лечения"; 		///<summary>
		///КОНСТРУКТОР CDA_DGN_TREAT_COMPLICATIONS + параметры класса.
		///</summary>
		public new const string _Entity = "AKUZ.CDA_DGN_TREAT_COMPLICATIONS";
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_DGN_TREAT_COMPLICATIONS() : base(_Entity){}
#endregion
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="DataName"> Название объекта </param>
		protected CDA_DGN_TREAT_COMPLICATIONS( string DataName ) : base( DataName ){}
#endregion
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="od"> Описание объекта </param>
		/// <param name="apartment"> Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш... </param>
		/// <param name="pkValue"> Значение первичного ключа объекта </param>
		protected CDA_DGN_TREAT_COMPLICATIONS( IObjectDescription od, Apartment apartment, object pkValue ) : base(od, apartment, pkValue ){}
#endregion
#region [ Constructor ]
        /// <summary>
        /// Конструктор объекта для де(сериализации)
        /// </summary>
        /// <param name="info">Данные, необходимые для десериализации объекта</param>
        /// <param name="context">Контекст десериализации</param>
        protected CDA_DGN_TREAT_COMPLICATIONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
#endregion
#region [ Overrides ]
		/// <summary>
		/// Фабричный метод (переопределяется в наследниках для создания объекта того класса,к которому принадлежит данный объект)
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш...</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		/// <returns>TestIdentity</returns>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			// GetInstance casts the result to CDA_DGN_TREAT_COMPLICATIONS, so this must build this
			// class and not a base type, or the cast throws.
			return new CDA_DGN_TREAT_COMPLICATIONS(od,apartment,pkValue);
			
		}
#endregion
#region [ Overrides ]
		/// <summary>
		/// Фабричный метод (переопределяется в наследниках для создания объекта того класса,к которому принадлежит данный объект)
		/// </summary>
		/// <returns>TestIdentity</returns>
		protected override BaseObject KernelGetObject(  )
		{
			// Uses the current DataName, so a subclass or instance created under another name
			// keeps that name rather than reverting to _Entity.
			return new CDA_DGN_TREAT_COMPLICATIONS(base.DataName);
		}
#endregion
#region [ Fields + Default value ]
		/// <summary>
		/// Свойство CdaDgnTreatComplicationsID(Идентификатор Осложнения лечения). Соответствует полю в  CDA_DGN_TREAT_COMPLICATIONS
		/// </summary>
		public GuidField CdaDgnTreatComplicationsID
		{
			get 
			{
				// Callers get the GuidField object itself. Reading or changing the key goes
				// through that object, since there is no setter here.
				return (GuidField)this.Fields[aCdaDgnTreatComplicationsID];
			}
		}
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь EhrRusRvu1atm49n
        /// </summary>
        public EHR.Entities.EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n
        {
        	get
        	{
                // The explicit cast yields null for an empty link and throws InvalidCastException
                // for a value of another type.
                return (EHR.Entities.EHR_RUS_RVU1ATM49N)this.Fields[pEhrRusRvu1atm49n].Value;
        	}
        	set
        	{
                // No check is made here, so null clears the link.
                this.Fields[pEhrRusRvu1atm49n].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь CdaDgnCardiology
        /// </summary>
        public CDA_DGN_CARDIOLOGY CdaDgnCardiology
        {
        	get
        	{
                return (CDA_DGN_CARDIOLOGY)this.Fields[pCdaDgnCardiology].Value;
        	}
        	set
        	{
                this.Fields[pCdaDgnCardiology].Value = value;
        	}        
        }
        #endregion
        #region [ GetInstance To NoDispose ]
        /// <summary>
        /// Метод позволяет без инкапсуляции объекта получить экземпляр класса CDA_DGN_TREAT_COMPLICATIONS
        /// </summary>
        /// <param name="isNew">Новый или загрузить из базы данных</param>
        /// <param name="apartment">Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш...</param>
        /// <returns>CDA_DGN_TREAT_COMPLICATIONS</returns>
        public static CDA_DGN_TREAT_COMPLICATIONS GetInstance( bool isNew = true, Apartment apartment = null )
        {
            // A call with no arguments creates a new object. Without an apartment the instance is
            // obtained outside any caller-supplied transaction or connection.
            return (apartment == null) ? (CDA_DGN_TREAT_COMPLICATIONS)BaseObject.GetInstance( _Entity, isNew ) : (CDA_DGN_TREAT_COMPLICATIONS)apartment.GetInstance( _Entity, isNew );
        }
        #endregion
        #region [ GetInstance To NoDispose ]
        /// <summary>
        /// Метод позволяет без инкапсуляции объекта получить экземпляр класса CDA_DGN_TREAT_COMPLICATIONS
        /// </summary>
        /// <param name="primaryKey">Ключ объекта</param>
        /// <param name="apartment">Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш...</param>
        /// <returns>CDA_DGN_TREAT_COMPLICATIONS</returns>
        public static CDA_DGN_TREAT_COMPLICATIONS GetInstance( object primaryKey, Apartment apartment = null )
        {
            // Only non-bool keys reach this overload; a bool argument is taken as the isNew flag
            // of the overload above.
            return (apartment == null) ? (CDA_DGN_TREAT_COMPLICATIONS)BaseObject.GetInstance( _Entity, primaryKey ) : (CDA_DGN_TREAT_COMPLICATIONS)apartment.GetInstance( _Entity, primaryKey );
        }
        #endregion
        #region Step+Path for CDA_DGN_TREAT_COMPLICATIONS
        /// <summary>
        /// Built from const names, so these path steps are valid regardless of static
        /// initialization order.
        /// </summary>
        public static readonly StepString siaCdaDgnTreatComplicationsID = new StepString( aCdaDgnTreatComplicationsID );
        public static readonly StepString sipEhrRusRvu1atm49n = new StepString( pEhrRusRvu1atm49n );
        public static readonly StepString sipCdaDgnCardiology = new StepString( pCdaDgnCardiology );
        #endregion

    }
}
