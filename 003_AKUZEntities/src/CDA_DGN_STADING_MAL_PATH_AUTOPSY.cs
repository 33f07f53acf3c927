namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Common;	
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;
	/// <summary>
	///  обека для [Система стадирования злокачественного новообразования]
	/// </summary>
	[Serializable]
	public class CDA_DGN_STADING_MAL_PATH_AUTOPSY : AKUZDataObject
	{
		/// <summary>
		/// The a-prefixed name is exposed below as a typed field object, and the p-prefixed names
		/// as the linked object held in that field's Value. Each string is both the key into Fields
		/// and the source of a StepString path, so it must match a field registered in Fields under
		/// exactly this name, or every lookup through it fails.
		/// </summary>
		public new const string aCdaDgnStadingMalPathAutopsyID = "CdaDgnStadingMalPathAutopsyID"; // Идентификатор записи о стадировании
		public new const string pCdaDgnMainPathAutopsy = "CdaDgnMainPathAutopsy"; // Запись Диагноз (основной, осложнение основного, фоновый)
		public new const string pEhrRusEhndeh99si = "EhrRusEhndeh99si"; // Справочник Стадии опухолевого процесса TNM
		public new const string pEhrRusR5BNFBVEJD = "EhrRusR5BNFBVEJD"; //  Справочник Стадии опухолевого процесса Т
		public new const string pEhrRusLsbf6mftcs = "EhrRusLsbf6mftcs"; // Справочник Стадии опухолевого процесса N
		// Keys : Идентификатор записи о стадировании


		public new const string ObjectDescription = "Система стадирования злокачественного новообразования"; 		///<summary>
		///КОНСТРУКТОР CDA_DGN_STADING_MAL_PATH_AUTOPSY + параметры класса.
		///</summary>
		public new const string _Entity = "AKUZ.CDA_DGN_STADING_MAL_PATH_AUTOPSY";
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_DGN_STADING_MAL_PATH_AUTOPSY() : base(_Entity){}
#endregion
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="DataName"> Название объекта </param>
		protected CDA_DGN_STADING_MAL_PATH_AUTOPSY( string DataName ) : base( DataName ){}
#endregion
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="od"> Описание объекта </param>
		/// <param name="apartment"> Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш... </param>
		/// <param name="pkValue"> Значение первичного ключа объекта </param>
		protected CDA_DGN_STADING_MAL_PATH_AUTOPSY( IObjectDescription od, Apartment apartment, object pkValue ) : base(od, apartment, pkValue ){}
#endregion
#region [ Constructor ]
        /// <summary>
        /// Конструктор объекта для де(сериализации)
        /// </summary>
        /// <param name="info">Данные, необходимые для десериализации объекта</param>
        /// <param name="context">Контекст десериализации</param>
        protected CDA_DGN_STADING_MAL_PATH_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// Must return this exact class. GetInstance casts the object it gets back to
			// CDA_DGN_STADING_MAL_PATH_AUTOPSY, and an object of a base type would make that cast
			// throw InvalidCastException.
			return new CDA_DGN_STADING_MAL_PATH_AUTOPSY(od,apartment,pkValue);
			
		}
#endregion
#region [ Overrides ]
		/// <summary>
		/// Фабричный метод (переопределяется в наследниках для создания объекта того класса,к которому принадлежит данный объект)
		/// </summary>
		/// <returns>TestIdentity</returns>
		protected override BaseObject KernelGetObject(  )
		{
			// Passes this object's DataName, not _Entity. An instance built with the protected
			// DataName constructor therefore produces objects that keep that other name.
			return new CDA_DGN_STADING_MAL_PATH_AUTOPSY(base.DataName);
		}
#endregion
#region [ Fields + Default value ]
		/// <summary>
		/// Свойство CdaDgnStadingMalPathAutopsyID(Идентификатор записи о стадировании). Соответствует полю в  CDA_DGN_STADING_MAL_PATH_AUTOPSY
		/// </summary>
		public GuidField CdaDgnStadingMalPathAutopsyID
		{
			get 
			{
				// Returns the field object, not the key value, and the property has no setter. The
				// cast throws if the field stored under this name is not a GuidField.
				return (GuidField)this.Fields[aCdaDgnStadingMalPathAutopsyID];
			}
		}
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь CdaDgnMainPathAutopsy
        /// </summary>
        public CDA_DGN_MAIN_PATH_AUTOPSY CdaDgnMainPathAutopsy
        {
        	get
        	{
                // A null Value comes back as null, because casting null to a reference type
                // succeeds. A Value of any other type throws InvalidCastException.
                return (CDA_DGN_MAIN_PATH_AUTOPSY)this.Fields[pCdaDgnMainPathAutopsy].Value;
        	}
        	set
        	{
                // Stores whatever is assigned, null included, with no check beyond the property's
                // declared type.
                this.Fields[pCdaDgnMainPathAutopsy].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь EhrRusEhndeh99si
        /// </summary>
        public EHR.Entities.EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
        {
        	get
        	{
                return (EHR.Entities.EHR_RUS_EHNDEH99SI)this.Fields[pEhrRusEhndeh99si].Value;
        	}
        	set
        	{
                this.Fields[pEhrRusEhndeh99si].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь EhrRusR5BNFBVEJD
        /// </summary>
        public EHR.Entities.EHR_RUS_R5BNFBVEJD EhrRusR5BNFBVEJD
        {
        	get
        	{
                return (EHR.Entities.EHR_RUS_R5BNFBVEJD)this.Fields[pEhrRusR5BNFBVEJD].Value;
        	}
        	set
        	{
                this.Fields[pEhrRusR5BNFBVEJD].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь EhrRusLsbf6mftcs
        /// </summary>
        public EHR.Entities.EHR_RUS_LSBF6MFTCS EhrRusLsbf6mftcs
        {
        	get
        	{
                return (EHR.Entities.EHR_RUS_LSBF6MFTCS)this.Fields[pEhrRusLsbf6mftcs].Value;
        	}
        	set
        	{
                this.Fields[pEhrRusLsbf6mftcs].Value = value;
        	}        
        }
        #endregion
        #region [ GetInstance To NoDispose ]
        /// <summary>
        /// Метод позволяет без инкапсуляции объекта получить экземпляр класса CDA_DGN_STADING_MAL_PATH_AUTOPSY
        /// </summary>
        /// <param name="isNew">Новый или загрузить из базы данных</param>
        /// <param name="apartment">Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш...</param>
        /// <returns>CDA_DGN_STADING_MAL_PATH_AUTOPSY</returns>
        public static CDA_DGN_STADING_MAL_PATH_AUTOPSY GetInstance( bool isNew = true, Apartment apartment = null )
        {
            // GetInstance() with no arguments binds here and asks for a new object, since isNew
            // defaults to true. Without an apartment the call goes through the static BaseObject
            // path rather than the caller's container of transaction, connection and cache. Pass
            // the apartment to keep the object in that same context.
            return (apartment == null) ? (CDA_DGN_STADING_MAL_PATH_AUTOPSY)BaseObject.GetInstance( _Entity, isNew ) : (CDA_DGN_STADING_MAL_PATH_AUTOPSY)apartment.GetInstance( _Entity, isNew );
        }
        #endregion
        #region [ GetInstance To NoDispose ]
        /// <summary>
        /// Метод позволяет без инкапсуляции объекта получить экземпляр класса CDA_DGN_STADING_MAL_PATH_AUTOPSY
        /// </summary>
        /// <param name="primaryKey">Ключ объекта</param>
        /// <param name="apartment">Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш...</param>
        /// <returns>CDA_DGN_STADING_MAL_PATH_AUTOPSY</returns>
        public static CDA_DGN_STADING_MAL_PATH_AUTOPSY GetInstance( object primaryKey, Apartment apartment = null )
        {
            // A key typed as bool binds to the isNew overload above instead of this one. Any other
            // key, including a bool boxed as object, lands here.
            return (apartment == null) ? (CDA_DGN_STADING_MAL_PATH_AUTOPSY)BaseObject.GetInstance( _Entity, primaryKey ) : (CDA_DGN_STADING_MAL_PATH_AUTOPSY)apartment.GetInstance( _Entity, primaryKey );
        }
        #endregion
        #region Step+Path for CDA_DGN_STADING_MAL_PATH_AUTOPSY
        /// <summary>
        /// These fields read only const strings, so their values do not depend on the order in
        /// which static initializers run.
        /// </summary>
        public static readonly StepString siaCdaDgnStadingMalPathAutopsyID = new StepString( aCdaDgnStadingMalPathAutopsyID );
        public static readonly StepString sipCdaDgnMainPathAutopsy = new StepString( pCdaDgnMainPathAutopsy );
        public static readonly StepString sipEhrRusEhndeh99si = new StepString( pEhrRusEhndeh99si );
        public static readonly StepString sipEhrRusR5BNFBVEJD = new StepString( pEhrRusR5BNFBVEJD );
        public static readonly StepString sipEhrRusLsbf6mftcs = new StepString( pEhrRusLsbf6mftcs );
        #endregion

    }
}
