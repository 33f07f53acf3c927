/*
 * Defines the section holding specialist consultation results: examination text, conclusion,
 * diagnosis, a diagnosis-changed flag, recommendations, and links to an EHR_RUS_C42010 object and
 * to a dispensary consultation protocol. Values come from the inherited Fields collection by the
 * string constants. Initialize sets the flag to false before base initialization runs. Validation
 * requires a document link. CDA_SECTION_RESCONS_CONS_PROT_V4 derives from this class, and a link
 * on either the dispensary-protocol field or, for that subtype, its V4 protocol field satisfies
 * the check. The subclass also hides GetInstance, so the entity created depends on which class
 * name the call uses.
 */
#region ¬ключени€

using System;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Expression;
using EHR.Entities;

using STOR.Entities;
using PriteTra.Common.Collections;

#endregion

namespace AKUZ.Entities
{
	/// <summary>
	/// Консультации врачей специалистов
	/// </summary>
	[Serializable]
	public class CDA_SECTION_RESCONS_CONS_DISP : AKUZDataObject
	{
		/// <summary>
		/// The a-prefixed names key typed field objects; the two p-prefixed names key fields whose
		/// Value is a linked entity.
		/// </summary>
		public const string aObjectively = "Objectively";
		public const string aConclusion = "Conclusion";
		public const string aDiagnosis = "Diagnosis";
		public const string aDiagnosisChanged = "DiagnosisChanged";
		public const string aRegimeAndRecommendations = "RegimeAndRecommendations";
		public const string aCdaSectionResconsConsDispID = "CdaSectionResconsConsDispID";
		public const string pEhrRusC42010 = "EhrRusC42010";
		public const string pCdaConsultationInDispensaryProtocol = "CdaConsultationInDispensaryProtocol";


		/// <summary>
		/// Описание объекта данных.
		/// </summary>
		public new const string ObjectDescription = "Консультации врачей специалистов";

		/// <summary>
		/// Сущность объекта данных.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_RESCONS_CONS_DISP";

		#region Конструктор

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public CDA_SECTION_RESCONS_CONS_DISP() 
		: 	base( "AKUZ.CDA_SECTION_RESCONS_CONS_DISP" )
		{}

		/// <summary>
		/// Конструктор, при котором имя объекта данных задается в виде строки.
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_SECTION_RESCONS_CONS_DISP( string DataName)
		:	base( DataName)
		{}

		/// <summary>
		/// Конструктор, при котором имя объекта данных задается объектом IObjectDecsriptionString.
		/// </summary>
		protected CDA_SECTION_RESCONS_CONS_DISP( IObjectDescription od, Apartment apartment, object pkValue )
			: base ( od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor, also reached through the subclass's own serialization
		/// constructor.
		/// </summary>
		protected CDA_SECTION_RESCONS_CONS_DISP( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{}

		#endregion

		#region KernelGetObject

		/// <summary>
		/// Base factory hook; the subclass overrides it too, so each entity name produces its own
		/// concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RESCONS_CONS_DISP( od, apartment, pkValue);
		}

		#endregion

		#region  KernelGetObject()

		protected override BaseObject KernelGetObject()
		{
			// Creates a new instance under this object's DataName; the protected DataName
			// constructor is also what the subclass's default constructor uses to pass its own
			// entity name.
			return new  CDA_SECTION_RESCONS_CONS_DISP( DataName);
		}

		#endregion

		#region Доступ к полям

		public StringField Objectively
		{
			get { return (StringField)Fields[aObjectively]; }
		}
		public StringField Conclusion
		{
			get { return (StringField)Fields[aConclusion]; }
		}
		public StringField Diagnosis
		{
			get { return (StringField)Fields[aDiagnosis]; }
		}
		/// <summary>
		/// The flag that Initialize sets to false when the object is initialized.
		/// </summary>
		public BoolField DiagnosisChanged
		{
			get { return (BoolField)Fields[aDiagnosisChanged]; }
		}
		public StringField RegimeAndRecommendations
		{
			get { return (StringField)Fields[aRegimeAndRecommendations]; }
		}
		/// <summary>
		/// The cast requires the identifier field to be registered as a GuidField.
		/// </summary>
		public GuidField CdaSectionResconsConsDispID
		{
			get { return (GuidField)Fields[aCdaSectionResconsConsDispID]; }
		}

		/// <summary>
		/// Link to an EHR_RUS_C42010 object, taken from the field's Value; a null Value gives null.
		/// </summary>
		public EHR_RUS_C42010 EhrRusC42010
		{
			get { return (EHR_RUS_C42010)Fields[pEhrRusC42010].Value; }
			set { Fields[pEhrRusC42010].Value = value;}
		}

		/// <summary>
		/// Link to the owning dispensary consultation protocol; InternalValidate checks it,
		/// together with the V4 protocol link of the subclass.
		/// </summary>
		public CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL CdaConsultationInDispensaryProtocol
		{
			get { return (CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL)Fields[pCdaConsultationInDispensaryProtocol].Value; }
			set { Fields[pCdaConsultationInDispensaryProtocol].Value = value;}
		}

		#endregion Доступ к полям

		#region GetInstance

		/// <summary>
		/// Without an apartment the call goes through BaseObject.GetInstance by this class's
		/// _Entity; otherwise through the Apartment. The subclass hides this method with its own
		/// _Entity.
		/// </summary>
		public static CDA_SECTION_RESCONS_CONS_DISP GetInstance( bool isNew = true, Apartment apartment = null)
		{
			if ( apartment == null) return (CDA_SECTION_RESCONS_CONS_DISP)BaseObject.GetInstance( CDA_SECTION_RESCONS_CONS_DISP._Entity, isNew);
			return (CDA_SECTION_RESCONS_CONS_DISP)apartment.GetInstance( CDA_SECTION_RESCONS_CONS_DISP._Entity, isNew);
		}
		public static CDA_SECTION_RESCONS_CONS_DISP GetInstance( object primaryKey, Apartment apartment = null)
		{
			if ( apartment == null) return (CDA_SECTION_RESCONS_CONS_DISP)BaseObject.GetInstance( CDA_SECTION_RESCONS_CONS_DISP._Entity, primaryKey);
			return (CDA_SECTION_RESCONS_CONS_DISP)apartment.GetInstance( CDA_SECTION_RESCONS_CONS_DISP._Entity, primaryKey);
		}

		#endregion GetInstance

		#region Шаги выражения

		public static readonly StepString siaObjectively = new StepString(aObjectively);
		public static readonly StepString siaConclusion = new StepString(aConclusion);
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		public static readonly StepString siaDiagnosisChanged = new StepString(aDiagnosisChanged);
		public static readonly StepString siaRegimeAndRecommendations = new StepString(aRegimeAndRecommendations);
		public static readonly StepString siaCdaSectionResconsConsDispID = new StepString(aCdaSectionResconsConsDispID);
		public static readonly StepString sipEhrRusC42010 = new StepString(pEhrRusC42010);
		/// <summary>
		/// Path step used both as the required path and as the key of the missing-link error.
		/// </summary>
		public static readonly StepString sipCdaConsultationInDispensaryProtocol = new StepString(pCdaConsultationInDispensaryProtocol);

		#endregion

		#region Инициализация
		/// <summary>
		/// Sets DiagnosisChanged to false before the base initialization runs, then lets the base
		/// continue.
		/// </summary>
		protected override void Initialize()
		{
			DiagnosisChanged.Value = false;
			base.Initialize();
		}

		#endregion

		#region Валидация

		/// <summary>
		/// Adds the protocol link as required only for a ValidationContext; other contexts get the
		/// base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rr = base.GetRequiredAttributes(context);

			if (context is ValidationContext )
			{
				// This path is declared as required even for the V4 subtype, whose link is usually
				// held on a different field; InternalValidate accepts either one.
				rr.Add(sipCdaConsultationInDispensaryProtocol);
			}

			return rr;
		}

		/// <summary>
		/// Starts from the base errors and adds a single error when the section has no document
		/// link.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate( ValidationContext context)
		{
			ValidateErrorsCollection el = base.InternalValidate( context);

			// A V4 section (CDA_SECTION_RESCONS_CONS_PROT_V4) belongs to its V4 protocol instead.
			CDA_SECTION_RESCONS_CONS_PROT_V4 v4 = this as CDA_SECTION_RESCONS_CONS_PROT_V4;
			// The error is added only when both links are missing. For a plain section with no
			// dispensary protocol, v4 is null and the message "Отсутствует привязка к документу"
			// (no link to a document) is recorded. For a V4 section with CdaConsultationProtocolV4
			// set, the second operand is false and no error is added.
			if (this.CdaConsultationInDispensaryProtocol == null && (v4 == null || v4.CdaConsultationProtocolV4 == null)) el[this, sipCdaConsultationInDispensaryProtocol] = "Отсутствует привязка к документу";

			return el;
		}

		#endregion
	}
}
