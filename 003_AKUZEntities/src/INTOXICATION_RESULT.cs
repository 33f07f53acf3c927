using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using System;

namespace AKUZ.Entities
{

    /// <summary>
    /// Заключение медицинского освидетельствования на состояние алкогольного опьянения (медицинского заключения)
    /// Class Representing описывает Данные, введенные в BO AMBULANCE_RECORD (Запись в карте) и производные.
    /// This class isgenerated
    /// </summary>
    [Serializable]
    public class INTOXICATION_RESULT : AMBULANCE_RECORD
    {

	    /// <summary>
        /// Свидетельство о подготовке
        /// </summary>
        public const string aEvidence = "Evidence";
	    /// <summary>
        /// Обоснование исследования
        /// </summary>
        public const string aConclusionInfo = "ConclusionInfo";
	    /// <summary>
        /// Свидетельствование окончено в 
        /// </summary>
        public const string aExaminationCloseDate = "ExaminationCloseDate";
	    /// <summary>
        /// Ответ
        /// </summary>
        public const string chConclusion = "Conclusion";
    	
    
        /// <summary>
        /// User defined name of description
        /// </summary>
        public const string ObjectDescription = "Заключение медицинского освидетельствования";
        /// <summary>
        /// Must equal the data name passed by the default constructor. Both GetInstance overloads
        /// look the entity up by this string.
        /// </summary>
        public const string _Entity = "AKUZ.INTOXICATION_RESULT";


        #region Class constructors
	    /// <summary>
        /// Class default constructor 
        /// </summary>
        public INTOXICATION_RESULT(): base ("AKUZ.INTOXICATION_RESULT") {}
	    /// <summary>
        /// Class constructor by data name 
        /// </summary>
        /// <param name="dataName">Data view name</param>
        protected INTOXICATION_RESULT(string DataName): base (DataName) {}
	    /// <summary>Class constructor by parameters</summary>
	    /// <param name="od">Object description</param>
	    /// <param name="apartment">Apartment</param> 
	    /// <param name="pkValue">Primary key</param>
        protected INTOXICATION_RESULT(IObjectDescription od,Apartment apartment,Object pkValue): base (od,apartment,pkValue) {}
	    /// <summary>
        /// Service constructor helping serialization
        /// </summary>
        /// <param name="info"></param> 
        /// <param name="context"></param>
        protected INTOXICATION_RESULT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        #endregion


	    /// <summary>
        /// Фабричный метод 
        /// </summary>
        /// <param name="od">Object description</param>
        /// <param name="apartment">Apartment</param>
        /// <param name="keyValue">Primary key</param>
        /// <returns>Новый экземпляр</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,Object pkValue) 
        {
            return new INTOXICATION_RESULT( od, apartment, pkValue);
        } // KernelGetObject

	    /// <summary>
        /// Фабричный метод 
        /// </summary>
        /// <returns>Новый экземпляр</returns>
        protected override BaseObject KernelGetObject()
        {
            return new INTOXICATION_RESULT(base.DataName);
        } // KernelGetObject

 #region Attributes


	    /// <summary>
        /// Свидетельство о подготовке
        /// Сurrent value
        /// </summary>
    	public StringField Evidence
	    {
		    get 
		    {
			    return (StringField) Fields[aEvidence];
		    } 
	    }

	    /// <summary>
        /// Обоснование исследования
        /// Сurrent value
        /// </summary>
    	public StringField ConclusionInfo
	    {
		    get 
		    {
			    return (StringField) Fields[aConclusionInfo];
		    } 
	    }

	    /// <summary>
        /// Свидетельствование окончено в 
        /// Сurrent value
        /// </summary>
    	public DateTimeField ExaminationCloseDate
	    {
		    get 
		    {
			    return (DateTimeField) Fields[aExaminationCloseDate];
		    } 
	    }

	    /// <summary>
        /// Ответ
        /// Сurrent value
        /// </summary>
    	public ChoiceField Conclusion
	    {
		    get 
		    {
			    return (ChoiceField) Fields[chConclusion];
		    } 
	    }
        #endregion
	#region Static and volatile
	/// <summary>
	/// Static method for operaion with a standalone instance.
	/// </summary>
	/// <param name="isNew">Whether a new instance required.</param>
	/// <param name="apartment">Services a existed instance if not null. In this case the new parameter is ignored.</param>
	/// <returns>A new/existed storage.</returns>
	public static INTOXICATION_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
	{
		if (apartment ==  null)
		{
			return (INTOXICATION_RESULT )GetInstance(_Entity, isNew);
		}
		return (INTOXICATION_RESULT )apartment.GetInstance(_Entity, isNew);
	} // GetInstance

	/// <summary>
	/// Static method for operaion with a standalone instance by the pimary key.
	/// </summary>
	/// <param name="primaryKey">Primary key value.</param>
	/// <param name="apartment">Services a existet instance if not null. In this case the new parameter is ignored.</param>
	/// <returns>The existed storage.</returns>
	public static INTOXICATION_RESULT GetInstance(Object primaryKey, Apartment apartment = null)
	{
		if (apartment ==  null)
		{
			return (INTOXICATION_RESULT)GetInstance(_Entity, primaryKey);
		}
		return (INTOXICATION_RESULT)apartment.GetInstance(_Entity, primaryKey);
	} // GetInstance
    #endregion

        #region Labels
	    /// <summary>
        /// Свидетельство о подготовке
        /// Static string presentation of attribute
        /// </summary>
    	public static readonly StepString siaEvidence = new StepString("Evidence");

	    /// <summary>
        /// Обоснование исследования
        /// Static string presentation of attribute
        /// </summary>
    	public static readonly StepString siaConclusionInfo = new StepString("ConclusionInfo");

	    /// <summary>
        /// Свидетельствование окончено в 
        /// Static string presentation of attribute
        /// </summary>
    	public static readonly StepString siaExaminationCloseDate = new StepString("ExaminationCloseDate");

	    /// <summary>
        /// Ответ
        /// Static string presentation of attribute
        /// </summary>
    	public static readonly StepString sichConclusion = new StepString("Conclusion");
	    /// <summary>
	    /// Raw stored values of the Conclusion choice field, from 0 to 3.
	    /// </summary>
	    public static class _Conclusion 
	    {
		    public const int _0 = 0; 
		    public const int _1 = 1; 
		    public const int _2 = 2; 
		    public const int _3 = 3; 
	    }
        #endregion

        #region Command producing
        /// <summary>
        /// The override is empty and never calls the base, so this record defines no commands, not
        /// even those the base class would add.
        /// </summary>
        public override void DefineCommands(CommandCollection collection,BaseObject bo,String context,CommandsRequestType requestType)
	    {
        } // DefineCommands
        #endregion
    #region Initialization

	    protected override void Initialize() 
	    {
	        base.Initialize();

			// Runs after base.Initialize, so LocalConfiguration's time replaces any close date set
			// earlier.
			ExaminationCloseDate.Value = LocalConfiguration.GetDateTime();

			//Заполним значение по умолчанию
			if (Post != null)
			{
	            //Найдем первое свидетельство, выданное данному работнику
	            Query q = new Query("AKUZ.CERTIFICATE");
				// Only one certificate is fetched. No ordering is set, so which one comes first is
				// left to the query.
				q.Top = 1;

				//Условие - свидетельства для данного работника
				q.Condition = new Criterion(
					new Path(CERTIFICATE.sipWorker),
					new BaseObjectOperand(Post.Worker, null));

				// All attributes are returned, so Number, IssueDate and IssuerName can be read
				// without further loading.
				q.ReturnAttributes = new PathsCollection(Step.All);
	            
				QueryResult qr = q.Run();

	            // With no Post or no certificate found, Evidence keeps whatever base.Initialize
	            // left in it.
	            if (qr.Count > 0)
	            {
		            CERTIFICATE cert = qr[0] as CERTIFICATE;
		            if (cert != null)
		            {
			            // The dots in the date pattern are literal, so the text reads "№ 17 от
			            // DD.MM.YYYY, выдано: " followed by the issuer name for certificate number
			            // 17.
			            Evidence.Value = String.Format("№ {0} от {1:dd.MM.yyyy}, выдано: {2}",
				            cert.Number.Value,
				            cert.IssueDate.Value,
				            cert.IssuerName.Value);
		            }
	            }
			}
	    } // Initialize
        #endregion
        #region RequiredAttributes
		public override PathsCollection GetRequiredAttributes (RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes (context);

			// Both paths are added in every context, so the conclusion and its justification are
			// always available to InternalValidate.
			result.Add(siaConclusionInfo);
			result.Add(sichConclusion);

			return result;
		}
        #endregion
        #region Validation
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate (context);

			// ConclusionInfo is checked only when no Conclusion is chosen, and null and empty text
			// both count as missing. With a Conclusion set, an empty justification passes.
			if (Conclusion.IsNull)
			{
				//Без ответа обязательно заполнение поля "Обоснование"
				if (ConclusionInfo.IsNull || ConclusionInfo.IsEmpty)
					res[this, siaConclusionInfo] = "Обязательное поле";
			}

			return res;
		}
        #endregion
    } // INTOXICATION_RESULT
} // AKUZ.Entities
