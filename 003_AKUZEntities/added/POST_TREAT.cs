/*
 * Maps an AKUZ.POST_TREAT record, which ties a POST and a MEDICAL_EPISODE to care begin and end
 * dates, onto the BaseObject field store. Properties go through the Fields indexer with the name
 * constants. Each StepString is built from the same constant as its property. GetInstance takes
 * the given apartment when one is passed and BaseObject.GetInstance otherwise, then casts to
 * POST_TREAT.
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
	public class POST_TREAT : AKUZDataObject
	{
		#region Attributes names
		public const string aPostTreatID = "PostTreatID";
		public const string pPost = "Post";
		public const string aBeginCareDate = "BeginCareDate";
		public const string pMedicalEpisode = "MedicalEpisode";
		#endregion

		#region Object description
		public const string ObjectDescription = "POST_TREAT";
		public const string _Entity = "AKUZ.POST_TREAT";
		#endregion

		#region Constructors
		public POST_TREAT() : base(_Entity)
		{
		}

		protected POST_TREAT(string DataName) : base(DataName)
		{
		}

		protected POST_TREAT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected POST_TREAT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory overrides; each returns a POST_TREAT, keeping the concrete type for objects made
		/// through them.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new POST_TREAT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new POST_TREAT(DataName);
		}
		#endregion

		#region Fields
		public GuidField PostTreatID
		{
			get { return (GuidField)Fields[aPostTreatID]; }
		}

		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		/// <summary>
		/// Date attributes are returned as field objects, not values; if the stored field is not a
		/// DateTimeField the cast throws InvalidCastException.
		/// </summary>
		public DateTimeField BeginCareDate
		{
			get { return (DateTimeField)Fields[aBeginCareDate]; }
		}

		/// <summary>
		/// Reads cast Value to MEDICAL_EPISODE, so an empty link gives null and a value of any
		/// other type throws.
		/// </summary>
		public MEDICAL_EPISODE MedicalEpisode
		{
			get { return (MEDICAL_EPISODE)Fields[pMedicalEpisode].Value; }
			set { Fields[pMedicalEpisode].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static POST_TREAT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (POST_TREAT)BaseObject.GetInstance(_Entity, isNew) : (POST_TREAT)apartment.GetInstance(_Entity, isNew);
		}

		public static POST_TREAT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (POST_TREAT)BaseObject.GetInstance(_Entity, primaryKey) : (POST_TREAT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPostTreatID = new StepString(aPostTreatID);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString siaBeginCareDate = new StepString(aBeginCareDate);
		public static readonly StepString sipMedicalEpisode = new StepString(pMedicalEpisode);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// EndCareDate repeats the BeginCareDate pattern with fully qualified type names. It has a
		/// name constant, a field accessor with no setter, and a StepString built from that same
		/// constant.
		/// </summary>
		public const string aEndCareDate = "EndCareDate";
		public global::PriteTra.Common.Fields.DateTimeField EndCareDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aEndCareDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEndCareDate = new global::PriteTra.Expression.StepString(aEndCareDate);
		#endregion
	}
}
