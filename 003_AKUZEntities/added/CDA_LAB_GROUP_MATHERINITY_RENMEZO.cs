/*
 * Defines AKUZ.CDA_LAB_GROUP_MATHERINITY_RENMEZO as a typed view over the AKUZDataObject field
 * collection. It holds an ID field, a link to a CDA_LAB_INDICATOR_BLOOD_RENMEZO, a reference to a
 * CDA_LAB_RESEARCH_MATHERINITY_RENMEZO and a StudiesArbitraryGrouping string field, each found by
 * its name constant. Objects come from the static GetInstance overloads, and the StepString
 * statics expose the same names for expressions.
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
	public class CDA_LAB_GROUP_MATHERINITY_RENMEZO : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The prefix of each constant matches how its property reads it: a-names return the field
		/// object, while l-names and p-names read and write the field's Value as an entity.
		/// </summary>
		public const string aCdaLabGroupMatherinityRenmezoID = "CdaLabGroupMatherinityRenmezoID";
		public const string lCdaLabIndicatorBloodRenmezo = "CdaLabIndicatorBloodRenmezo";
		public const string pCdaLabResearchMatherinityRenmezo = "CdaLabResearchMatherinityRenmezo";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_LAB_GROUP_MATHERINITY_RENMEZO";
		public const string _Entity = "AKUZ.CDA_LAB_GROUP_MATHERINITY_RENMEZO";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds the object to _Entity. The protected ones serve the
		/// framework's factory overrides and deserialization.
		/// </summary>
		public CDA_LAB_GROUP_MATHERINITY_RENMEZO() : base(_Entity)
		{
		}

		protected CDA_LAB_GROUP_MATHERINITY_RENMEZO(string DataName) : base(DataName)
		{
		}

		protected CDA_LAB_GROUP_MATHERINITY_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_LAB_GROUP_MATHERINITY_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LAB_GROUP_MATHERINITY_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a fresh instance with this object's DataName, so the new object keeps the same
		/// data name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_LAB_GROUP_MATHERINITY_RENMEZO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaLabGroupMatherinityRenmezoID
		{
			get { return (GuidField)Fields[aCdaLabGroupMatherinityRenmezoID]; }
		}

		public CDA_LAB_INDICATOR_BLOOD_RENMEZO CdaLabIndicatorBloodRenmezo
		{
			// Casts Value directly: the result is null when the link is unset, and
			// InvalidCastException is thrown when the stored object is of another type.
			get { return (CDA_LAB_INDICATOR_BLOOD_RENMEZO)Fields[lCdaLabIndicatorBloodRenmezo].Value; }
			set { Fields[lCdaLabIndicatorBloodRenmezo].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_LAB_RESEARCH_MATHERINITY_RENMEZO.CdaLabGroupMatherinityAkeneos, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_LAB_RESEARCH_MATHERINITY_RENMEZO CdaLabResearchMatherinityRenmezo
		{
			get { return (CDA_LAB_RESEARCH_MATHERINITY_RENMEZO)Fields[pCdaLabResearchMatherinityRenmezo].Value; }
			set { Fields[pCdaLabResearchMatherinityRenmezo].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment the request goes to BaseObject.GetInstance, otherwise to that
		/// apartment. The direct cast throws if the returned object is not of this type. isNew
		/// defaults to true.
		/// </summary>
		public static CDA_LAB_GROUP_MATHERINITY_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_LAB_GROUP_MATHERINITY_RENMEZO)BaseObject.GetInstance(_Entity, isNew) : (CDA_LAB_GROUP_MATHERINITY_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_LAB_GROUP_MATHERINITY_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_LAB_GROUP_MATHERINITY_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_LAB_GROUP_MATHERINITY_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaLabGroupMatherinityRenmezoID = new StepString(aCdaLabGroupMatherinityRenmezoID);
		public static readonly StepString silCdaLabIndicatorBloodRenmezo = new StepString(lCdaLabIndicatorBloodRenmezo);
		public static readonly StepString sipCdaLabResearchMatherinityRenmezo = new StepString(pCdaLabResearchMatherinityRenmezo);
		#endregion

		#region Attributes the client forms use
		// Bound to form controls (the control kind gives the type).
		public const string aStudiesArbitraryGrouping = "StudiesArbitraryGrouping";
		public global::PriteTra.Common.Fields.StringField StudiesArbitraryGrouping
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aStudiesArbitraryGrouping]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaStudiesArbitraryGrouping = new global::PriteTra.Expression.StepString(aStudiesArbitraryGrouping);
		#endregion
	}
}
