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
	public class CDA_ONKO_SECTION_CONSULTATION_PURPOSE : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaOnkoSectionConsultationPurposeID = "CdaOnkoSectionConsultationPurposeID";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_ONKO_SECTION_CONSULTATION_PURPOSE";
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_CONSULTATION_PURPOSE";
		#endregion

		#region Constructors
		public CDA_ONKO_SECTION_CONSULTATION_PURPOSE() : base(_Entity)
		{
		}

		protected CDA_ONKO_SECTION_CONSULTATION_PURPOSE(string DataName) : base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_CONSULTATION_PURPOSE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_CONSULTATION_PURPOSE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_CONSULTATION_PURPOSE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_CONSULTATION_PURPOSE(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaOnkoSectionConsultationPurposeID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionConsultationPurposeID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_ONKO_SECTION_CONSULTATION_PURPOSE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_CONSULTATION_PURPOSE)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_SECTION_CONSULTATION_PURPOSE)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ONKO_SECTION_CONSULTATION_PURPOSE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_CONSULTATION_PURPOSE)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_SECTION_CONSULTATION_PURPOSE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaOnkoSectionConsultationPurposeID = new StepString(aCdaOnkoSectionConsultationPurposeID);
		#endregion
	}
}
