using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.Expressions;
using PHARM.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Комментарии к заявке
	/// </summary>
	[Serializable]
	public class DRUG_REQUEST_COMMENTS : AKUZDataObject
	{
	
		
		/// <summary>
		/// Record identifier, held as a Guid field.
		/// </summary>
		public const string aDrugRequestCommentsID = "DrugRequestCommentsID";
		/// <summary>
		/// The getters look fields up by these strings, so each must equal an attribute name in the
		/// entity description.
		/// </summary>
		public const string aComment = "Comment";
		/// <summary>
		///  Код в ТРЛО
		/// </summary>
		public const string aRequestCode = "RequestCode";
		/// <summary>
		///  Обработано
		/// </summary>
		public const string aProcessed = "Processed";
		/// <summary>
		///  Обработано пользователем
		/// </summary>
		public const string aUserProcessed = "UserProcessed";
		/// <summary>
		///  Сотрудник
		/// </summary>
		public const string aWorker = "Worker";
		/// <summary>
		/// No typed property wraps this reference; it is reached through Fields[pDrugDemand] or the
		/// sipDrugDemand step.
		/// </summary>
		public const string pDrugDemand = "DrugDemand";
		public const string pDrugRequest = "DrugRequest";
		public const string pRequestCatalog = "RequestCatalog";
		/// <summary>
		///  Имя сущности
		/// </summary>
		public const string ObjectDescription = "Комментарии к заявке";
		/// <summary>
		/// Entity name used by the public constructor and by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.DRUG_REQUEST_COMMENTS";
	
		#region constructors
		/// <summary>
		/// A new instance created this way is always bound to _Entity.
		/// </summary>
		public DRUG_REQUEST_COMMENTS() : base(_Entity)
		{
		
		}

		protected DRUG_REQUEST_COMMENTS(string DataName) : base(DataName)
		{
		}
		
		protected DRUG_REQUEST_COMMENTS(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
			{
			}

		protected DRUG_REQUEST_COMMENTS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		#endregion
		
		#region Кэширование
		
		/// <summary>
		/// Returns this type, so objects the framework builds for this entity are
		/// DRUG_REQUEST_COMMENTS; the parameterless overload keeps the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) 
		{
			return new DRUG_REQUEST_COMMENTS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new DRUG_REQUEST_COMMENTS(this.DataName);
		}
		#endregion		
	
		#region поля объекта
		
		public PriteTra.Common.Fields.GuidField DrugRequestCommentsID
		{
			get { return ((PriteTra.Common.Fields.GuidField)Fields[aDrugRequestCommentsID]); }
		}
		
		public PriteTra.Common.Fields.StringField Comment
		{
			get { return ((PriteTra.Common.Fields.StringField)Fields[aComment]); }
		}
		/// <summary>
		///  Код в ТРЛО
		/// </summary>
		public PriteTra.Common.Fields.IntField RequestCode
		{
			// The cast requires RequestCode to be described as an integer field.
			get { return ((PriteTra.Common.Fields.IntField)Fields[aRequestCode]); }
		}
		/// <summary>
		///  Обработано
		/// </summary>
		public PriteTra.Common.Fields.BoolField Processed
		{
			get { return ((PriteTra.Common.Fields.BoolField)Fields[aProcessed]); }
		}
		/// <summary>
		///  Обработано пользователем
		/// </summary>
		public PriteTra.Common.Fields.BoolField UserProcessed
		{
			get { return ((PriteTra.Common.Fields.BoolField)Fields[aUserProcessed]); }
		}
		/// <summary>
		///  Сотрудник
		/// </summary>
		public PriteTra.Common.Fields.StringField Worker
		{
			// Worker is stored as text, not as a reference to another record.
			get { return ((PriteTra.Common.Fields.StringField)Fields[aWorker]); }
		}
		
		#endregion поля объекта
		
		#region свойства объекта
		
		/// <summary>
		/// Reference to a DRUG_REQUEST, read and written through the field's Value; a null Value
		/// reads back as null.
		/// </summary>
		public DRUG_REQUEST  DrugRequest
		{
			get {return (DRUG_REQUEST)this.Fields[pDrugRequest].Value; }
			set {this.Fields[pDrugRequest].Value = value; }
		}
		/// <summary>
		/// Reference to a REQUEST_CATALOG entry, handled the same way as DrugRequest.
		/// </summary>
		public REQUEST_CATALOG  RequestCatalog
		{
			get {return (REQUEST_CATALOG)this.Fields[pRequestCatalog].Value; }
			set {this.Fields[pRequestCatalog].Value = value; }
		}
		#endregion свойства объекта

		#region мнемники выражений
		public static readonly StepString siaDrugRequestCommentsID  = new StepString( aDrugRequestCommentsID );
		public static readonly StepString siaComment  = new StepString( aComment );
		public static readonly StepString siaRequestCode  = new StepString( aRequestCode );
		public static readonly StepString siaProcessed  = new StepString( aProcessed );
		public static readonly StepString siaUserProcessed  = new StepString( aUserProcessed );
		public static readonly StepString siaWorker  = new StepString( aWorker );
		public static readonly StepString sipDrugDemand  = new StepString( pDrugDemand );
		public static readonly StepString sipDrugRequest  = new StepString( pDrugRequest );
		public static readonly StepString sipRequestCatalog  = new StepString( pRequestCatalog );
		#endregion
	
		
		/// <summary>
		/// Получить экземпляр объекта DRUG_REQUEST_COMMENTS.
		/// </summary>
		/// <param name="isNew">Способ инициализации. <see langword="false"/> - получить готовый к работе объект из пула существующих.</param>
		/// <param name="apartment">Узел карты объектов, в котором будет располагаться экземпляр.</param>
		/// <returns>Экземпляр объекта DRUG_REQUEST_COMMENTS.</returns>
		public static DRUG_REQUEST_COMMENTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // Without an apartment the shared default lookup is used; otherwise the instance is
            // created in the given apartment.
            if (apartment == null)
            {
                return (DRUG_REQUEST_COMMENTS)GetInstance(_Entity, isNew);
            }            
            else
            {
                return (DRUG_REQUEST_COMMENTS)apartment.GetInstance(_Entity, isNew);
            }
		}

		/// <summary>
		/// Поиск экземпляра объекта DRUG_REQUEST_COMMENTS.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ экземпляра DRUG_REQUEST_COMMENTS.</param>
		/// <param name="apartment">В каком из загруженных узлов карты объектов будет производиться поиск экземпляра.</param>
		/// <returns>Экземпляр объекта DRUG_REQUEST_COMMENTS при успешном обнаружении. Null, если экземпляр не найден.</returns>
		public static DRUG_REQUEST_COMMENTS GetInstance(Object primaryKey, Apartment apartment = null) 
		{
            // Without an apartment the default lookup is searched; otherwise only the given
            // apartment is searched.
            if (apartment == null)
            {
                return (DRUG_REQUEST_COMMENTS)GetInstance(_Entity, primaryKey);
            }            
            else
            {
                return (DRUG_REQUEST_COMMENTS)apartment.GetInstance(_Entity, primaryKey);
            }
  		}

		#region Настройки по умолчанию
        /// <summary>
        /// Метод - инициализатор объекта по умолчанию. Позволяет определить значения атрибутов и ссылок объекта по умолчанию.Выполняется при новом создании объекта: IsNew = true.
        /// </summary>
		protected override void Initialize()
        {
            // Base defaults run first so the flags below are set after them.
            base.Initialize();

			// Both flags start as false rather than null, so a new comment always reads as
			// unprocessed on both.
			this.Processed.Value = false;
			this.UserProcessed.Value = false;
        }
		#endregion
	}
}
