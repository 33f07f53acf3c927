using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;

using Base = PriteTra.Common;
using Config = PriteTra.Common.LocalConfiguration;
using Description = PriteTra.Description;
using Expression = PriteTra.Expression;

namespace AKUZ.Entities
{
	#region AKUZ.CONSILIUM_DECISION
	/// <summary>
	/// Decision of a consilium. It links back to its CONSILIUM and to an AMBULANCE_CARD_RECORD, and
	/// owns the CONSILIUM_LINK_SERVICE rows for the prescribed services.
	/// </summary>
	[Serializable]
	public class CONSILIUM_DECISION : AKUZDataObject 
	{
		//Имена атрибутов
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM_DECISION
		/// </summary>
		public const string aConsiliumDecisionID = "ConsiliumDecisionID";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM_DECISION
		/// </summary>
		public const string aHtmlResult = "HtmlResult";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM_DECISION
		/// </summary>
		public const string aComplaints = "Complaints";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM_DECISION
		/// </summary>
		public const string aAnamnesis = "Anamnesis";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM_DECISION
		/// </summary>
		public const string aObjectiveStatus = "ObjectiveStatus";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM_DECISION
		/// </summary>
		public const string aTreatment = "Treatment";

		/// <summary>
		/// Имя параметра объекта класса CONSILIUM_DECISION
		/// </summary>
		public const string pConsilium = "Consilium";	
		/// <summary>
		/// Имя параметра объекта класса CONSILIUM_DECISION
		/// </summary>
		public const string pAmbulanceCardRecord = "AmbulanceCardRecord";	

		/// <summary>
		/// Имя дочернего объекта класса CONSILIUM_DECISION
		/// </summary>
		public const string cConsiliumLinkServices = "ConsiliumLinkServices";	

		/// <summary>
		/// Описание объекта класса CONSILIUM_DECISION
		/// </summary>
		public const string ObjectDescription = "Решение консилиума";

		/// <summary>
		/// Имя объекта в БД
		/// </summary>
		public const string _Entity = "AKUZ.CONSILIUM_DECISION";	

		/// <summary>
		///  Конструктор объекта
		/// </summary>
		public CONSILIUM_DECISION(): 
		   base(_Entity)
		{
   }

		/// <summary>
		///  Конструктор объекта
		/// </summary>
		protected CONSILIUM_DECISION(string DataName): 
		   base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CONSILIUM_DECISION (Description.IObjectDescription od, Base.Apartment apartment, object pkValue) :
			base (od, apartment, pkValue)
		{
		}
    
    /// <summary>
    /// Конструктор объекта
    /// </summary>
    protected CONSILIUM_DECISION(SerializationInfo info, StreamingContext context)
      : base(info, context) {
		}
    /// <summary>
    /// Загрузить объект из БД
    /// </summary>
    protected override Base.BaseObject KernelGetObject (Description.IObjectDescription od, Base.Apartment apartment, object pkValue)
		{
			// Returns this class so that the GetInstance casts hold for loaded decisions.
			return new CONSILIUM_DECISION (od, apartment, pkValue);      
		}
   
    /// <summary>
    /// Создать объект
    /// </summary>
    protected override Base.BaseObject KernelGetObject()
    {
       // The new object keeps the DataName of this instance.
       return new CONSILIUM_DECISION(base.DataName);
		}

		//-----------------
		// поля данных
		//------------------
		/// <summary>
		/// Идентификатор CONSILIUM_DECISION
		/// </summary>
		public Base.Fields.GuidField ConsiliumDecisionID
		{
			get
			{
				return (Base.Fields.GuidField) Fields[aConsiliumDecisionID];
			}
		}

		/// <summary>
		/// Результат в HTML формате
		/// </summary>
		public Base.Fields.GZipStringField HtmlResult
		{
			get
			{
				// The field registered under this name must be a gzip string field, or the cast
				// throws. The HTML goes through that field type rather than a plain StringField.
				return (Base.Fields.GZipStringField) Fields[aHtmlResult];
			}
		}

		/// <summary>
		/// Жалобы
		/// </summary>
		public Base.Fields.StringField Complaints
		{
			get
			{
				// Complaints, Anamnesis, ObjectiveStatus and Treatment are plain string fields
				// kept apart from HtmlResult. Nothing in this class derives one from another.
				return (Base.Fields.StringField) Fields[aComplaints];
			}
		}

		/// <summary>
		/// Анамнез заболевания
		/// </summary>
		public Base.Fields.StringField Anamnesis
		{
			get
			{
				return (Base.Fields.StringField) Fields[aAnamnesis];
			}
		}

		/// <summary>
		/// Объективный статус
		/// </summary>
		public Base.Fields.StringField ObjectiveStatus
		{
			get
			{
				return (Base.Fields.StringField) Fields[aObjectiveStatus];
			}
		}

		/// <summary>
		/// Лечение
		/// </summary>
		public Base.Fields.StringField Treatment
		{
			get
			{
				return (Base.Fields.StringField) Fields[aTreatment];
			}
		}

		/// <summary>
		/// Консилиум
		/// </summary>
		public CONSILIUM Consilium
		{
			get
			{
				// The setter writes only this field. The consilium's ConsiliumDecisionMain is a
				// separate field and is not updated, so both sides must be set to link them both
				// ways.
				return (CONSILIUM) Fields[pConsilium].Value;
			}
			set
			{
				Fields[pConsilium].Value = value;
			}
		}

		/// <summary>
		/// Вызов скорой
		/// </summary>
		public AMBULANCE_CARD_RECORD AmbulanceCardRecord
		{
			get
			{
				// An unset link reads as null through the reference cast, and a value of another
				// type throws.
				return (AMBULANCE_CARD_RECORD) Fields[pAmbulanceCardRecord].Value;
			}
			set
			{
				Fields[pAmbulanceCardRecord].Value = value;
			}
		}
		
	    /// <summary>
	    /// Дочерние объекты
	    /// </summary>

	    #region ConsiliumLinkServices
		/// <summary>
		/// CONSILIUM_LINK_SERVICE - список CONSILIUM_LINK_SERVICE, связанных с CONSILIUM_DECISION по ConsiliumDecision
		/// </summary>
		public Base.Collections.ChildList ConsiliumLinkServices
		{
			get
			{
				// This returns the field itself as a ChildList, not a field value. Each
				// CONSILIUM_LINK_SERVICE in it carries its own ConsiliumDecision link.
				return (Base.Collections.ChildList) Fields[cConsiliumLinkServices];
			}
		}
    #endregion

		#region Indexer

		/// <summary>
		/// Получить экземпляр объекта по идентификатору из БД
		/// </summary>
		/// <param name="primaryKey">Идентификатор объекта</param>
		/// <param name="apartment">В какой области создать. По умолчанию null</param>
		/// <returns>Экземпляр объекта</returns>
		public static new CONSILIUM_DECISION GetInstance (object primaryKey, Base.Apartment apartment = null)
		{
			// A null apartment uses the global lookup; otherwise the given apartment resolves the
			// key.
			if (apartment == null)
				return (CONSILIUM_DECISION) Base.BaseObject.GetInstance (_Entity, primaryKey);
			else
				return (CONSILIUM_DECISION) apartment.GetInstance (_Entity, primaryKey);
		}

    /// <summary>
    /// Получить экземпляр объекта по условию (в параметре или скраптом в бд)
    /// </summary>
    /// <param name="isNew">Требуется ли добавление объекта</param>
    /// <param name="apartment">В какой области создать. По умолчанию null</param>
    /// <returns>Экземпляр объекта</returns>
		public static new CONSILIUM_DECISION GetInstance (bool isNew = true, Base.Apartment apartment = null)
		{
			// isNew defaults to true, so a bare call asks for a new decision.
			if (apartment == null)
				return (CONSILIUM_DECISION) Base.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CONSILIUM_DECISION) apartment.GetInstance(_Entity, isNew);
		}
		#endregion

		#region Setters

    #endregion
	    	
    #region Вычисляемые / обратные параметры

    #endregion

		#region CGenerator

		#endregion		
	
		#region Actions

		#endregion	

		#region Static
		/// <summary>
		/// Атрибут STEP для ConsiliumDecisionID
		/// </summary>
		public static readonly Expression.StepString siaConsiliumDecisionID = new Expression.StepString ("ConsiliumDecisionID");

		/// <summary>
		/// Атрибут STEP для HtmlResult
		/// </summary>
		public static readonly Expression.StepString siaHtmlResult = new Expression.StepString ("HtmlResult");

		/// <summary>
		/// Атрибут STEP для Complaints
		/// </summary>
		public static readonly Expression.StepString siaComplaints = new Expression.StepString ("Complaints");

		/// <summary>
		/// Атрибут STEP для Anamnesis
		/// </summary>
		public static readonly Expression.StepString siaAnamnesis = new Expression.StepString ("Anamnesis");

		/// <summary>
		/// Атрибут STEP для ObjectiveStatus
		/// </summary>
		public static readonly Expression.StepString siaObjectiveStatus = new Expression.StepString ("ObjectiveStatus");

		/// <summary>
		/// Атрибут STEP для Treatment
		/// </summary>
		public static readonly Expression.StepString siaTreatment = new Expression.StepString ("Treatment");


		/// <summary>
		/// Параметр STEP для Consilium
		/// </summary>
		public static readonly Expression.StepString sipConsilium = new Expression.StepString ("Consilium");
		/// <summary>
		/// Параметр STEP для AmbulanceCardRecord
		/// </summary>
		public static readonly Expression.StepString sipAmbulanceCardRecord = new Expression.StepString ("AmbulanceCardRecord");
		/// <summary>
		/// Параметр STEP для ConsiliumLinkServices
		/// </summary>
		public static readonly Expression.StepString sicConsiliumLinkServices = new Expression.StepString ("ConsiliumLinkServices");
		#endregion
	}

	#endregion
}
