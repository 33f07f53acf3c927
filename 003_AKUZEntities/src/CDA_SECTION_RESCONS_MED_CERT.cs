/*
 * Defines the specialist-consultation section of a medical certificate: an identifier, a link to a
 * CDA_MEDICAL_CERTIFICATE and a child list of consultation results. Properties read these from the
 * inherited Fields collection by the string constants. During validation, GetRequiredAttributes
 * nests the required paths of the consultation-result entity under the child list.
 * InternalValidate requires at least five entries in that list. When there are fewer, it validates
 * any existing entries and then records a count error on the list's path.
 */
#region ¬ключени€

using System;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Expression;

using PriteTra.Common.Collections;

#endregion

namespace AKUZ.Entities
{
	/// <summary>
	/// Консультации врачей специалистов
	/// </summary>
	[Serializable]
	public class CDA_SECTION_RESCONS_MED_CERT : AKUZDataObject
	{
		/// <summary>
		/// Field name for the GuidField identifier; the p- and c-prefixed names key a linked object
		/// and a child list.
		/// </summary>
		public const string aCdaSectionResconsMedCertID = "CdaSectionResconsMedCertID";
		public const string pCdaMedicalCertificate = "CdaMedicalCertificate";
		public const string cCdaConsultationResultMedCerts = "CdaConsultationResultMedCerts";


		/// <summary>
		/// Описание объекта данных.
		/// </summary>
		public new const string ObjectDescription = "Консультации врачей специалистов";

		/// <summary>
		/// Сущность объекта данных.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_RESCONS_MED_CERT";

		#region Конструктор

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public CDA_SECTION_RESCONS_MED_CERT() 
		: 	base( "AKUZ.CDA_SECTION_RESCONS_MED_CERT" )
		{}

		/// <summary>
		/// Конструктор, при котором имя объекта данных задается в виде строки.
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_SECTION_RESCONS_MED_CERT( string DataName)
		:	base( DataName)
		{}

		/// <summary>
		/// Конструктор, при котором имя объекта данных задается объектом IObjectDecsriptionString.
		/// </summary>
		protected CDA_SECTION_RESCONS_MED_CERT( IObjectDescription od, Apartment apartment, object pkValue )
			: base ( od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor that forwards stored data to the base.
		/// </summary>
		protected CDA_SECTION_RESCONS_MED_CERT( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{}

		#endregion

		#region KernelGetObject

		/// <summary>
		/// Base factory hook that returns this concrete type for a description, an apartment and a
		/// primary-key value.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RESCONS_MED_CERT( od, apartment, pkValue);
		}

		#endregion

		#region  KernelGetObject()

		protected override BaseObject KernelGetObject()
		{
			// Creates a new instance under this object's DataName.
			return new  CDA_SECTION_RESCONS_MED_CERT( DataName);
		}

		#endregion

		#region Доступ к полям

		public GuidField CdaSectionResconsMedCertID
		{
			// The cast requires the identifier field to be registered as a GuidField.
			get { return (GuidField)Fields[aCdaSectionResconsMedCertID]; }
		}

		/// <summary>
		/// Медицинское заключение
		/// </summary>
		public CDA_MEDICAL_CERTIFICATE CdaMedicalCertificate
		{
			// Link to the owning medical certificate, taken from the field's Value; a null Value
			// gives null, and the setter replaces the link.
			get { return (CDA_MEDICAL_CERTIFICATE)Fields[pCdaMedicalCertificate].Value; }
			set { Fields[pCdaMedicalCertificate].Value = value;}
		}

		/// <summary>
		/// Консультации врачей
		/// </summary>
		public ChildList CdaConsultationResultMedCerts
		{
			// Returns the ChildList field object itself; entries are added to it directly, and its
			// Count drives the five-entry rule below.
			get { return (ChildList)Fields[cCdaConsultationResultMedCerts]; }
		}

		#endregion Доступ к полям

		#region GetInstance

		/// <summary>
		/// Dispatches to BaseObject.GetInstance when no apartment is given, and to the given
		/// Apartment otherwise.
		/// </summary>
		public static CDA_SECTION_RESCONS_MED_CERT GetInstance( bool isNew = true, Apartment apartment = null)
		{
			if ( apartment == null) return (CDA_SECTION_RESCONS_MED_CERT)BaseObject.GetInstance( CDA_SECTION_RESCONS_MED_CERT._Entity, isNew);
			return (CDA_SECTION_RESCONS_MED_CERT)apartment.GetInstance( CDA_SECTION_RESCONS_MED_CERT._Entity, isNew);
		}
		public static CDA_SECTION_RESCONS_MED_CERT GetInstance( object primaryKey, Apartment apartment = null)
		{
			if ( apartment == null) return (CDA_SECTION_RESCONS_MED_CERT)BaseObject.GetInstance( CDA_SECTION_RESCONS_MED_CERT._Entity, primaryKey);
			return (CDA_SECTION_RESCONS_MED_CERT)apartment.GetInstance( CDA_SECTION_RESCONS_MED_CERT._Entity, primaryKey);
		}

		#endregion GetInstance

		#region Шаги выражения

		public static readonly StepString siaCdaSectionResconsMedCertID = new StepString(aCdaSectionResconsMedCertID);
		public static readonly StepString sipCdaMedicalCertificate = new StepString(pCdaMedicalCertificate);
		/// <summary>
		/// Path step for the child list; it keys the nested required paths, the entry validation
		/// and the count error.
		/// </summary>
		public static readonly StepString sicCdaConsultationResultMedCerts = new StepString(cCdaConsultationResultMedCerts);

		#endregion

		#region Валидация

		/// <summary>
		/// Adds requirements only for a ValidationContext; for other contexts the base list is
		/// returned unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rr = base.GetRequiredAttributes(context);

			if (context is ValidationContext )
			{
				// Adds the required paths of AKUZ.CDA_CONSULTATION_RESULT_MED_CERT to the
				// sub-collection of the child-list path, so those rules apply to each consultation
				// result.
				rr.GetCollection(sicCdaConsultationResultMedCerts).Add( PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_CONSULTATION_RESULT_MED_CERT", context));
			}

			return rr;
		}

		/// <summary>
		/// Starts from the base errors; the rules below depend only on how many consultation
		/// results the list holds.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate( ValidationContext context)
		{
			ValidateErrorsCollection el = base.InternalValidate( context);

			// The minimum is five entries; any count from 0 to 4 enters this block.
			if (this.CdaConsultationResultMedCerts.Count < 5)
			{
				// Existing entries are validated first, so with 3 entries their own errors are
				// reported alongside the count error. With 0 entries this step is skipped.
				if (this.CdaConsultationResultMedCerts.Count > 0)
					 Validate( context, sicCdaConsultationResultMedCerts, el);

				// Records "Необходимо заполнить минимум 5 консультаций" (at least 5 consultations
				// must be filled in) on the list's path. For example, a list of 4 entries gets
				// this error, while a list of 5 never reaches it.
				el[this, sicCdaConsultationResultMedCerts] = "Необходимо заполнить минимум 5 консультаций";
			}

			return el;
		}

		#endregion
	}
}
