using System;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;

using EHR.Entities;

using Base = PriteTra.Common;
using Config = PriteTra.Common.LocalConfiguration;
using Description = PriteTra.Description;
using Expression = PriteTra.Expression;

namespace AKUZ.Entities
{
	#region AKUZ.CONSILIUM
	/// <summary>
	/// Doctor consilium. It derives from AMBULANCE_RECORD rather than AKUZDataObject. _Entity is
	/// declared new to hide the base constant, so GetInstance in this class resolves to
	/// "AKUZ.CONSILIUM".
	/// </summary>
	[Serializable]
	public class CONSILIUM : AMBULANCE_RECORD 
	{
		//Имена атрибутов
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM
		/// </summary>
		public const string aProtocolNumber = "ProtocolNumber";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM
		/// </summary>
		public const string aConclusion = "Conclusion";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM
		/// </summary>
		public const string aIncludeTeleMed = "IncludeTeleMed";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM
		/// </summary>
		public const string aBeforeMkb = "BeforeMkb";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM
		/// </summary>
		public const string aBeforeDiagnosis = "BeforeDiagnosis";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM
		/// </summary>
		public const string aConsiliumTime = "ConsiliumTime";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM
		/// </summary>
		public const string aHeaderOpinion = "HeaderOpinion";

		/// <summary>
		/// Имя параметра объекта класса CONSILIUM
		/// </summary>
		public const string pEhrRusC42001 = "EhrRusC42001";	
		/// <summary>
		/// Имя параметра объекта класса CONSILIUM
		/// </summary>
		public const string pEhrRusT2IA7UQPSP = "EhrRusT2IA7UQPSP";	
		/// <summary>
		/// Имя параметра объекта класса CONSILIUM
		/// </summary>
		public const string pEhrRusU311I1V534 = "EhrRusU311I1V534";	
		/// <summary>
		/// Имя параметра объекта класса CONSILIUM
		/// </summary>
		public const string pEhrRus6hi4t2e908 = "EhrRus6hi4t2e908";	
		/// <summary>
		/// Имя параметра объекта класса CONSILIUM
		/// </summary>
		public const string pHeader = "Header";	

		/// <summary>
		/// Имя дочернего объекта класса CONSILIUM
		/// </summary>
		public const string lConsiliumDecisionMain = "ConsiliumDecisionMain";	

		/// <summary>
		/// Имя дочернего объекта класса CONSILIUM
		/// </summary>
		public const string cConsiliumLinkPosts = "ConsiliumLinkPosts";	

		/// <summary>
		/// Вычисляемый атрибут объекта класса CONSILIUM
		/// </summary>
		public const string aPatientInfo = "PatientInfo";

		/// <summary>
		/// Описание объекта класса CONSILIUM
		/// </summary>
		public const string ObjectDescription = "Консилиум врачей";

		/// <summary>
		/// Имя объекта в БД
		/// </summary>
		public new const string _Entity = "AKUZ.CONSILIUM";	

		/// <summary>
		///  Конструктор объекта
		/// </summary>
		public CONSILIUM(): 
		   base(_Entity)
		{
   }

		/// <summary>
		///  Конструктор объекта
		/// </summary>
		protected CONSILIUM(string DataName): 
		   base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CONSILIUM (Description.IObjectDescription od, Base.Apartment apartment, object pkValue) :
			base (od, apartment, pkValue)
		{
		}
    
    /// <summary>
    /// Конструктор объекта
    /// </summary>
    protected CONSILIUM(SerializationInfo info, StreamingContext context)
      : base(info, context) {
		}
    /// <summary>
    /// Загрузить объект из БД
    /// </summary>
    protected override Base.BaseObject KernelGetObject (Description.IObjectDescription od, Base.Apartment apartment, object pkValue)
		{
			// Returns CONSILIUM so that the casts in GetInstance hold for loaded records.
			return new CONSILIUM (od, apartment, pkValue);      
		}
   
    /// <summary>
    /// Создать объект
    /// </summary>
    protected override Base.BaseObject KernelGetObject()
    {
       // Passes the current DataName through, so the new object keeps the data name this instance
       // was built with.
       return new CONSILIUM(base.DataName);
		}

		//-----------------
		// поля данных
		//------------------
		/// <summary>
		/// Протокол №
		/// </summary>
		public Base.Fields.StringField ProtocolNumber
		{
			get
			{
				return (Base.Fields.StringField) Fields[aProtocolNumber];
			}
		}

		/// <summary>
		/// Заключение
		/// </summary>
		public Base.Fields.StringField Conclusion
		{
			get
			{
				return (Base.Fields.StringField) Fields[aConclusion];
			}
		}

		/// <summary>
		/// Тэлемед
		/// </summary>
		public Base.Fields.BoolField IncludeTeleMed
		{
			get
			{
				return (Base.Fields.BoolField) Fields[aIncludeTeleMed];
			}
		}

		/// <summary>
		/// Диагноз МКБ до консилиума
		/// </summary>
		public Base.Fields.StringField BeforeMkb
		{
			get
			{
				return (Base.Fields.StringField) Fields[aBeforeMkb];
			}
		}

		/// <summary>
		/// Диагноз до консилиума
		/// </summary>
		public Base.Fields.StringField BeforeDiagnosis
		{
			get
			{
				return (Base.Fields.StringField) Fields[aBeforeDiagnosis];
			}
		}

		/// <summary>
		/// Дата и время проведения
		/// </summary>
		public Base.Fields.DateTimeField ConsiliumTime
		{
			get
			{
				return (Base.Fields.DateTimeField) Fields[aConsiliumTime];
			}
		}

		/// <summary>
		/// Мнение председательствующего
		/// </summary>
		public Base.Fields.StringField HeaderOpinion
		{
			get
			{
				return (Base.Fields.StringField) Fields[aHeaderOpinion];
			}
		}

		/// <summary>
		/// Протокол консилиума ЕГИСЗ
		/// </summary>
		public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
		{
			get
			{
				// Link properties use a reference cast, so an unset link reads as null and a value
				// of another type throws InvalidCastException.
				return (EHR.Entities.EHR_RUS_C42001) Fields[pEhrRusC42001].Value;
			}
			set
			{
				Fields[pEhrRusC42001].Value = value;
			}
		}
		
		/// <summary>
		/// Нормативно-справочная информация. Услуги! ЕГИСЗ
		/// </summary>
		public EHR.Entities.EHR_RUS_T2IA7UQPSP EhrRusT2IA7UQPSP
		{
			get
			{
				return (EHR.Entities.EHR_RUS_T2IA7UQPSP) Fields[pEhrRusT2IA7UQPSP].Value;
			}
			set
			{
				Fields[pEhrRusT2IA7UQPSP].Value = value;
			}
		}
		
		/// <summary>
		/// Паспорт службы телемедицины и консультаций ЕГИСЗ
		/// </summary>
		public EHR.Entities.EHR_RUS_U311I1V534 EhrRusU311I1V534
		{
			get
			{
				return (EHR.Entities.EHR_RUS_U311I1V534) Fields[pEhrRusU311I1V534].Value;
			}
			set
			{
				Fields[pEhrRusU311I1V534].Value = value;
			}
		}
		
		/// <summary>
		/// Сведения послуги в формате РФ ЕГИСЗ
		/// </summary>
		public EHR.Entities.EHR_RUS_6HI4T2E908 EhrRus6hi4t2e908
		{
			get
			{
				return (EHR.Entities.EHR_RUS_6HI4T2E908) Fields[pEhrRus6hi4t2e908].Value;
			}
			set
			{
				Fields[pEhrRus6hi4t2e908].Value = value;
			}
		}
		
		/// <summary>
		/// Председатель
		/// </summary>
		public POST Header
		{
			get
			{
				// The chairman is a POST like the members in ConsiliumLinkPosts, but he is kept in
				// his own field, not in that list.
				return (POST) Fields[pHeader].Value;
			}
			set
			{
				Fields[pHeader].Value = value;
			}
		}
		
	    /// <summary>
	    /// Дочерние объекты
	    /// </summary>

	    #region ConsiliumDecisionMain
	    /// <summary>
	    /// CONSILIUM_DECISION - список CONSILIUM_DECISION, связанных с CONSILIUM по KeyConsiliumDecisionMain
	    /// </summary>
		public CONSILIUM_DECISION ConsiliumDecisionMain 
		{
			get
			{
				// This holds one decision object taken from the field value, not a list, and reads
				// null when no decision is linked. The decision's own Consilium link is a separate
				// field that this setter does not touch.
				return (CONSILIUM_DECISION) Fields[lConsiliumDecisionMain].Value;
			}
			set
			{
				Fields[lConsiliumDecisionMain].Value = value;				
			}
		}
		#endregion

		#region ConsiliumLinkPosts
		/// <summary>
		/// CONSILIUM_LINK_POST - список CONSILIUM_LINK_POST, связанных с CONSILIUM по KeyConsiliumOwner
		/// </summary>
		public Base.Collections.ChildList ConsiliumLinkPosts
		{
			get
			{
				// This returns the field itself cast to ChildList, not its Value as the link
				// properties do.
				return (Base.Collections.ChildList) Fields[cConsiliumLinkPosts];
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
		public static new CONSILIUM GetInstance (object primaryKey, Base.Apartment apartment = null)
		{
			// A null apartment goes through the global lookup; otherwise the given apartment
			// resolves the key.
			if (apartment == null)
				return (CONSILIUM) Base.BaseObject.GetInstance (_Entity, primaryKey);
			else
				return (CONSILIUM) apartment.GetInstance (_Entity, primaryKey);
		}

    /// <summary>
    /// Получить экземпляр объекта по условию (в параметре или скраптом в бд)
    /// </summary>
    /// <param name="isNew">Требуется ли добавление объекта</param>
    /// <param name="apartment">В какой области создать. По умолчанию null</param>
    /// <returns>Экземпляр объекта</returns>
		public static new CONSILIUM GetInstance (bool isNew = true, Base.Apartment apartment = null)
		{
			// isNew defaults to true, so a bare GetInstance() asks for a new consilium.
			if (apartment == null)
				return (CONSILIUM) Base.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CONSILIUM) apartment.GetInstance(_Entity, isNew);
		}
		#endregion

    #region Events
    /// <summary>
    /// Вычисление атрибута
    /// </summary>
    protected override void CalculateAttribute(Base.IObjectField of, Expression.StepString step)
    {
      // Only PatientInfo is computed here, and every other calculated attribute goes to the base.
      // A new calculated attribute needs its own branch before the else.
      if (of.Description.Name == aPatientInfo)
      {
        var result = new StringBuilder();
        // The as-cast gives null both for an event that is not an EMERGENCY_EVENT and for a
        // missing event. Both branches then read AmbulanceEvent.AmbulanceCard.Patient, so the
        // event, its card and its patient must all be set whenever PatientInfo is computed.
        var emergency = AmbulanceEvent as EMERGENCY_EVENT;
        if (emergency != null)
        {
          // For an emergency the text is a space, the FIO, " ИБ:", then the card number or the
          // placeholder, then a comma. With cFIO "A B C" and card number "12/345" this gives " A B
          // C ИБ:12/345,".
          result.Append(" ");
          result.Append(AmbulanceEvent.AmbulanceCard.Patient.cFIO);
          result.Append(" ИБ:");
          // This needs both a registration and a non-null card number. A registration whose number
          // is null also falls through to the not-hospitalized text.
          if (emergency.MedicalcardRegistration != null && !emergency.MedicalcardRegistration.FullMedCardNum.IsNull)
          {
            result.Append(emergency.MedicalcardRegistration.FullMedCardNum.Value);
          }
          else
          {
            result.Append("Не госпитализирован(а)");
          }

          result.Append(",");
        } else
        {
          // Other events get only the leading space and the FIO, with no card part and no trailing
          // comma. With cFIO "A B C" this gives " A B C".
          result.Append(" ");
          result.Append(AmbulanceEvent.AmbulanceCard.Patient.cFIO);
        }
        // The string is rebuilt on every call and written to the field value.
        of.Value = result.ToString();
      }
      else
      {
        base.CalculateAttribute(of, step);
      }
    }
    #endregion

    #region Setters

    /// <summary>
    /// Вызывается сразу после вставки объекта в базу данных
    /// </summary>
    protected override void Initialize()
    {
      // Base initialization runs first, so the defaults below win over anything it sets on the
      // same fields.
      base.Initialize();
      // A new consilium starts without telemedicine.
      IncludeTeleMed.Value = false;
      // The clock is read once and that value goes to both fields, so PostingDate and
      // ConsiliumTime start out equal.
      PostingDate.Value = ConsiliumTime.Value = LocalConfiguration.GetDateTime();
      // This is the same placeholder that CONSILIUM_LINK_POST.Initialize puts in SeparateOpinion
      // for each member. Change both texts together.
      HeaderOpinion.Value = "Мнение не высказал";
    }
    #endregion
	    	
    #region Вычисляемые / обратные параметры

    #endregion

		#region CGenerator

		#endregion		
	
		#region Actions

		#endregion	

		#region Static
		/// <summary>
		/// Атрибут STEP для ProtocolNumber
		/// </summary>
		public static readonly Expression.StepString siaProtocolNumber = new Expression.StepString ("ProtocolNumber");

		/// <summary>
		/// Атрибут STEP для Conclusion
		/// </summary>
		public static readonly Expression.StepString siaConclusion = new Expression.StepString ("Conclusion");

		/// <summary>
		/// Атрибут STEP для IncludeTeleMed
		/// </summary>
		public static readonly Expression.StepString siaIncludeTeleMed = new Expression.StepString ("IncludeTeleMed");

		/// <summary>
		/// Атрибут STEP для BeforeMkb
		/// </summary>
		public static readonly Expression.StepString siaBeforeMkb = new Expression.StepString ("BeforeMkb");

		/// <summary>
		/// Атрибут STEP для BeforeDiagnosis
		/// </summary>
		public static readonly Expression.StepString siaBeforeDiagnosis = new Expression.StepString ("BeforeDiagnosis");

		/// <summary>
		/// Атрибут STEP для ConsiliumTime
		/// </summary>
		public static readonly Expression.StepString siaConsiliumTime = new Expression.StepString ("ConsiliumTime");

		/// <summary>
		/// Атрибут STEP для HeaderOpinion
		/// </summary>
		public static readonly Expression.StepString siaHeaderOpinion = new Expression.StepString ("HeaderOpinion");


		/// <summary>
		/// Параметр STEP для EhrRusC42001
		/// </summary>
		public static readonly Expression.StepString sipEhrRusC42001 = new Expression.StepString ("EhrRusC42001");
		/// <summary>
		/// Параметр STEP для EhrRusT2IA7UQPSP
		/// </summary>
		public static readonly Expression.StepString sipEhrRusT2IA7UQPSP = new Expression.StepString ("EhrRusT2IA7UQPSP");
		/// <summary>
		/// Параметр STEP для EhrRusU311I1V534
		/// </summary>
		public static readonly Expression.StepString sipEhrRusU311I1V534 = new Expression.StepString ("EhrRusU311I1V534");
		/// <summary>
		/// Параметр STEP для EhrRus6hi4t2e908
		/// </summary>
		public static readonly Expression.StepString sipEhrRus6hi4t2e908 = new Expression.StepString ("EhrRus6hi4t2e908");
		/// <summary>
		/// Параметр STEP для Header
		/// </summary>
		public static readonly Expression.StepString sipHeader = new Expression.StepString ("Header");
		/// <summary>
		/// Параметр STEP для ConsiliumDecisionMain
		/// </summary>
		public static readonly Expression.StepString silConsiliumDecisionMain = new Expression.StepString ("ConsiliumDecisionMain");
		/// <summary>
		/// Параметр STEP для ConsiliumLinkPosts
		/// </summary>
		public static readonly Expression.StepString sicConsiliumLinkPosts = new Expression.StepString ("ConsiliumLinkPosts");
		/// <summary>
		/// Атрибут STEP для PatientInfo
		/// </summary>
		public static readonly Expression.StepString siaPatientInfo = new Expression.StepString ("PatientInfo");
		#endregion
	}

	#endregion
}
