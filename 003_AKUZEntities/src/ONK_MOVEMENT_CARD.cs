/*
 * Defines the persistent entity for a «Маршрутная карта больного ЗНО» record on top of the
 * PriteTra object model. Every attribute is reached by a name constant, a StepString lexem built
 * from that name, and a typed property that reads the matching entry of the inherited Fields
 * collection. Initialize fills defaults on a new card, and GetRequiredAttributes and
 * InternalValidate add rules that depend on DiseaseStage and DateEnd. CalculateAttribute fills the
 * RouteRecords child list by running a query tied to this card's primary key through
 * ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK rows. The static GetInstance overloads and the
 * KernelGetObject overrides create or fetch instances.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using Description = PriteTra.Description;
using Expression = PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Маршрутная карта больного ЗНО
	/// </summary>
	[Serializable()]
	public partial class ONK_MOVEMENT_CARD:
		AKUZDataObject
	{
		/// <summary>
		/// Each attribute has a string name and a StepString built from it. The StepString is used
		/// as a path step in queries, as an error key in InternalValidate and as an entry of the
		/// required-attribute list. By the code, the a-prefixed names back scalar fields, ch choice
		/// fields, p and l object references, and c child lists.
		/// </summary>
		public const string aOnkMovementCardID = "OnkMovementCardID";
		public static readonly Expression::StepString siaOnkMovementCardID = new PriteTra.Expression.StepString(aOnkMovementCardID);
		public const string aCheckInDate = "CheckInDate";
		public static readonly Expression::StepString siaCheckInDate = new PriteTra.Expression.StepString(aCheckInDate);
		public const string aFirstName = "FirstName";
		public static readonly Expression::StepString siaFirstName = new PriteTra.Expression.StepString(aFirstName);
		public const string aLastName = "LastName";
		public static readonly Expression::StepString siaLastName = new PriteTra.Expression.StepString(aLastName);
		public const string aFatherName = "FatherName";
		public static readonly Expression::StepString siaFatherName = new PriteTra.Expression.StepString(aFatherName);
		public const string aBirthDay = "BirthDay";
		public static readonly Expression::StepString siaBirthDay = new PriteTra.Expression.StepString(aBirthDay);
		public const string aSNILS = "SNILS";
		public static readonly Expression::StepString siaSNILS = new PriteTra.Expression.StepString(aSNILS);
		public const string aDateBegin = "DateBegin";
		public static readonly Expression::StepString siaDateBegin = new PriteTra.Expression.StepString(aDateBegin);
		public const string aDateEnd = "DateEnd";
		public static readonly Expression::StepString siaDateEnd = new PriteTra.Expression.StepString(aDateEnd);
		public const string aCloseReason = "CloseReason";
		public static readonly Expression::StepString siaCloseReason = new PriteTra.Expression.StepString(aCloseReason);
		public const string aNumber = "Number";
		public static readonly Expression::StepString siaNumber = new PriteTra.Expression.StepString(aNumber);
		public const string aRouteDate = "RouteDate";
		public static readonly Expression::StepString siaRouteDate = new PriteTra.Expression.StepString(aRouteDate);
		public const string aConfirmDate = "ConfirmDate";
		public static readonly Expression::StepString siaConfirmDate = new PriteTra.Expression.StepString(aConfirmDate);
		public const string aDoctorVisitDate = "DoctorVisitDate";
		public static readonly Expression::StepString siaDoctorVisitDate = new PriteTra.Expression.StepString(aDoctorVisitDate);
		public const string aDistrustMKB = "DistrustMKB";
		public static readonly Expression::StepString siaDistrustMKB = new PriteTra.Expression.StepString(aDistrustMKB);
		public const string aDistrustDiag = "DistrustDiag";
		public static readonly Expression::StepString siaDistrustDiag = new PriteTra.Expression.StepString(aDistrustDiag);
		public const string aConfirmMKB = "ConfirmMKB";
		public static readonly Expression::StepString siaConfirmMKB = new PriteTra.Expression.StepString(aConfirmMKB);
		public const string aConfirmDiag = "ConfirmDiag";
		public static readonly Expression::StepString siaConfirmDiag = new PriteTra.Expression.StepString(aConfirmDiag);
		public const string aCurrentMKB = "CurrentMKB";
		public static readonly Expression::StepString siaCurrentMKB = new PriteTra.Expression.StepString(aCurrentMKB);
		public const string aFIO = "FIO";
		public static readonly Expression::StepString siaFIO = new PriteTra.Expression.StepString(aFIO);

		/// <summary>
		/// These nested classes hold the integer values of the choice fields, and each constant is
		/// named after its own value. Declaration order is not numeric order; only the values
		/// matter. Initialize uses _OnkPatientStage._0 and _DiseaseStage._0, and InternalValidate
		/// tests _DiseaseStage._1 and _CloseReasons._5.
		/// </summary>
		public static class _OnkPatientStage
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		public static class _Sex
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _CloseReasons
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		public static class _DiseaseStage
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		public const string chOnkPatientStage = "OnkPatientStage";
		public static readonly Expression::StepString sichOnkPatientStage = new PriteTra.Expression.StepString(chOnkPatientStage);
		public const string chSex = "Sex";
		public static readonly Expression::StepString sichSex = new PriteTra.Expression.StepString(chSex);
		public const string chCloseReasons = "CloseReasons";
		public static readonly Expression::StepString sichCloseReasons = new PriteTra.Expression.StepString(chCloseReasons);
		public const string chDiseaseStage = "DiseaseStage";
		public static readonly Expression::StepString sichDiseaseStage = new PriteTra.Expression.StepString(chDiseaseStage);
		public const string pOnkRegistryCard = "OnkRegistryCard";
		public static readonly Expression::StepString sipOnkRegistryCard = new PriteTra.Expression.StepString(pOnkRegistryCard);
		public const string pSocProfGroup = "SocProfGroup";
		public static readonly Expression::StepString sipSocProfGroup = new PriteTra.Expression.StepString(pSocProfGroup);
		public const string pEthnicGroup = "EthnicGroup";
		public static readonly Expression::StepString sipEthnicGroup = new PriteTra.Expression.StepString(pEthnicGroup);
		public const string pOnkRegistry = "OnkRegistry";
		public static readonly Expression::StepString sipOnkRegistry = new PriteTra.Expression.StepString(pOnkRegistry);
		public const string pPost = "Post";
		public static readonly Expression::StepString sipPost = new PriteTra.Expression.StepString(pPost);
		public const string pKreatorPost = "KreatorPost";
		public static readonly Expression::StepString sipKreatorPost = new PriteTra.Expression.StepString(pKreatorPost);
		public const string pRoutePost = "RoutePost";
		public static readonly Expression::StepString sipRoutePost = new PriteTra.Expression.StepString(pRoutePost);
		public const string pConfirmPost = "ConfirmPost";
		public static readonly Expression::StepString sipConfirmPost = new PriteTra.Expression.StepString(pConfirmPost);
		public const string pLPUFrom = "LPUFrom";
		public static readonly Expression::StepString sipLPUFrom = new PriteTra.Expression.StepString(pLPUFrom);
		public const string pLPUTo = "LPUTo";
		public static readonly Expression::StepString sipLPUTo = new PriteTra.Expression.StepString(pLPUTo);
		public const string pCurrentExamination = "CurrentExamination";
		public static readonly Expression::StepString sipCurrentExamination = new PriteTra.Expression.StepString(pCurrentExamination);
		public const string lOnkFirstPatientDiagNotification = "OnkFirstPatientDiagNotification";
		public static readonly Expression::StepString silOnkFirstPatientDiagNotification = new PriteTra.Expression.StepString(lOnkFirstPatientDiagNotification);
		public const string cOnkNeglectedProtocols = "OnkNeglectedProtocols";
		public static readonly Expression::StepString sicOnkNeglectedProtocols = new PriteTra.Expression.StepString(cOnkNeglectedProtocols);
		public const string cOnkAnatomicalExaminationProtocols = "OnkAnatomicalExaminationProtocols";
		public static readonly Expression::StepString sicOnkAnatomicalExaminationProtocols = new PriteTra.Expression.StepString(cOnkAnatomicalExaminationProtocols);
		public const string cOnkMedicalCardExtracts = "OnkMedicalCardExtracts";
		public static readonly Expression::StepString sicOnkMedicalCardExtracts = new PriteTra.Expression.StepString(cOnkMedicalCardExtracts);
		public const string cOnkMovementCardAmbulanceEventLinks = "OnkMovementCardAmbulanceEventLinks";
		public static readonly Expression::StepString sicOnkMovementCardAmbulanceEventLinks = new PriteTra.Expression.StepString(cOnkMovementCardAmbulanceEventLinks);
		public const string cOnkCytologyRoutes = "OnkCytologyRoutes";
		public static readonly Expression::StepString sicOnkCytologyRoutes = new PriteTra.Expression.StepString(cOnkCytologyRoutes);
		/// <summary>
		/// RouteRecords has no typed property in this class; its contents come only from
		/// CalculateAttribute.
		/// </summary>
		public const string cRouteRecords = "RouteRecords";
		public static readonly Expression::StepString sicRouteRecords = new PriteTra.Expression.StepString(cRouteRecords);
		public const string ObjectDescription = "Маршрутная карта больного ЗНО";
		/// <summary>
		/// The entity name is passed to the public constructor, to both GetInstance overloads and
		/// to GEN_NUMBERS.GenerateNumber.
		/// </summary>
		public const string _Entity = "AKUZ.ONK_MOVEMENT_CARD";

		/// <summary>
		/// Scalar and choice properties return the field object itself, not its value, so callers
		/// read and write through .Value and can test IsNull or IsEmpty. If the stored field is of
		/// another type, the cast throws InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.GuidField OnkMovementCardID
		{ get { return (PriteTra.Common.Fields.GuidField)Fields[aOnkMovementCardID]; } }
		public PriteTra.Common.Fields.DateTimeField CheckInDate
		{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aCheckInDate]; } }
		public PriteTra.Common.Fields.StringField FirstName
		{ get { return (PriteTra.Common.Fields.StringField)Fields[aFirstName]; } }
		public PriteTra.Common.Fields.StringField LastName
		{ get { return (PriteTra.Common.Fields.StringField)Fields[aLastName]; } }
		public PriteTra.Common.Fields.StringField FatherName
		{ get { return (PriteTra.Common.Fields.StringField)Fields[aFatherName]; } }
		public PriteTra.Common.Fields.DateTimeField BirthDay
		{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aBirthDay]; } }
		public PriteTra.Common.Fields.StringField SNILS
		{ get { return (PriteTra.Common.Fields.StringField)Fields[aSNILS]; } }
		public PriteTra.Common.Fields.DateTimeField DateBegin
		{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDateBegin]; } }
		public PriteTra.Common.Fields.DateTimeField DateEnd
		{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDateEnd]; } }
		public PriteTra.Common.Fields.StringField CloseReason
		{ get { return (PriteTra.Common.Fields.StringField)Fields[aCloseReason]; } }
		public PriteTra.Common.Fields.IntField Number
		{ get { return (PriteTra.Common.Fields.IntField)Fields[aNumber]; } }
		public PriteTra.Common.Fields.DateTimeField RouteDate
		{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aRouteDate]; } }
		public PriteTra.Common.Fields.DateTimeField ConfirmDate
		{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aConfirmDate]; } }
		public PriteTra.Common.Fields.DateTimeField DoctorVisitDate
		{ get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDoctorVisitDate]; } }
		public PriteTra.Common.Fields.StringField DistrustMKB
		{ get { return (PriteTra.Common.Fields.StringField)Fields[aDistrustMKB]; } }
		public PriteTra.Common.Fields.StringField DistrustDiag
		{ get { return (PriteTra.Common.Fields.StringField)Fields[aDistrustDiag]; } }
		public PriteTra.Common.Fields.StringField ConfirmMKB
		{ get { return (PriteTra.Common.Fields.StringField)Fields[aConfirmMKB]; } }
		public PriteTra.Common.Fields.StringField ConfirmDiag
		{ get { return (PriteTra.Common.Fields.StringField)Fields[aConfirmDiag]; } }
		public PriteTra.Common.Fields.ChoiceField OnkPatientStage
		{ get { return (PriteTra.Common.Fields.ChoiceField)Fields[chOnkPatientStage]; } }
		public PriteTra.Common.Fields.ChoiceField Sex
		{ get { return (PriteTra.Common.Fields.ChoiceField)Fields[chSex]; } }
		public PriteTra.Common.Fields.ChoiceField CloseReasons
		{ get { return (PriteTra.Common.Fields.ChoiceField)Fields[chCloseReasons]; } }
		public PriteTra.Common.Fields.ChoiceField DiseaseStage
		{ get { return (PriteTra.Common.Fields.ChoiceField)Fields[chDiseaseStage]; } }
		/// <summary>
		/// Reference properties unwrap .Value, so the getter returns the related entity or null.
		/// InternalValidate relies on that null when it checks Post and ConfirmPost.
		/// </summary>
		public AKUZ.Entities.ONK_REGISTRY_CARD OnkRegistryCard
		{
			get { return (AKUZ.Entities.ONK_REGISTRY_CARD)Fields[pOnkRegistryCard].Value; }
			set { Fields[pOnkRegistryCard].Value = value; }
		}
		public EHR.Entities.EHR_RUS_BST365 SocProfGroup
		{
			get { return (EHR.Entities.EHR_RUS_BST365)Fields[pSocProfGroup].Value; }
			set { Fields[pSocProfGroup].Value = value; }
		}
		public AKUZ.Entities.ETHNIC_GROUP EthnicGroup
		{
			get { return (AKUZ.Entities.ETHNIC_GROUP)Fields[pEthnicGroup].Value; }
			set { Fields[pEthnicGroup].Value = value; }
		}
		public AKUZ.Entities.ONK_REGISTRY OnkRegistry
		{
			get { return (AKUZ.Entities.ONK_REGISTRY)Fields[pOnkRegistry].Value; }
			set { Fields[pOnkRegistry].Value = value; }
		}
		public AKUZ.Entities.POST Post
		{
			get { return (AKUZ.Entities.POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		public AKUZ.Entities.POST KreatorPost
		{
			get { return (AKUZ.Entities.POST)Fields[pKreatorPost].Value; }
			set { Fields[pKreatorPost].Value = value; }
		}
		public AKUZ.Entities.POST RoutePost
		{
			get { return (AKUZ.Entities.POST)Fields[pRoutePost].Value; }
			set { Fields[pRoutePost].Value = value; }
		}
		public AKUZ.Entities.POST ConfirmPost
		{
			get { return (AKUZ.Entities.POST)Fields[pConfirmPost].Value; }
			set { Fields[pConfirmPost].Value = value; }
		}
		public AKUZ.Entities.LPU_MAIN LPUFrom
		{
			get { return (AKUZ.Entities.LPU_MAIN)Fields[pLPUFrom].Value; }
			set { Fields[pLPUFrom].Value = value; }
		}
		public AKUZ.Entities.LPU_MAIN LPUTo
		{
			get { return (AKUZ.Entities.LPU_MAIN)Fields[pLPUTo].Value; }
			set { Fields[pLPUTo].Value = value; }
		}
		public AMBULANCE_CARD_RECORD CurrentExamination
		{
			get { return (AMBULANCE_CARD_RECORD)Fields[pCurrentExamination].Value; }
			set { Fields[pCurrentExamination].Value = value; }
		}
		public AKUZ.Entities.ONK_FIRST_PATIENT_DIAG_NOTIFICATION OnkFirstPatientDiagNotification
		{
			get { return (ONK_FIRST_PATIENT_DIAG_NOTIFICATION)Fields[lOnkFirstPatientDiagNotification].Value; }
			set { Fields[lOnkFirstPatientDiagNotification].Value = value; }
		}
		/// <summary>
		/// Child-list properties return the collection field itself, so callers add and remove
		/// items on it directly.
		/// </summary>
		public PriteTra.Common.Collections.ChildList OnkNeglectedProtocols
		{ get { return (PriteTra.Common.Collections.ChildList)Fields[cOnkNeglectedProtocols]; } }
		public PriteTra.Common.Collections.ChildList OnkAnatomicalExaminationProtocols
		{ get { return (PriteTra.Common.Collections.ChildList)Fields[cOnkAnatomicalExaminationProtocols]; } }
		public PriteTra.Common.Collections.ChildList OnkMedicalCardExtracts
		{ get { return (PriteTra.Common.Collections.ChildList)Fields[cOnkMedicalCardExtracts]; } }
		public PriteTra.Common.Collections.ChildList OnkMovementCardAmbulanceEventLinks
		{ get { return (PriteTra.Common.Collections.ChildList)Fields[cOnkMovementCardAmbulanceEventLinks]; } }
		public PriteTra.Common.Collections.ChildList OnkCytologyRoutes
		{ get { return (PriteTra.Common.Collections.ChildList)Fields[cOnkCytologyRoutes]; } }
		
		/// <summary>
		/// The public constructor binds the object to _Entity. The protected string overload lets a
		/// subclass pass a different data name.
		/// </summary>
		public ONK_MOVEMENT_CARD():
			base(_Entity)
		{}
		protected ONK_MOVEMENT_CARD(string DataName):
			base(DataName)
		{}
		/// <summary>
		/// This constructor builds an object for a given description, apartment and primary key;
		/// KernelGetObject calls it.
		/// </summary>
		protected ONK_MOVEMENT_CARD(
			Description::IObjectDescription od,
			PriteTra.Common.Apartment apartment,
			object pkValue):
			base(od, apartment, pkValue)
		{}
		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it forwards to the base class.
		/// </summary>
		protected ONK_MOVEMENT_CARD(
			SerializationInfo info,
			StreamingContext context):
			base(info, context)
		{}
		/// <summary>
		/// These factory overrides make the base class produce ONK_MOVEMENT_CARD instances. The
		/// parameterless one reuses the current DataName, not _Entity.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(
			Description::IObjectDescription od,
			PriteTra.Common.Apartment apartment,
			object pkValue)
		{ return new ONK_MOVEMENT_CARD(od, apartment, pkValue); }
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{ return new ONK_MOVEMENT_CARD(DataName); }

		/// <summary>
		/// With a null apartment the static BaseObject.GetInstance is used; otherwise the
		/// apartment's own GetInstance is used. The result is cast, so an object of another type
		/// throws InvalidCastException.
		/// </summary>
		public static ONK_MOVEMENT_CARD GetInstance(
			bool isNew = true,
			PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (ONK_MOVEMENT_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (ONK_MOVEMENT_CARD)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Same apartment rule as the other overload, but the object is looked up by primary key
		/// instead of being created.
		/// </summary>
		public static ONK_MOVEMENT_CARD GetInstance(
			object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (ONK_MOVEMENT_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (ONK_MOVEMENT_CARD)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Only a ValidationContext gets the four extra attributes DateEnd, CloseReason, Post and
		/// DiseaseStage. Any other context receives the base list unchanged.
		/// </summary>
		public override Expression::PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			Expression::PathsCollection pc = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				pc.Add(siaDateEnd);
				pc.Add(siaCloseReason);
				pc.Add(sipPost);
				pc.Add(sichDiseaseStage);
			}
			return pc;
		}
		
		/// <summary>
		/// Handles only the RouteRecords attribute and passes every other calculated attribute to
		/// the base. The query selects ROUTE_RECORD rows that satisfy two conditions: their
		/// ambulance event is linked to this card, and their RouteToOnk reference satisfies the
		/// second criterion.
		/// </summary>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, Expression::StepString step)
		{
			if (of.Description.Name == cRouteRecords)
			{
				// Matching records are appended to the existing list; nothing here clears it
				// first.
				PriteTra.Common.Collections.ChildList cl = (PriteTra.Common.Collections.ChildList)of.Value;
				
				// The query's return attributes are RouteToOnk's DS_ONK value and the display
				// name, so each loaded record carries those two values.
				Expression::PathsCollection attributesPaths = new PriteTra.Expression.PathsCollection();
				attributesPaths.Add(new Expression.Path(new Expression.ILexem[]{
					ROUTE_RECORD.silRouteToOnk,
					ROUTE_TO_ONK.siaDS_ONK}));
				attributesPaths.Add(BaseObject.SSDisplayName);
				
				Expression::Criteria criteria = new Expression::Criteria();
				// This EXISTS subquery runs over AMBULANCE_EVENT_MOVEMENT_CARD_LINK rows. The
				// first criterion matches the link's event EventID to the outer ROUTE_RECORD row's
				// event EventID; OwnerQueryLevel = 1 points that path at the enclosing query.
				Expression::CriterionExists c = new Expression::CriterionExists();
				c.EntityName = AMBULANCE_EVENT_MOVEMENT_CARD_LINK._Entity;
				Expression::Criteria condition = new Expression::Criteria();
				condition.Add(new Expression::Criterion(
					new Expression::Path(new Expression::ILexem[]{AMBULANCE_EVENT_MOVEMENT_CARD_LINK.sipAmbulanceEvent, EVENT_BASE.siaEventID}),
					new Expression::Path(new Expression::ILexem[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID}){OwnerQueryLevel = 1}));
				// StepAs treats the link as ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK so its
				// OnkMovementCard reference can be compared with this card's PrimaryKey. For
				// example, a record whose event is linked only to other cards fails this criterion
				// and is skipped.
				condition.Add(new Expression::Criterion(new Expression::Path(new Expression::ILexem[]{
					new Expression::StepAs(ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK._Entity),
					ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard,
					siaOnkMovementCardID}), new Expression::ConstOperand(PrimaryKey)));
				c.Condition = condition;
				criteria.Add(c);
				// The second top-level criterion compares RouteToOnk with a BaseObjectOperand
				// naming "AKUZ.ROUTE_TO_ONK". Its third argument is passed as true.
				criteria.Add(new Expression::Criterion(
					new Expression::Path(ROUTE_RECORD.silRouteToOnk),
					new Expression::BaseObjectOperand("AKUZ.ROUTE_TO_ONK", null, null),
					true));
				
				Expression::Query q = new Expression::Query(ROUTE_RECORD._Entity, criteria);
				q.ReturnAttributes = attributesPaths;
				// The foreach casts every returned row to ROUTE_RECORD, so a row of another type
				// would throw InvalidCastException.
				foreach(ROUTE_RECORD rr in q.Run())
					cl.Add(rr);
			}
			else
				base.CalculateAttribute(of, step);
		}

		/// <summary>
		/// base.Initialize runs first so the fields exist before defaults are written. Number comes
		/// from GEN_NUMBERS keyed by _Entity. Both dates come from separate
		/// LocalConfiguration.GetDateTime calls, both stages start at 0, and KreatorPost is set to
		/// the current post.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Number.Value = GEN_NUMBERS.GenerateNumber(_Entity, _Entity, null);
			
			CheckInDate.Value = LocalConfiguration.GetDateTime();
			OnkPatientStage.Value = _OnkPatientStage._0;
			DateBegin.Value = LocalConfiguration.GetDateTime();
			KreatorPost = LocalConfiguration.CurrentPost;
			DiseaseStage.Value = _DiseaseStage._0;
		}
		/// <summary>
		/// Base errors are collected first and the rules below add to them. With DiseaseStage equal
		/// to 1, DoctorVisitDate, ConfirmMKB and ConfirmPost are required.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			if (DiseaseStage.Value == _DiseaseStage._1)
			{
				if (DoctorVisitDate.IsNull)
					errors[this, siaDoctorVisitDate] = "Обязательное поле";
				if (ConfirmMKB.IsNull)
					errors[this, siaConfirmMKB] = "Обязательное поле";
				if (ConfirmPost == null)
					errors[this, sipConfirmPost] = "Обязательное поле";
			}
			// A set DateEnd means the card is closing. Then CloseReasons and Post are required,
			// and CloseReason text is required when CloseReasons is 5. For example, DateEnd set,
			// CloseReasons 5, an empty CloseReason and no Post give two errors, one on CloseReason
			// and one on Post.
			if (!DateEnd.IsNull)
			{
				if (!CloseReasons.IsNull)
				{
					// CloseReason is tested with IsEmpty rather than IsNull, so the rule is
					// checked against the text content, not only against a missing value.
					if ((CloseReasons.Value == _CloseReasons._5) && CloseReason.IsEmpty)
						errors[this, siaCloseReason] = "Обязательное поле";
				}
				else
					errors[this, sichCloseReasons] = "Обязательное поле";

				if (Post == null)
					errors[this, sipPost] = "Обязательное поле";
			}
			return errors;
		}
		/// <summary>
		/// After the base load, the CurrentExamination field's WasReaded flag is set to true.
		/// Setting it after base.Load means the base load's own handling of that flag cannot
		/// override this value.
		/// </summary>
		protected override void Load()
		{
			base.Load();
            Fields[sipCurrentExamination].WasReaded = true;
		}
	}
}
