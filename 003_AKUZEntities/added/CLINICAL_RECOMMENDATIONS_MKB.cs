/*
 * Describes AKUZ.CLINICAL_RECOMMENDATIONS_MKB, an entity keyed by a Guid that pairs a
 * CLINICAL_RECOMMENDATION object with a code string held under MkbCode. Plain attributes are
 * returned as field objects, while the linked recommendation is read and written as an object
 * through its field's Value. GetInstance uses a given Apartment or the global BaseObject lookup,
 * as the other entities shown do.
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
	[Serializable]
	public class CLINICAL_RECOMMENDATIONS_MKB : AKUZDataObject
	{
		#region Attributes names
		public const string aClinicalRecommendationsMkbID = "ClinicalRecommendationsMkbID";
		/// <summary>
		/// The p prefix marks the link attribute, whose property exposes the referenced object
		/// rather than a field.
		/// </summary>
		public const string pClinicalRecommendation = "ClinicalRecommendation";
		public const string aMkbCode = "MkbCode";
		#endregion

		#region Object description
		public const string ObjectDescription = "CLINICAL_RECOMMENDATIONS_MKB";
		public const string _Entity = "AKUZ.CLINICAL_RECOMMENDATIONS_MKB";
		#endregion

		#region Constructors
		public CLINICAL_RECOMMENDATIONS_MKB() : base(_Entity)
		{
		}

		protected CLINICAL_RECOMMENDATIONS_MKB(string DataName) : base(DataName)
		{
		}

		protected CLINICAL_RECOMMENDATIONS_MKB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CLINICAL_RECOMMENDATIONS_MKB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CLINICAL_RECOMMENDATIONS_MKB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CLINICAL_RECOMMENDATIONS_MKB(DataName);
		}
		#endregion

		#region Fields
		public GuidField ClinicalRecommendationsMkbID
		{
			get { return (GuidField)Fields[aClinicalRecommendationsMkbID]; }
		}

		/// <summary>
		/// The getter casts Value to CLINICAL_RECOMMENDATION: a null Value gives null, and a value
		/// of another type throws InvalidCastException. The setter stores the given object into
		/// that same field's Value.
		/// </summary>
		public CLINICAL_RECOMMENDATION ClinicalRecommendation
		{
			get { return (CLINICAL_RECOMMENDATION)Fields[pClinicalRecommendation].Value; }
			set { Fields[pClinicalRecommendation].Value = value; }
		}

		public StringField MkbCode
		{
			get { return (StringField)Fields[aMkbCode]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment goes to BaseObject.GetInstance and any other to that apartment. The
		/// cast to this class throws if another type comes back.
		/// </summary>
		public static CLINICAL_RECOMMENDATIONS_MKB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CLINICAL_RECOMMENDATIONS_MKB)BaseObject.GetInstance(_Entity, isNew) : (CLINICAL_RECOMMENDATIONS_MKB)apartment.GetInstance(_Entity, isNew);
		}

		public static CLINICAL_RECOMMENDATIONS_MKB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CLINICAL_RECOMMENDATIONS_MKB)BaseObject.GetInstance(_Entity, primaryKey) : (CLINICAL_RECOMMENDATIONS_MKB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaClinicalRecommendationsMkbID = new StepString(aClinicalRecommendationsMkbID);
		public static readonly StepString sipClinicalRecommendation = new StepString(pClinicalRecommendation);
		public static readonly StepString siaMkbCode = new StepString(aMkbCode);
		#endregion
	}
}
