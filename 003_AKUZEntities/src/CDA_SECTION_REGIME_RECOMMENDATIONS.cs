/*
 * Defines the regime-and-recommendations section as a data object with a text field, a link to a
 * conclusion section and a link to an EHR_RUS_SST368 object. The properties read these values from
 * the inherited Fields collection by the string constants, and GetInstance creates or fetches an
 * instance through BaseObject or a given Apartment. During validation, GetRequiredAttributes
 * declares the text and the SST368 link as required, and InternalValidate records an error for
 * each of them that is missing. The two validation overrides therefore list the same two paths.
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
	/// Режим и рекомендации
	/// </summary>
	[Serializable]
	public class CDA_SECTION_REGIME_RECOMMENDATIONS : AKUZDataObject
	{
		/// <summary>
		/// Field name for the section's GuidField identifier; the a-prefix marks a field read as a
		/// typed field object.
		/// </summary>
		public const string aCdaSectionRegimeRecommendationsID = "CdaSectionRegimeRecommendationsID";
		public const string aRecSt = "RecSt";
		/// <summary>
		/// The p-prefixed names key fields whose Value is a linked entity object, read and written
		/// through the reference properties below.
		/// </summary>
		public const string pCdaSectionConclusionRec = "CdaSectionConclusionRec";
		public const string pEhrRusSst368 = "EhrRusSst368";


		/// <summary>
		/// Описание объекта данных.
		/// </summary>
		public new const string ObjectDescription = "Режим и рекомендации";

		/// <summary>
		/// Сущность объекта данных.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_REGIME_RECOMMENDATIONS";

		#region Конструктор

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public CDA_SECTION_REGIME_RECOMMENDATIONS() 
		: 	base( "AKUZ.CDA_SECTION_REGIME_RECOMMENDATIONS" )
		{}

		/// <summary>
		/// Конструктор, при котором имя объекта данных задается в виде строки.
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_SECTION_REGIME_RECOMMENDATIONS( string DataName)
		:	base( DataName)
		{}

		/// <summary>
		/// Конструктор, при котором имя объекта данных задается объектом IObjectDecsriptionString.
		/// </summary>
		protected CDA_SECTION_REGIME_RECOMMENDATIONS( IObjectDescription od, Apartment apartment, object pkValue )
			: base ( od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor that forwards the stored data to the base when a serialized
		/// instance is restored.
		/// </summary>
		protected CDA_SECTION_REGIME_RECOMMENDATIONS( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{}

		#endregion

		#region KernelGetObject

		/// <summary>
		/// Base factory hook; returning this concrete type keeps instances created by the base
		/// castable to CDA_SECTION_REGIME_RECOMMENDATIONS.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_REGIME_RECOMMENDATIONS( od, apartment, pkValue);
		}

		#endregion

		#region  KernelGetObject()

		/// <summary>
		/// Creates a new instance with this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new  CDA_SECTION_REGIME_RECOMMENDATIONS( DataName);
		}

		#endregion

		#region Доступ к полям

		/// <summary>
		/// Идентификатор секции режим и рекомендации
		/// </summary>
		public GuidField CdaSectionRegimeRecommendationsID
		{
			get { return (GuidField)Fields[aCdaSectionRegimeRecommendationsID]; }
		}

		/// <summary>
		/// Текстовое описание режима и рекомендаций
		/// </summary>
		public StringField RecSt
		{
			// Returns the StringField object itself; the text is held in that field, not in the
			// property.
			get { return (StringField)Fields[aRecSt]; }
		}

		/// <summary>
		/// Раздел: Заключение. КОнсультации врачей-специалистов и медицинских комиссий
		/// </summary>
		public CDA_SECTION_CONCLUSION_REC CdaSectionConclusionRec
		{
			// The linked conclusion section is the field's Value cast to
			// CDA_SECTION_CONCLUSION_REC; a null Value comes back as null.
			get { return (CDA_SECTION_CONCLUSION_REC)Fields[pCdaSectionConclusionRec].Value; }
			set { Fields[pCdaSectionConclusionRec].Value = value;}
		}

		public EHR_RUS_SST368 EhrRusSst368
		{
			// Link to an EHR_RUS_SST368 object, which InternalValidate requires to be non-null.
			get { return (EHR_RUS_SST368)Fields[pEhrRusSst368].Value; }
			set { Fields[pEhrRusSst368].Value = value;}
		}

		#endregion Доступ к полям

		#region GetInstance

		/// <summary>
		/// Without an apartment the call goes through BaseObject.GetInstance by entity name;
		/// otherwise it goes through the given Apartment.
		/// </summary>
		public static CDA_SECTION_REGIME_RECOMMENDATIONS GetInstance( bool isNew = true, Apartment apartment = null)
		{
			if ( apartment == null) return (CDA_SECTION_REGIME_RECOMMENDATIONS)BaseObject.GetInstance( CDA_SECTION_REGIME_RECOMMENDATIONS._Entity, isNew);
			return (CDA_SECTION_REGIME_RECOMMENDATIONS)apartment.GetInstance( CDA_SECTION_REGIME_RECOMMENDATIONS._Entity, isNew);
		}
		public static CDA_SECTION_REGIME_RECOMMENDATIONS GetInstance( object primaryKey, Apartment apartment = null)
		{
			if ( apartment == null) return (CDA_SECTION_REGIME_RECOMMENDATIONS)BaseObject.GetInstance( CDA_SECTION_REGIME_RECOMMENDATIONS._Entity, primaryKey);
			return (CDA_SECTION_REGIME_RECOMMENDATIONS)apartment.GetInstance( CDA_SECTION_REGIME_RECOMMENDATIONS._Entity, primaryKey);
		}

		#endregion GetInstance

		#region Шаги выражения

		/// <summary>
		/// Path steps for the same names; siaRecSt and sipEhrRusSst368 are used below as keys for
		/// validation errors.
		/// </summary>
		public static readonly StepString siaCdaSectionRegimeRecommendationsID = new StepString(aCdaSectionRegimeRecommendationsID);
		public static readonly StepString siaRecSt = new StepString(aRecSt);
		public static readonly StepString sipCdaSectionConclusionRec = new StepString(pCdaSectionConclusionRec);
		public static readonly StepString sipEhrRusSst368 = new StepString(pEhrRusSst368);

		#endregion

		#region Валидация

		/// <summary>
		/// Adds to the base list of required paths only when the context is a ValidationContext;
		/// for any other RequiredAttributeContext the base list is returned unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rr = base.GetRequiredAttributes(context);

			if (context is ValidationContext )
			{
				// These two paths are the same ones InternalValidate checks, so the declared
				// required set matches the actual checks.
				rr.Add(siaRecSt);
				rr.Add(sipEhrRusSst368);
			}

			return rr;
		}

		/// <summary>
		/// Starts from the errors the base collects and adds an entry keyed by this object and a
		/// path for each required value that is null.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate( ValidationContext context)
		{
			ValidateErrorsCollection el = base.InternalValidate( context);

			// The RecSt check compares the StringField returned by its property with null, and the
			// next line compares the linked SST368 object. Either case stores the message
			// "Обязательное поле" (required field) under its path.
			if ( this.RecSt == null) el[this, siaRecSt] = "Обязательное поле";
			if ( this.EhrRusSst368 == null) el[this, sipEhrRusSst368] = "Обязательное поле";

			return el;
		}

		#endregion
	}
}
