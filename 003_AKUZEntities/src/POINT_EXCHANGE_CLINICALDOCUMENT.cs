/*
 * Configuration record for one document exchange point. It holds RabbitMQ exchange, routing key,
 * queue and server settings, several Boolean switches, references to an institution, a division, a
 * post and a KKM_SUBAGENT, and three child lists of link records, including the LPU and medical
 * service links defined alongside it. Initialize sets the switches' defaults, and
 * GetRequiredAttributes adds the Rabbit fields to the required paths when a
 * PriteTra.ValidationContext asks. InternalValidate checks those same fields when ReqiuresSending
 * is on and parses RabbitServer as three semicolon-separated parts. Errors and required paths are
 * keyed by the static StepString values, so their strings must keep matching the field-name
 * constants.
 */
namespace AKUZ.Entities 
{
	using System;
	using PriteTra.Expression;
	using PriteTra.Common;
	using System.Runtime.Serialization;
	using VCLib.Common;
	using PriteTra;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;

	/// <summary> Обмен информацией в формате CDA
	/// </summary>
	[Serializable]
	public class POINT_EXCHANGE_CLINICALDOCUMENT : AKUZDataObject 

	{
		public const string ObjectDescription = "Обмен информацией в формате CDA";
		public const string _Entity = "AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT";
		public POINT_EXCHANGE_CLINICALDOCUMENT() : base(_Entity) {}
		protected POINT_EXCHANGE_CLINICALDOCUMENT(string DataName) : base(DataName) {}
		protected POINT_EXCHANGE_CLINICALDOCUMENT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected POINT_EXCHANGE_CLINICALDOCUMENT(SerializationInfo info, StreamingContext context) : base (info, context) {}
		/// <summary>
		/// Builds this class so that objects resolved by GetInstance can be cast to it.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new POINT_EXCHANGE_CLINICALDOCUMENT( od, apartment, pkValue );
		}
		protected override BaseObject KernelGetObject()
		{
			return new POINT_EXCHANGE_CLINICALDOCUMENT(DataName);
		}

		/// <summary>
		/// Names of plain-valued fields; the Rabbit names and ReqiuresSending are also used by
		/// validation below through their StepString counterparts.
		/// </summary>
		public const string aPointExchangeClinicaldocumentID = "PointExchangeClinicaldocumentID";
		public const string aName = "Name";
		public const string aCode = "Code";
		public const string aRabbitExchange = "RabbitExchange";
		public const string aRabbitRoutingKey = "RabbitRoutingKey";
		public const string aRabbitQueue = "RabbitQueue";
		public const string aCodeSystem = "CodeSystem";
		public const string aReqiuresSending = "ReqiuresSending";
		public const string aIsInternal = "IsInternal";
		public const string aRabbitServer = "RabbitServer";
		public const string aAutomaticForwardingToLis = "AutomaticForwardingToLis";
		public const string aAutomaticForwardingFromLis = "AutomaticForwardingFromLis";
		public const string aIsActive = "IsActive";
		
		/// <summary>
		/// Reference field names; their properties read and write the referenced object through the
		/// field's Value.
		/// </summary>
		public const string pLpuMain = "LpuMain";
		public const string pDivision = "Division";
		public const string pAutoCreatePost = "AutoCreatePost";
		public const string pKkmSubagent = "KkmSubagent";
		
		/// <summary>
		/// Names prefixed c index ChildList fields, each holding the link records named in its
		/// property's summary.
		/// </summary>
		public const string cMedicalServicePointExchangeLinks = "MedicalServicePointExchangeLinks";
		public const string cResourceExchangePointLinks = "ResourceExchangePointLinks";
		public const string cLpuPointExchangeLinks = "LpuPointExchangeLinks";
		
	
		/// <summary>Обмен информацией в формате CDA</summary>
		public GuidField PointExchangeClinicaldocumentID { get { return (GuidField)Fields[aPointExchangeClinicaldocumentID]; } }
		/// <summary>Точка обмена</summary>
		public StringField Name { get { return (StringField)Fields[aName]; } }
		/// <summary>Системное поле для импорта и экспорта конфигурации.</summary>
		public StringField Code { get { return (StringField)Fields[aCode]; } }
		/// <summary>exchange для обмена документами или отчетами</summary>
		public StringField RabbitExchange { get { return (StringField)Fields[aRabbitExchange]; } }
		/// <summary>routing_key для обмена документами или отчетами</summary>
		public StringField RabbitRoutingKey { get { return (StringField)Fields[aRabbitRoutingKey]; } }
		/// <summary>очередь для входящих сообщений с документами или отчетами</summary>
		public StringField RabbitQueue { get { return (StringField)Fields[aRabbitQueue]; } }
		/// <summary>code_system для обмена документами или отчетами</summary>
		public StringField CodeSystem { get { return (StringField)Fields[aCodeSystem]; } }
		/// <summary>Обязательно посылать исходящее сообщение при создании документа или отчета</summary>
		public BoolField ReqiuresSending { get { return (BoolField)Fields[aReqiuresSending]; } }
		/// <summary>Внутренняя, если нет обработчика для сообщения будет ошибка</summary>
		public BoolField IsInternal { get { return (BoolField)Fields[aIsInternal]; } }
		/// <summary>Адрес RabbitMQ-сервера для обмена документами или отчетами</summary>
		public StringField RabbitServer { get { return (StringField)Fields[aRabbitServer]; } }
		/// <summary>Автоматическая передача результатов в ЛИС</summary>
		public BoolField AutomaticForwardingToLis { get { return (BoolField)Fields[aAutomaticForwardingToLis]; } }
		/// <summary>Автоматическая передача результатов из ЛИС</summary>
		public BoolField AutomaticForwardingFromLis { get { return (BoolField)Fields[aAutomaticForwardingFromLis]; } }
		/// <summary>Активна</summary>
		public BoolField IsActive { get { return (BoolField)Fields[aIsActive]; } }
		/// <summary>Учреждение</summary>
		public LPU_MAIN LpuMain { get { return (LPU_MAIN)Fields[pLpuMain].Value; } set{ Fields[pLpuMain].Value = value; } }
		/// <summary>Подразделение организации</summary>
		public DIVISION Division { get { return (DIVISION)Fields[pDivision].Value; } set{ Fields[pDivision].Value = value; } }
		/// <summary>Должность</summary>
		public POST AutoCreatePost { get { return (POST)Fields[pAutoCreatePost].Value; } set{ Fields[pAutoCreatePost].Value = value; } }
		/// <summary>Юридическое лицо, присоединенное к ККМ.</summary>
		public KKM_SUBAGENT KkmSubagent { get { return (KKM_SUBAGENT)Fields[pKkmSubagent].Value; } set{ Fields[pKkmSubagent].Value = value; } }
		

		/// <summary> Дочерний список типа MEDICAL_SERVICE_POINT_EXCHANGE_LINK </summary>
		public ChildList MedicalServicePointExchangeLinks { get { return (ChildList)Fields[cMedicalServicePointExchangeLinks]; } }
		/// <summary> Дочерний список типа RESOURCE_EXCHANGE_POINT_LINK </summary>
		public ChildList ResourceExchangePointLinks { get { return (ChildList)Fields[cResourceExchangePointLinks]; } }
		/// <summary> Дочерний список типа LPU_POINT_EXCHANGE_LINK </summary>
		public ChildList LpuPointExchangeLinks { get { return (ChildList)Fields[cLpuPointExchangeLinks]; } }
		

		/// <summary>
		/// StepString paths mirroring every name above; the Rabbit ones and siaReqiuresSending
		/// serve as keys in GetRequiredAttributes and InternalValidate, so renaming a field means
		/// changing both strings.
		/// </summary>
		public static readonly StepString siaPointExchangeClinicaldocumentID = new StepString("PointExchangeClinicaldocumentID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaCode = new StepString("Code");
		public static readonly StepString siaRabbitExchange = new StepString("RabbitExchange");
		public static readonly StepString siaRabbitRoutingKey = new StepString("RabbitRoutingKey");
		public static readonly StepString siaRabbitQueue = new StepString("RabbitQueue");
		public static readonly StepString siaCodeSystem = new StepString("CodeSystem");
		public static readonly StepString siaReqiuresSending = new StepString("ReqiuresSending");
		public static readonly StepString siaIsInternal = new StepString("IsInternal");
		public static readonly StepString siaRabbitServer = new StepString("RabbitServer");
		public static readonly StepString siaAutomaticForwardingToLis = new StepString("AutomaticForwardingToLis");
		public static readonly StepString siaAutomaticForwardingFromLis = new StepString("AutomaticForwardingFromLis");
		public static readonly StepString siaIsActive = new StepString("IsActive");
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		public static readonly StepString sipDivision = new StepString("Division");
		public static readonly StepString sipAutoCreatePost = new StepString("AutoCreatePost");
		public static readonly StepString sipKkmSubagent = new StepString("KkmSubagent");
		
		public static readonly StepString sicMedicalServicePointExchangeLinks = new StepString("MedicalServicePointExchangeLinks");
		public static readonly StepString sicResourceExchangePointLinks = new StepString("ResourceExchangePointLinks");
		public static readonly StepString sicLpuPointExchangeLinks = new StepString("LpuPointExchangeLinks");
		



		/// <summary>
		/// No arguments means isNew = true and the BaseObject branch.
		/// </summary>
		public static POINT_EXCHANGE_CLINICALDOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (POINT_EXCHANGE_CLINICALDOCUMENT)BaseObject.GetInstance( _Entity, isNew );
			else
				return (POINT_EXCHANGE_CLINICALDOCUMENT)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Chosen for any non-bool argument, including a null literal.
		/// </summary>
		public static POINT_EXCHANGE_CLINICALDOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (POINT_EXCHANGE_CLINICALDOCUMENT)BaseObject.GetInstance( _Entity, primaryKey );
			else
				return (POINT_EXCHANGE_CLINICALDOCUMENT)apartment.GetInstance( _Entity, primaryKey );
		}
		
		/// <summary>
		/// Defaults are set after the base initialization: sending is not required, both LIS
		/// forwarding flags are off, and the point is internal and active.
		/// </summary>
		protected override void Initialize() 
		{ 
			base.Initialize();
			ReqiuresSending.Value = false;
			IsInternal.Value = true;
			AutomaticForwardingFromLis.Value = false;
			AutomaticForwardingToLis.Value = false;
			IsActive.Value = true;
		}
		
		/// <summary>
		/// Only a PriteTra.ValidationContext gets the extra paths, and any other context receives the
		/// base collection unchanged. In that context the flag and the three Rabbit names are
		/// listed as required.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			
			// Starts from the base set, so the extra paths are added to what the base requires
			// rather than replacing it.
			PathsCollection retval = base.GetRequiredAttributes(context);
			// The type test also matches subclasses of PriteTra.ValidationContext.
			if ( context is PriteTra.ValidationContext)
			{
				
				// Adds the four paths as one nested PathsCollection, whether or not
				// ReqiuresSending is currently true.
				retval.Add(new PathsCollection(
					siaReqiuresSending					,siaRabbitExchange					,siaRabbitRoutingKey					,siaRabbitQueue					));
				
					   
			}

			return retval;
		}
		
		protected override ValidateErrorsCollection InternalValidate( ValidationContext context )
		{
			// Base errors come first; the checks below add entries to the same collection, each
			// keyed by this object and a StepString path.
			ValidateErrorsCollection ves = base.InternalValidate( context );
			
			// All Rabbit checks are skipped while ReqiuresSending is false, so incomplete Rabbit
			// settings pass this method in that case.
			if (this.ReqiuresSending.Value)
			{
				// Each empty Rabbit name is reported separately, so a record with all three empty
				// gets three errors.
				if (this.RabbitExchange.IsEmpty) ves[this, siaRabbitExchange] = "Обязательное поле";
				if (this.RabbitRoutingKey.IsEmpty) ves[this, siaRabbitRoutingKey] = "Обязательное поле";
				if (this.RabbitQueue.IsEmpty) ves[this, siaRabbitQueue] = "Обязательное поле";
				
				// An empty server string is not checked at all; only a filled one must match the
				// format below.
				if (!this.RabbitServer.IsEmpty)
				{
					// Splitting on ';' keeps empty pieces, so a trailing semicolon, as in
					// server=h;user=u;password=p;, yields four parts.
					string[] split = this.RabbitServer.Value.Split(new Char [] {';'});
					// Exactly three parts are accepted: server=h;user=u;password=p passes,
					// server=h;user=u gives two parts and goes to the else branch, and a password
					// containing ';' gives four.
					if (split.Length == 3)
					{
						// Prefixes are compared ordinally and in a fixed order, so Server=h or a
						// space before user= fails; the values after each '=' are not examined and
						// may be empty.
						if (!(split[0].StartsWith("server=", StringComparison.Ordinal) && 
							split[1].StartsWith("user=", StringComparison.Ordinal) && 
							split[2].StartsWith("password=", StringComparison.Ordinal)))
						{
							ves[this, siaRabbitServer] = "Адрес сервера Rabbit не соответсвует формату. Проверьте правильность ввода.";	
						}
					}
					else
					{
						// Same message as for wrong prefixes, so the text does not show whether
						// the part count or a prefix was wrong.
						ves[this, siaRabbitServer] = "Адрес сервера Rabbit не соответсвует формату. Проверьте правильность ввода.";	
					}
				}
			}
			
			// Returns the base errors plus any added here; invalid data is reported through the
			// collection, not by throwing.
			return ves;

		}
		
    }
}
