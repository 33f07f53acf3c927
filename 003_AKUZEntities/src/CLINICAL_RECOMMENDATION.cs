/*
 * Defines an entity for a clinical recommendation record on top of the FILE base class. Each field
 * is named by a string constant, and each typed property looks that name up in the inherited
 * Fields collection and casts the entry, so a constant and its property must agree on the name.
 * Callers get instances through the static GetInstance overloads, which go to a given apartment
 * or, when none is passed, to BaseObject. The KernelGetObject overrides return new objects of this
 * type. Initialize sets SaveFileLocation to 1 after the base setup.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>Клиническая рекоммендация</summary>
	[Serializable]
	public class CLINICAL_RECOMMENDATION : VCLib.Entities.FILE
	{
		#region Поля
		/// <summary>
		/// Keys the properties below pass to Fields; a misspelled key makes the lookup miss.
		/// </summary>
		public const string aid = "id";
		public const string aRecommendationName = "RecommendationName";
		public const string aPublishDate = "PublishDate";
		public const string chAge = "Age";
		/// <summary>
		/// Integer values the Age choice field may hold.
		/// </summary>
		public static class _Age {
			public const int _1 = 1;
			public const int _2 = 2;
		} //_Age.
		public const string cClinicalRecommendationsMkbs = "ClinicalRecommendationsMkbs";
		#endregion

		public const string ObjectDescription = "Клиническая рекоммендация";
		/// <summary>
		/// Entity name passed to the public constructor and to every GetInstance call.
		/// </summary>
		public const string _Entity = "AKUZ.CLINICAL_RECOMMENDATION";

		#region Конструкторы
		public CLINICAL_RECOMMENDATION() : base(_Entity) {
			// empty
		}

		protected CLINICAL_RECOMMENDATION(string DataName) : base(DataName)
		{
			// empty
		}

		protected CLINICAL_RECOMMENDATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
			// empty
		}

		protected CLINICAL_RECOMMENDATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// empty
		}
		#endregion

		#region KernelGetObject

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Keeps this subclass type when the object is bound to a description, apartment and
			// key.
			return new CLINICAL_RECOMMENDATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName on, so an object built with another data name keeps it.
			return new CLINICAL_RECOMMENDATION(DataName);
		}
		#endregion

		#region Свойства - поля
		public readonly static StepString siaid = new StepString("id");
		public StringField id
		{
			get
			{
				// The cast throws InvalidCastException if the entry under this key is not a
				// StringField.
				return (StringField)Fields[aid];
			}
		}

		public readonly static StepString siaRecommendationName = new StepString("RecommendationName");
		public StringField RecommendationName
		{
			get
			{
				return (StringField)Fields[aRecommendationName];
			}
		}

		public readonly static StepString siaPublishDate = new StepString("PublishDate");
		public DateTimeField PublishDate
		{
			get
			{
				return (DateTimeField)Fields[aPublishDate];
			}
		}


		public readonly static StepString sichAge = new StepString("Age");
		public ChoiceField Age
		{
			get
			{
				return (ChoiceField)Fields[chAge];
			}
		}

		public readonly static StepString sicClinicalRecommendationsMkbs = new StepString("ClinicalRecommendationsMkbs");
		public ChildList ClinicalRecommendationsMkbs
		{
			get
			{
				return (ChildList)Fields[cClinicalRecommendationsMkbs];
			}
		}

		public static new CLINICAL_RECOMMENDATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, falls back to BaseObject; the cast assumes the factory returns
			// this type for _Entity.
			if (null == apartment) {
				return (CLINICAL_RECOMMENDATION) BaseObject.GetInstance(_Entity, isNew);
			} else {
				return (CLINICAL_RECOMMENDATION) apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Loads by primary key instead of taking the isNew flag, choosing the factory the same
		/// way.
		/// </summary>
		public static new CLINICAL_RECOMMENDATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (null == apartment) {
				return (CLINICAL_RECOMMENDATION) BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (CLINICAL_RECOMMENDATION) apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion

		protected override void Initialize()
		{
			base.Initialize();
			// Runs after base.Initialize so this value replaces whatever the base set.
			SaveFileLocation.Value = 1;
		}



	} //class CLINICAL_RECOMMENDATION
}
