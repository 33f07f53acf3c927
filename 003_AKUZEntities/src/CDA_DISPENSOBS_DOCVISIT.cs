namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Common;	
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;
	/// <summary>
	///  обека для [Данные диспансерного наблюдения]
	/// </summary>
	[Serializable]
	public class CDA_DISPENSOBS_DOCVISIT : AKUZDataObject
	{
		/// <summary>
		/// Every name here is a Fields key. The a-prefixed ones come back as typed field objects,
		/// and the p-prefixed ones as the linked object in the field's Value. Changing a string
		/// without changing the registered field name breaks both the property and the matching
		/// StepString.
		/// </summary>
		public new const string aCdaDispensobsDocvisitID = "CdaDispensobsDocvisitID"; // Идентификатор прикрепления к ЛПУ
		public new const string aDispensObsBeginDate = "DispensObsBeginDate"; // Дата начала диспансерного наблюдения
		/// <summary>
		/// MkbCode and MkbDescription are plain string fields held separately from the EhrRusC43004
		/// link. This class derives neither from the other, so setting one leaves the others as
		/// they were.
		/// </summary>
		public new const string aMkbCode = "MkbCode"; // Код диагноза
		public new const string aMkbDescription = "MkbDescription"; // Диагноз
		public new const string aNextTurnoutDate = "NextTurnoutDate"; // Дата следующей явки
		public new const string aDispensObsEndDate = "DispensObsEndDate"; // Дата окончания диспансерного наблюдения
		public new const string pCdaSectionDispensobsDocvisit = "CdaSectionDispensobsDocvisit"; // Данные диспансерного наблюдения
		public new const string pEhrRusRl682 = "EhrRusRl682"; //  Справочник Причина прекращения диспансерного наблюдения
		public new const string pPost = "Post"; // ПОСТ
		public new const string pEhrRusUjga66rppk = "EhrRusUjga66rppk"; //  Справочник Состояние на диспансерном учете
		public new const string pEhrRusC43004 = "EhrRusC43004"; //  Ссылка на запись в справочнике МКБ
		// Keys : Идентификатор прикрепления к ЛПУ


		public new const string ObjectDescription = "Данные диспансерного наблюдения"; 		///<summary>
		///КОНСТРУКТОР CDA_DISPENSOBS_DOCVISIT + параметры класса.
		///</summary>
		public new const string _Entity = "AKUZ.CDA_DISPENSOBS_DOCVISIT";
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_DISPENSOBS_DOCVISIT() : base(_Entity){}
#endregion
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="DataName"> Название объекта </param>
		protected CDA_DISPENSOBS_DOCVISIT( string DataName ) : base( DataName ){}
#endregion
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="od"> Описание объекта </param>
		/// <param name="apartment"> Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш... </param>
		/// <param name="pkValue"> Значение первичного ключа объекта </param>
		protected CDA_DISPENSOBS_DOCVISIT( IObjectDescription od, Apartment apartment, object pkValue ) : base(od, apartment, pkValue ){}
#endregion
#region [ Constructor ]
        /// <summary>
        /// Конструктор объекта для де(сериализации)
        /// </summary>
        /// <param name="info">Данные, необходимые для десериализации объекта</param>
        /// <param name="context">Контекст десериализации</param>
        protected CDA_DISPENSOBS_DOCVISIT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// Must construct CDA_DISPENSOBS_DOCVISIT itself: both GetInstance overloads cast the
			// returned object to this type and throw InvalidCastException on a base-type object.
			return new CDA_DISPENSOBS_DOCVISIT(od,apartment,pkValue);
			
		}
#endregion
#region [ Overrides ]
		/// <summary>
		/// Фабричный метод (переопределяется в наследниках для создания объекта того класса,к которому принадлежит данный объект)
		/// </summary>
		/// <returns>TestIdentity</returns>
		protected override BaseObject KernelGetObject(  )
		{
			// Carries over this object's DataName rather than _Entity, so the entity name set
			// through the protected constructor survives.
			return new CDA_DISPENSOBS_DOCVISIT(base.DataName);
		}
#endregion
#region [ Fields + Default value ]
		/// <summary>
		/// Свойство CdaDispensobsDocvisitID(Идентификатор прикрепления к ЛПУ). Соответствует полю в  CDA_DISPENSOBS_DOCVISIT
		/// </summary>
		public GuidField CdaDispensobsDocvisitID
		{
			get 
			{
				// Returns the GuidField object, not the Guid; the property has no setter of its
				// own.
				return (GuidField)this.Fields[aCdaDispensobsDocvisitID];
			}
		}
        #endregion
        #region [ Fields + Default value ]
		/// <summary>
		/// Свойство DispensObsBeginDate(Дата начала диспансерного наблюдения). Соответствует полю в  CDA_DISPENSOBS_DOCVISIT
		/// </summary>
        public DateTimeField DispensObsBeginDate
		{
			get 
			{
                // The three date properties return the DateTimeField objects themselves, so the
                // date is read and written through those objects. The cast throws if the field
                // under this name is not a DateTimeField.
                return (DateTimeField)this.Fields[aDispensObsBeginDate];
			}
		}
        #endregion
        #region [ Fields + Default value ]
		/// <summary>
		/// Свойство MkbCode(Код диагноза). Соответствует полю в  CDA_DISPENSOBS_DOCVISIT
		/// </summary>
        public StringField MkbCode
		{
			get 
			{
                // Same pattern for the string fields: the StringField object is returned, and a
                // field of another type under this name makes the cast throw.
                return (StringField)this.Fields[aMkbCode];
			}
		}
        #endregion
        #region [ Fields + Default value ]
		/// <summary>
		/// Свойство MkbDescription(Диагноз). Соответствует полю в  CDA_DISPENSOBS_DOCVISIT
		/// </summary>
        public StringField MkbDescription
		{
			get 
			{
                return (StringField)this.Fields[aMkbDescription];
			}
		}
        #endregion
        #region [ Fields + Default value ]
		/// <summary>
		/// Свойство NextTurnoutDate(Дата следующей явки). Соответствует полю в  CDA_DISPENSOBS_DOCVISIT
		/// </summary>
        public DateTimeField NextTurnoutDate
		{
			get 
			{
                return (DateTimeField)this.Fields[aNextTurnoutDate];
			}
		}
        #endregion
        #region [ Fields + Default value ]
		/// <summary>
		/// Свойство DispensObsEndDate(Дата окончания диспансерного наблюдения). Соответствует полю в  CDA_DISPENSOBS_DOCVISIT
		/// </summary>
        public DateTimeField DispensObsEndDate
		{
			get 
			{
                return (DateTimeField)this.Fields[aDispensObsEndDate];
			}
		}
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь CdaSectionDispensobsDocvisit
        /// </summary>
        public CDA_SECTION_DISPENSOBS_DOCVISIT CdaSectionDispensobsDocvisit
        {
        	get
        	{
                // Null Value returns null; a Value of a different type throws
                // InvalidCastException.
                return (CDA_SECTION_DISPENSOBS_DOCVISIT)this.Fields[pCdaSectionDispensobsDocvisit].Value;
        	}
        	set
        	{
                // Assigning null clears the link; nothing here checks the value.
                this.Fields[pCdaSectionDispensobsDocvisit].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь EhrRusRl682
        /// </summary>
        public EHR.Entities.EHR_RUS_RL682 EhrRusRl682
        {
        	get
        	{
                return (EHR.Entities.EHR_RUS_RL682)this.Fields[pEhrRusRl682].Value;
        	}
        	set
        	{
                this.Fields[pEhrRusRl682].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь Post
        /// </summary>
        public POST Post
        {
        	get
        	{
                return (POST)this.Fields[pPost].Value;
        	}
        	set
        	{
                this.Fields[pPost].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь EhrRusUjga66rppk
        /// </summary>
        public EHR.Entities.EHR_RUS_UJGA66RPPK EhrRusUjga66rppk
        {
        	get
        	{
                return (EHR.Entities.EHR_RUS_UJGA66RPPK)this.Fields[pEhrRusUjga66rppk].Value;
        	}
        	set
        	{
                this.Fields[pEhrRusUjga66rppk].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь EhrRusC43004
        /// </summary>
        public EHR.Entities.EHR_RUS_C43004 EhrRusC43004
        {
        	get
        	{
                return (EHR.Entities.EHR_RUS_C43004)this.Fields[pEhrRusC43004].Value;
        	}
        	set
        	{
                this.Fields[pEhrRusC43004].Value = value;
        	}        
        }
        #endregion
        #region [ GetInstance To NoDispose ]
        /// <summary>
        /// Метод позволяет без инкапсуляции объекта получить экземпляр класса CDA_DISPENSOBS_DOCVISIT
        /// </summary>
        /// <param name="isNew">Новый или загрузить из базы данных</param>
        /// <param name="apartment">Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш...</param>
        /// <returns>CDA_DISPENSOBS_DOCVISIT</returns>
        public static CDA_DISPENSOBS_DOCVISIT GetInstance( bool isNew = true, Apartment apartment = null )
        {
            // With no arguments this creates a new object, because isNew defaults to true. A null
            // apartment routes the call through the static BaseObject path instead of the caller's
            // container of transaction, connection and cache.
            return (apartment == null) ? (CDA_DISPENSOBS_DOCVISIT)BaseObject.GetInstance( _Entity, isNew ) : (CDA_DISPENSOBS_DOCVISIT)apartment.GetInstance( _Entity, isNew );
        }
        #endregion
        #region [ GetInstance To NoDispose ]
        /// <summary>
        /// Метод позволяет без инкапсуляции объекта получить экземпляр класса CDA_DISPENSOBS_DOCVISIT
        /// </summary>
        /// <param name="primaryKey">Ключ объекта</param>
        /// <param name="apartment">Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш...</param>
        /// <returns>CDA_DISPENSOBS_DOCVISIT</returns>
        public static CDA_DISPENSOBS_DOCVISIT GetInstance( object primaryKey, Apartment apartment = null )
        {
            // A bool argument binds to the overload above, so only non-bool keys are loaded here.
            return (apartment == null) ? (CDA_DISPENSOBS_DOCVISIT)BaseObject.GetInstance( _Entity, primaryKey ) : (CDA_DISPENSOBS_DOCVISIT)apartment.GetInstance( _Entity, primaryKey );
        }
        #endregion
        #region Step+Path for CDA_DISPENSOBS_DOCVISIT
        /// <summary>
        /// Each step wraps one of the const names above, so these static fields do not depend on
        /// initialization order.
        /// </summary>
        public static readonly StepString siaCdaDispensobsDocvisitID = new StepString( aCdaDispensobsDocvisitID );
        public static readonly StepString siaDispensObsBeginDate = new StepString( aDispensObsBeginDate );
        public static readonly StepString siaMkbCode = new StepString( aMkbCode );
        public static readonly StepString siaMkbDescription = new StepString( aMkbDescription );
        public static readonly StepString siaNextTurnoutDate = new StepString( aNextTurnoutDate );
        public static readonly StepString siaDispensObsEndDate = new StepString( aDispensObsEndDate );
        public static readonly StepString sipCdaSectionDispensobsDocvisit = new StepString( pCdaSectionDispensobsDocvisit );
        public static readonly StepString sipEhrRusRl682 = new StepString( pEhrRusRl682 );
        public static readonly StepString sipPost = new StepString( pPost );
        public static readonly StepString sipEhrRusUjga66rppk = new StepString( pEhrRusUjga66rppk );
        public static readonly StepString sipEhrRusC43004 = new StepString( pEhrRusC43004 );
        #endregion

    }
}
