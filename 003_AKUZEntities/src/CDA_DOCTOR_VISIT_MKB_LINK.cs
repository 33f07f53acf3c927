namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Common;	
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;
	/// <summary>
	///  обека для [Связка Прием (осмотр) врача-специалиста - Мкб]
	/// </summary>
	[Serializable]
	public class CDA_DOCTOR_VISIT_MKB_LINK : AKUZDataObject
	{
		/// <summary>
		/// Each string must match the name under which the field is registered in Fields, since the
		/// properties and the StepString paths below both look it up by this text.
		/// </summary>
		public new const string aCdaDoctorVisitMkbLinkID = "CdaDoctorVisitMkbLinkID"; // Идентификатор записи
		/// <summary>
		/// Same key text as the MkbCode constant in CDA_DISPENSOBS_DOCVISIT; each class resolves it
		/// against its own Fields.
		/// </summary>
		public new const string aMkbCode = "MkbCode"; // Код мкб
		public new const string aMkbDescription = "MkbDescription"; // Расшифровка кода мкб
		/// <summary>
		/// This class adds no check of its own on how many of these three links are set, so any
		/// combination, including none, is accepted here.
		/// </summary>
		public new const string pCdaAssistreptechPrevious = "CdaAssistreptechPrevious"; // Перевод к .BarCodeResult
		public new const string pCdaAssistreptechDocvisit = "CdaAssistreptechDocvisit"; // Запись к секции.Рекомендации
		public new const string pCdaSectionResinfoDocvisit = "CdaSectionResinfoDocvisit"; // Запись к секции.Результаты обследований и данные о проведенных лечебных мероприятиях
		// Keys : Идентификатор записи


		public new const string ObjectDescription = "Связка Прием (осмотр) врача-специалиста - Мкб"; 		///<summary>
		///КОНСТРУКТОР CDA_DOCTOR_VISIT_MKB_LINK + параметры класса.
		///</summary>
		public new const string _Entity = "AKUZ.CDA_DOCTOR_VISIT_MKB_LINK";
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_DOCTOR_VISIT_MKB_LINK() : base(_Entity){}
#endregion
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="DataName"> Название объекта </param>
		protected CDA_DOCTOR_VISIT_MKB_LINK( string DataName ) : base( DataName ){}
#endregion
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="od"> Описание объекта </param>
		/// <param name="apartment"> Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш... </param>
		/// <param name="pkValue"> Значение первичного ключа объекта </param>
		protected CDA_DOCTOR_VISIT_MKB_LINK( IObjectDescription od, Apartment apartment, object pkValue ) : base(od, apartment, pkValue ){}
#endregion
#region [ Constructor ]
        /// <summary>
        /// Конструктор объекта для де(сериализации)
        /// </summary>
        /// <param name="info">Данные, необходимые для десериализации объекта</param>
        /// <param name="context">Контекст десериализации</param>
        protected CDA_DOCTOR_VISIT_MKB_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// GetInstance casts its result to CDA_DOCTOR_VISIT_MKB_LINK, so this factory must
			// return this class; a base-type object makes the cast throw.
			return new CDA_DOCTOR_VISIT_MKB_LINK(od,apartment,pkValue);
			
		}
#endregion
#region [ Overrides ]
		/// <summary>
		/// Фабричный метод (переопределяется в наследниках для создания объекта того класса,к которому принадлежит данный объект)
		/// </summary>
		/// <returns>TestIdentity</returns>
		protected override BaseObject KernelGetObject(  )
		{
			// Keeps the current DataName, not _Entity, so objects created from a differently named
			// instance keep that name.
			return new CDA_DOCTOR_VISIT_MKB_LINK(base.DataName);
		}
#endregion
#region [ Fields + Default value ]
		/// <summary>
		/// Свойство CdaDoctorVisitMkbLinkID(Идентификатор записи). Соответствует полю в  CDA_DOCTOR_VISIT_MKB_LINK
		/// </summary>
		public GuidField CdaDoctorVisitMkbLinkID
		{
			get 
			{
				// The GuidField object is returned, not its value; there is no setter.
				return (GuidField)this.Fields[aCdaDoctorVisitMkbLinkID];
			}
		}
        #endregion
        #region [ Fields + Default value ]
		/// <summary>
		/// Свойство MkbCode(Код мкб). Соответствует полю в  CDA_DOCTOR_VISIT_MKB_LINK
		/// </summary>
        public StringField MkbCode
		{
			get 
			{
                // Returns the StringField object itself, and the cast throws if the field under
                // this name has another type.
                return (StringField)this.Fields[aMkbCode];
			}
		}
        #endregion
        #region [ Fields + Default value ]
		/// <summary>
		/// Свойство MkbDescription(Расшифровка кода мкб). Соответствует полю в  CDA_DOCTOR_VISIT_MKB_LINK
		/// </summary>
        public StringField MkbDescription
		{
			get 
			{
                return (StringField)this.Fields[aMkbDescription];
			}
		}
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь CdaAssistreptechPrevious
        /// </summary>
        public CDA_ASSISTREPTECH_PREVIOUS CdaAssistreptechPrevious
        {
        	get
        	{
                // Null comes back as null; a stored object of any other type throws
                // InvalidCastException.
                return (CDA_ASSISTREPTECH_PREVIOUS)this.Fields[pCdaAssistreptechPrevious].Value;
        	}
        	set
        	{
                // Assigning null clears the link; no type check is made beyond the declared
                // property type.
                this.Fields[pCdaAssistreptechPrevious].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь CdaAssistreptechDocvisit
        /// </summary>
        public CDA_SECTION_ASSISTREPTECH_DOCVISIT CdaAssistreptechDocvisit
        {
        	get
        	{
                return (CDA_SECTION_ASSISTREPTECH_DOCVISIT)this.Fields[pCdaAssistreptechDocvisit].Value;
        	}
        	set
        	{
                this.Fields[pCdaAssistreptechDocvisit].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь CdaSectionResinfoDocvisit
        /// </summary>
        public CDA_SECTION_RESINFO_DOCVISIT CdaSectionResinfoDocvisit
        {
        	get
        	{
                return (CDA_SECTION_RESINFO_DOCVISIT)this.Fields[pCdaSectionResinfoDocvisit].Value;
        	}
        	set
        	{
                this.Fields[pCdaSectionResinfoDocvisit].Value = value;
        	}        
        }
        #endregion
        #region [ GetInstance To NoDispose ]
        /// <summary>
        /// Метод позволяет без инкапсуляции объекта получить экземпляр класса CDA_DOCTOR_VISIT_MKB_LINK
        /// </summary>
        /// <param name="isNew">Новый или загрузить из базы данных</param>
        /// <param name="apartment">Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш...</param>
        /// <returns>CDA_DOCTOR_VISIT_MKB_LINK</returns>
        public static CDA_DOCTOR_VISIT_MKB_LINK GetInstance( bool isNew = true, Apartment apartment = null )
        {
            // GetInstance() with no arguments creates a new object. Without an apartment it is
            // obtained outside the caller's transaction and connection container.
            return (apartment == null) ? (CDA_DOCTOR_VISIT_MKB_LINK)BaseObject.GetInstance( _Entity, isNew ) : (CDA_DOCTOR_VISIT_MKB_LINK)apartment.GetInstance( _Entity, isNew );
        }
        #endregion
        #region [ GetInstance To NoDispose ]
        /// <summary>
        /// Метод позволяет без инкапсуляции объекта получить экземпляр класса CDA_DOCTOR_VISIT_MKB_LINK
        /// </summary>
        /// <param name="primaryKey">Ключ объекта</param>
        /// <param name="apartment">Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш...</param>
        /// <returns>CDA_DOCTOR_VISIT_MKB_LINK</returns>
        public static CDA_DOCTOR_VISIT_MKB_LINK GetInstance( object primaryKey, Apartment apartment = null )
        {
            // Receives every key except one typed bool, which the compiler binds to the isNew
            // overload above.
            return (apartment == null) ? (CDA_DOCTOR_VISIT_MKB_LINK)BaseObject.GetInstance( _Entity, primaryKey ) : (CDA_DOCTOR_VISIT_MKB_LINK)apartment.GetInstance( _Entity, primaryKey );
        }
        #endregion
        #region Step+Path for CDA_DOCTOR_VISIT_MKB_LINK
        /// <summary>
        /// Built from const names only, so the values are fixed whatever order static fields
        /// initialize in.
        /// </summary>
        public static readonly StepString siaCdaDoctorVisitMkbLinkID = new StepString( aCdaDoctorVisitMkbLinkID );
        public static readonly StepString siaMkbCode = new StepString( aMkbCode );
        public static readonly StepString siaMkbDescription = new StepString( aMkbDescription );
        public static readonly StepString sipCdaAssistreptechPrevious = new StepString( pCdaAssistreptechPrevious );
        public static readonly StepString sipCdaAssistreptechDocvisit = new StepString( pCdaAssistreptechDocvisit );
        public static readonly StepString sipCdaSectionResinfoDocvisit = new StepString( pCdaSectionResinfoDocvisit );
        #endregion

    }
}
