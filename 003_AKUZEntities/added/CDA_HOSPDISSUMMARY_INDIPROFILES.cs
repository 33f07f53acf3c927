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
	public class CDA_HOSPDISSUMMARY_INDIPROFILES : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaHospdissummaryIndiprofilesID = "CdaHospdissummaryIndiprofilesID";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_HOSPDISSUMMARY_INDIPROFILES";
		public const string _Entity = "AKUZ.CDA_HOSPDISSUMMARY_INDIPROFILES";
		#endregion

		#region Constructors
		public CDA_HOSPDISSUMMARY_INDIPROFILES() : base(_Entity)
		{
		}

		protected CDA_HOSPDISSUMMARY_INDIPROFILES(string DataName) : base(DataName)
		{
		}

		protected CDA_HOSPDISSUMMARY_INDIPROFILES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_HOSPDISSUMMARY_INDIPROFILES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_HOSPDISSUMMARY_INDIPROFILES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_HOSPDISSUMMARY_INDIPROFILES(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaHospdissummaryIndiprofilesID
		{
			get { return (GuidField)Fields[aCdaHospdissummaryIndiprofilesID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_HOSPDISSUMMARY_INDIPROFILES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_HOSPDISSUMMARY_INDIPROFILES)BaseObject.GetInstance(_Entity, isNew) : (CDA_HOSPDISSUMMARY_INDIPROFILES)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_HOSPDISSUMMARY_INDIPROFILES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_HOSPDISSUMMARY_INDIPROFILES)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_HOSPDISSUMMARY_INDIPROFILES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaHospdissummaryIndiprofilesID = new StepString(aCdaHospdissummaryIndiprofilesID);
		#endregion
	}
}
