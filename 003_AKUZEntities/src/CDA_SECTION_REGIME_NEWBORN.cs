/*
 * Defines the newborn's recommendations section as a data object whose values live in the
 * inherited Fields collection, keyed by the string constants declared at the top. Each property
 * looks up its field by one of those names and casts it, so a constant and its property must name
 * the same field. The two KernelGetObject overrides let the base class create instances of this
 * exact type. The static GetInstance methods obtain an instance either through BaseObject or
 * through a given Apartment. The StepString statics wrap the same names so they can be used as
 * expression paths.
 */
#region ¬ключени€

using System;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Expression;

using PriteTra.Common.Collections;

#endregion

namespace AKUZ.Entities
{
	/// <summary>
	/// Рекомендации (новорожденный)
	/// </summary>
	[Serializable]
	public class CDA_SECTION_REGIME_NEWBORN : AKUZDataObject
	{
		/// <summary>
		/// The a-prefixed names key typed field objects (GuidField, StringField) returned by the
		/// properties below. Each name is also wrapped by a matching StepString, so renaming one
		/// means changing its property and its step as well.
		/// </summary>
		public const string aCdaSectionRegimeNewbornID = "CdaSectionRegimeNewbornID";
		public const string aModeAndDiet = "ModeAndDiet";
		public const string aWorkRecommendation = "WorkRecommendation";
		public const string aOtherRecommendations = "OtherRecommendations";
		public const string aRecommendedTreatment = "RecommendedTreatment";
		/// <summary>
		/// The p-prefixed name keys a field whose Value holds a linked CDA_NEWBORN object rather
		/// than a scalar value.
		/// </summary>
		public const string pCdaNewborn = "CdaNewborn";


		/// <summary>
		/// Описание объекта данных.
		/// </summary>
		public new const string ObjectDescription = "Рекомендации (новорожденный)";

		/// <summary>
		/// Сущность объекта данных.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_REGIME_NEWBORN";

		#region Конструктор

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public CDA_SECTION_REGIME_NEWBORN() 
		: 	base( "AKUZ.CDA_SECTION_REGIME_NEWBORN" )
		{}

		/// <summary>
		/// Конструктор, при котором имя объекта данных задается в виде строки.
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_SECTION_REGIME_NEWBORN( string DataName)
		:	base( DataName)
		{}

		/// <summary>
		/// Конструктор, при котором имя объекта данных задается объектом IObjectDecsriptionString.
		/// </summary>
		protected CDA_SECTION_REGIME_NEWBORN( IObjectDescription od, Apartment apartment, object pkValue )
			: base ( od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor for this [Serializable] type: it hands the stored data to the
		/// base so a serialized instance can be rebuilt.
		/// </summary>
		protected CDA_SECTION_REGIME_NEWBORN( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{}

		#endregion

		#region KernelGetObject

		/// <summary>
		/// Hook the base calls to create an object bound to a description, an apartment and a
		/// primary-key value. Returning this concrete type lets callers cast the result to
		/// CDA_SECTION_REGIME_NEWBORN.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_REGIME_NEWBORN( od, apartment, pkValue);
		}

		#endregion

		#region  KernelGetObject()

		/// <summary>
		/// Parameterless variant: builds a fresh instance under this object's DataName, so a copy
		/// made from a derived entity name keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new  CDA_SECTION_REGIME_NEWBORN( DataName);
		}

		#endregion

		#region Доступ к полям

		/// <summary>
		/// Идентификатор секции рекомендаций и режима (новорожденный)
		/// </summary>
		public GuidField CdaSectionRegimeNewbornID
		{
			// The cast assumes the description registers this field as a GuidField; a field of any
			// other type makes the cast throw InvalidCastException.
			get { return (GuidField)Fields[aCdaSectionRegimeNewbornID]; }
		}

		/// <summary>
		/// Режим и диета
		/// </summary>
		public StringField ModeAndDiet
		{
			get { return (StringField)Fields[aModeAndDiet]; }
		}

		/// <summary>
		/// Трудовые рекомендации ребенку
		/// </summary>
		public StringField WorkRecommendation
		{
			get { return (StringField)Fields[aWorkRecommendation]; }
		}

		/// <summary>
		/// Другие рекомендации
		/// </summary>
		public StringField OtherRecommendations
		{
			get { return (StringField)Fields[aOtherRecommendations]; }
		}

		/// <summary>
		/// Рекомендуемое лечение
		/// </summary>
		public StringField RecommendedTreatment
		{
			get { return (StringField)Fields[aRecommendedTreatment]; }
		}

		/// <summary>
		/// Осмотр ребенка при выписке из роддома (дома ребенка)
		/// </summary>
		public CDA_NEWBORN CdaNewborn
		{
			// Unlike the attribute properties, this one returns the field's Value cast to
			// CDA_NEWBORN, so a null Value yields null. The setter replaces the linked object.
			get { return (CDA_NEWBORN)Fields[pCdaNewborn].Value; }
			set { Fields[pCdaNewborn].Value = value;}
		}

		#endregion Доступ к полям

		#region GetInstance

		/// <summary>
		/// With no apartment, the call goes to BaseObject.GetInstance by entity name; otherwise the
		/// given Apartment handles it. isNew is passed through unchanged and defaults to true.
		/// </summary>
		public static CDA_SECTION_REGIME_NEWBORN GetInstance( bool isNew = true, Apartment apartment = null)
		{
			if ( apartment == null) return (CDA_SECTION_REGIME_NEWBORN)BaseObject.GetInstance( CDA_SECTION_REGIME_NEWBORN._Entity, isNew);
			return (CDA_SECTION_REGIME_NEWBORN)apartment.GetInstance( CDA_SECTION_REGIME_NEWBORN._Entity, isNew);
		}
		/// <summary>
		/// Same dispatch on the apartment, but it passes a primary-key value instead of the isNew
		/// flag.
		/// </summary>
		public static CDA_SECTION_REGIME_NEWBORN GetInstance( object primaryKey, Apartment apartment = null)
		{
			if ( apartment == null) return (CDA_SECTION_REGIME_NEWBORN)BaseObject.GetInstance( CDA_SECTION_REGIME_NEWBORN._Entity, primaryKey);
			return (CDA_SECTION_REGIME_NEWBORN)apartment.GetInstance( CDA_SECTION_REGIME_NEWBORN._Entity, primaryKey);
		}

		#endregion GetInstance

		#region Шаги выражения

		/// <summary>
		/// Path steps built from the same field names, for APIs that take a StepString, such as the
		/// required-attribute and validation code in the sibling sections.
		/// </summary>
		public static readonly StepString siaCdaSectionRegimeNewbornID = new StepString(aCdaSectionRegimeNewbornID);
		public static readonly StepString siaModeAndDiet = new StepString(aModeAndDiet);
		public static readonly StepString siaWorkRecommendation = new StepString(aWorkRecommendation);
		public static readonly StepString siaOtherRecommendations = new StepString(aOtherRecommendations);
		public static readonly StepString siaRecommendedTreatment = new StepString(aRecommendedTreatment);
		public static readonly StepString sipCdaNewborn = new StepString(pCdaNewborn);

		#endregion
	}
}
