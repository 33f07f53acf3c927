namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Common;	
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;
	/// <summary>
	///  обека для [Лист исполненных (выполненных) лекарственных назначений]
	/// </summary>
	[Serializable]
	public class CDA_DOCUMENT_COMPLETED_MED_APP : CDA_DOCUMENT
	{
		/// <summary>
		/// The l-prefixed names are the section links. Two of them, the diagnoses and the allergies
		/// sections, are required by the validation further down, and all five are listed in
		/// CdaSectionsPaths.
		/// </summary>
		public new const string aCdaDocumentCompletedMedAppID = "CdaDocumentCompletedMedAppID"; // Идентификатор Клинико-диагностических данных
		public new const string pCardNote = "CardNote"; // Ссылка на Карту наблюдения
		public new const string lCdaSectionDgnCompletedMedapp = "CdaSectionDgnCompletedMedapp"; // Диагнозы
		public new const string lCdaSectionAllMedicinalPrescriptions = "CdaSectionAllMedicinalPrescriptions"; // Аллергии и непереносимость
		public new const string lCdaSectionPrescribeMedapp = "CdaSectionPrescribeMedapp"; // Назначения
		public new const string lCdaSectionServicesMedprescriptions = "CdaSectionServicesMedprescriptions"; // Выполненые процедуры.Результаты диагностических исследований
		public new const string lCdaSectionLinkdocsMedprescriptions = "CdaSectionLinkdocsMedprescriptions"; // Сопоставление данных
		// Keys : Идентификатор Клинико-диагностических данных


		public new const string ObjectDescription = "Лист исполненных (выполненных) лекарственных назначений"; 		///<summary>
		///КОНСТРУКТОР CDA_DOCUMENT_COMPLETED_MED_APP + параметры класса.
		///</summary>
		public new const string _Entity = "AKUZ.CDA_DOCUMENT_COMPLETED_MED_APP";
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_DOCUMENT_COMPLETED_MED_APP() : base(_Entity){}
#endregion
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="DataName"> Название объекта </param>
		protected CDA_DOCUMENT_COMPLETED_MED_APP( string DataName ) : base( DataName ){}
#endregion
#region [ Constructor ]
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="od"> Описание объекта </param>
		/// <param name="apartment"> Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш... </param>
		/// <param name="pkValue"> Значение первичного ключа объекта </param>
		protected CDA_DOCUMENT_COMPLETED_MED_APP( IObjectDescription od, Apartment apartment, object pkValue ) : base(od, apartment, pkValue ){}
#endregion
#region [ Constructor ]
        /// <summary>
        /// Конструктор объекта для де(сериализации)
        /// </summary>
        /// <param name="info">Данные, необходимые для десериализации объекта</param>
        /// <param name="context">Контекст десериализации</param>
        protected CDA_DOCUMENT_COMPLETED_MED_APP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// Must return CDA_DOCUMENT_COMPLETED_MED_APP, because GetInstance casts to this type
			// and throws on a CDA_DOCUMENT or other base-type object.
			return new CDA_DOCUMENT_COMPLETED_MED_APP(od,apartment,pkValue);
			
		}
#endregion
#region [ Overrides ]
		/// <summary>
		/// Фабричный метод (переопределяется в наследниках для создания объекта того класса,к которому принадлежит данный объект)
		/// </summary>
		/// <returns>TestIdentity</returns>
		protected override BaseObject KernelGetObject(  )
		{
			// Passes the current DataName, so an instance created under another entity name keeps
			// it.
			return new CDA_DOCUMENT_COMPLETED_MED_APP(base.DataName);
		}
#endregion
#region [ Fields + Default value ]
		/// <summary>
		/// Свойство CdaDocumentCompletedMedAppID(Идентификатор Клинико-диагностических данных). Соответствует полю в  CDA_DOCUMENT_COMPLETED_MED_APP
		/// </summary>
		public GuidField CdaDocumentCompletedMedAppID
		{
			get 
			{
				// Returns the GuidField object; the key has no setter here.
				return (GuidField)this.Fields[aCdaDocumentCompletedMedAppID];
			}
		}
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь CardNote
        /// </summary>
        public CN_CDA_DOCUMENT_COMPLETED_MED_APP CardNote
        {
        	get
        	{
                return (CN_CDA_DOCUMENT_COMPLETED_MED_APP)this.Fields[pCardNote].Value;
        	}
        	set
        	{
                this.Fields[pCardNote].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь CdaSectionDgnCompletedMedapp
        /// </summary>
        public CDA_SECTION_DGN_COMPLETED_MEDAPP CdaSectionDgnCompletedMedapp
        {
        	get
        	{
                // An unset section reads as null here. That null is also what InternalValidate
                // treats as an unfilled section.
                return (CDA_SECTION_DGN_COMPLETED_MEDAPP)this.Fields[lCdaSectionDgnCompletedMedapp].Value;
        	}
        	set
        	{
                // Setting null empties the section, and the document then fails validation for the
                // two required sections.
                this.Fields[lCdaSectionDgnCompletedMedapp].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь CdaSectionAllMedicinalPrescriptions
        /// </summary>
        public CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS CdaSectionAllMedicinalPrescriptions
        {
        	get
        	{
                return (CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS)this.Fields[lCdaSectionAllMedicinalPrescriptions].Value;
        	}
        	set
        	{
                this.Fields[lCdaSectionAllMedicinalPrescriptions].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь CdaSectionPrescribeMedapp
        /// </summary>
        public CDA_SECTION_PRESCRIBE_MEDAPP CdaSectionPrescribeMedapp
        {
        	get
        	{
                return (CDA_SECTION_PRESCRIBE_MEDAPP)this.Fields[lCdaSectionPrescribeMedapp].Value;
        	}
        	set
        	{
                this.Fields[lCdaSectionPrescribeMedapp].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь CdaSectionServicesMedprescriptions
        /// </summary>
        public CDA_SECTION_SERVICES_MEDPRESCRIPTIONS CdaSectionServicesMedprescriptions
        {
        	get
        	{
                return (CDA_SECTION_SERVICES_MEDPRESCRIPTIONS)this.Fields[lCdaSectionServicesMedprescriptions].Value;
        	}
        	set
        	{
                this.Fields[lCdaSectionServicesMedprescriptions].Value = value;
        	}        
        }
        #endregion
        #region [ Properties ]
        /// <summary>
        /// Связь CdaSectionLinkdocsMedprescriptions
        /// </summary>
        public CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS CdaSectionLinkdocsMedprescriptions
        {
        	get
        	{
                return (CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS)this.Fields[lCdaSectionLinkdocsMedprescriptions].Value;
        	}
        	set
        	{
                this.Fields[lCdaSectionLinkdocsMedprescriptions].Value = value;
        	}        
        }
        #endregion
        #region [ GetInstance To NoDispose ]
        /// <summary>
        /// Метод позволяет без инкапсуляции объекта получить экземпляр класса CDA_DOCUMENT_COMPLETED_MED_APP
        /// </summary>
        /// <param name="isNew">Новый или загрузить из базы данных</param>
        /// <param name="apartment">Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш...</param>
        /// <returns>CDA_DOCUMENT_COMPLETED_MED_APP</returns>
        public static CDA_DOCUMENT_COMPLETED_MED_APP GetInstance( bool isNew = true, Apartment apartment = null )
        {
            // A call with no arguments creates a new document. A null apartment takes the static
            // BaseObject path instead of the caller's transaction and connection container.
            return (apartment == null) ? (CDA_DOCUMENT_COMPLETED_MED_APP)BaseObject.GetInstance( _Entity, isNew ) : (CDA_DOCUMENT_COMPLETED_MED_APP)apartment.GetInstance( _Entity, isNew );
        }
        #endregion
        #region [ GetInstance To NoDispose ]
        /// <summary>
        /// Метод позволяет без инкапсуляции объекта получить экземпляр класса CDA_DOCUMENT_COMPLETED_MED_APP
        /// </summary>
        /// <param name="primaryKey">Ключ объекта</param>
        /// <param name="apartment">Инкапсулированный для работы с объектом контейнер, содержащий транзакцию, соединение с БД,кэш...</param>
        /// <returns>CDA_DOCUMENT_COMPLETED_MED_APP</returns>
        public static CDA_DOCUMENT_COMPLETED_MED_APP GetInstance( object primaryKey, Apartment apartment = null )
        {
            // Only non-bool keys arrive here; a bool argument selects the isNew overload above.
            return (apartment == null) ? (CDA_DOCUMENT_COMPLETED_MED_APP)BaseObject.GetInstance( _Entity, primaryKey ) : (CDA_DOCUMENT_COMPLETED_MED_APP)apartment.GetInstance( _Entity, primaryKey );
        }
        #endregion
        #region [ Overrides ]
        /// <summary>
        /// The diagnoses and allergies links become required only when the context is a
        /// ValidationContext or derives from one; any other context gets the base set unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
		{
			// Starts from the base document's required paths, so these two are added to what
			// CDA_DOCUMENT requires rather than replacing it.
			PathsCollection result = base.GetRequiredAttributes( context );
			if( context is ValidationContext )
			{
                result.Add(silCdaSectionDgnCompletedMedapp);
                result.Add(silCdaSectionAllMedicinalPrescriptions);
			}
			return result;
		}
		
		/// <summary>
		/// Runs the base checks first and then adds two independent section checks. A document
		/// missing both sections therefore reports two errors, one keyed by each section path.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate( ValidationContext context )
		{
			ValidateErrorsCollection  validateErrors = base.InternalValidate( context );
			// A null attribute means the diagnoses link is unset. The error is stored against this
			// object and the section's path, so it attaches to that link.
			if ( this.GetAttribute ( silCdaSectionDgnCompletedMedapp ) == null ) validateErrors[this, silCdaSectionDgnCompletedMedapp] = "Для формирования документа необходимо заполнить секцию \"Диагнозы\"";
			// Checked even when the diagnoses section has already failed, so both problems surface
			// in one pass.
			if ( this.GetAttribute ( silCdaSectionAllMedicinalPrescriptions ) == null ) validateErrors[this, silCdaSectionAllMedicinalPrescriptions] = "Для формирования документа необходимо заполнить секцию \"Аллергии и непереносимость\"";
			// The returned collection holds the base errors plus any of the two added here; it has
			// no entries only when nothing failed.
			return validateErrors;
		}



        /// <summary>
        /// Свойство для сканирования на наличие секций
        /// </summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                // The list is built on the first read and kept in the instance field. Later reads
                // return the same PathsList, so anything added to the returned list is seen by
                // every later caller on this object.
                if (this.cdaSectionsPaths == null)
                {
                    CDA_DOCUMENT_COMPLETED_MED_APP obj = this;
                    // Sections are listed in the order of the l-prefixed constants above: the two
                    // required ones first, then the other three.
                    PathsList paths = new PathsList();
                    paths.Add(silCdaSectionDgnCompletedMedapp);
                    paths.Add(silCdaSectionAllMedicinalPrescriptions);
                    paths.Add(silCdaSectionPrescribeMedapp);
                    paths.Add(silCdaSectionServicesMedprescriptions);
                    paths.Add(silCdaSectionLinkdocsMedprescriptions);
                    obj.cdaSectionsPaths = paths;
                }
                return this.cdaSectionsPaths;
            }
        }

        #endregion
        #region Step+Path for CDA_DOCUMENT_COMPLETED_MED_APP
        /// <summary>
        /// sil steps wrap the section link names and are the paths used by GetRequiredAttributes,
        /// InternalValidate and CdaSectionsPaths. They read only consts, so static initialization
        /// order does not matter.
        /// </summary>
        public static readonly StepString siaCdaDocumentCompletedMedAppID = new StepString( aCdaDocumentCompletedMedAppID );
        public static readonly StepString sipCardNote = new StepString( pCardNote );
        public static readonly StepString silCdaSectionDgnCompletedMedapp = new StepString( lCdaSectionDgnCompletedMedapp );
        public static readonly StepString silCdaSectionAllMedicinalPrescriptions = new StepString( lCdaSectionAllMedicinalPrescriptions );
        public static readonly StepString silCdaSectionPrescribeMedapp = new StepString( lCdaSectionPrescribeMedapp );
        public static readonly StepString silCdaSectionServicesMedprescriptions = new StepString( lCdaSectionServicesMedprescriptions );
        public static readonly StepString silCdaSectionLinkdocsMedprescriptions = new StepString( lCdaSectionLinkdocsMedprescriptions );
        #endregion

    }
}
