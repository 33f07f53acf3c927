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
	public class CDA_ONKO_SECTION_AMBS : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaOnkoSectionAmbsID = "CdaOnkoSectionAmbsID";
		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";
		public const string pEhrRusVcnvg4b5fg = "EhrRusVcnvg4b5fg";
		public const string pEhrRusVrs365 = "EhrRusVrs365";
		public const string pCdaOnkoAmbulanceEpicrisis = "CdaOnkoAmbulanceEpicrisis";
		#endregion

		#region Object description
		public const string ObjectDescription = "СМС 7.Своведения о случае оказания медицинской помощи в амбулаторных условиях";
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_AMBS";
		#endregion

		#region Constructors
		public CDA_ONKO_SECTION_AMBS() : base(_Entity)
		{
		}

		protected CDA_ONKO_SECTION_AMBS(string DataName) : base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_AMBS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_AMBS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_AMBS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_AMBS(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaOnkoSectionAmbsID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionAmbsID]; }
		}

		public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su
		{
			get { return (EHR.Entities.EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value; }
			set { Fields[pEhrRusUfv619e3su].Value = value; }
		}

		public EHR.Entities.EHR_RUS_VCNVG4B5FG EhrRusVcnvg4b5fg
		{
			get { return (EHR.Entities.EHR_RUS_VCNVG4B5FG)Fields[pEhrRusVcnvg4b5fg].Value; }
			set { Fields[pEhrRusVcnvg4b5fg].Value = value; }
		}

		public EHR.Entities.EHR_RUS_VRS365 EhrRusVrs365
		{
			get { return (EHR.Entities.EHR_RUS_VRS365)Fields[pEhrRusVrs365].Value; }
			set { Fields[pEhrRusVrs365].Value = value; }
		}

		public CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis
		{
			get { return (CDA_ONKO_AMBULANCE_EPICRISIS)Fields[pCdaOnkoAmbulanceEpicrisis].Value; }
			set { Fields[pCdaOnkoAmbulanceEpicrisis].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_ONKO_SECTION_AMBS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_AMBS)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_SECTION_AMBS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ONKO_SECTION_AMBS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_AMBS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_SECTION_AMBS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaOnkoSectionAmbsID = new StepString(aCdaOnkoSectionAmbsID);
		public static readonly StepString sipEhrRusUfv619e3su = new StepString(pEhrRusUfv619e3su);
		public static readonly StepString sipEhrRusVcnvg4b5fg = new StepString(pEhrRusVcnvg4b5fg);
		public static readonly StepString sipEhrRusVrs365 = new StepString(pEhrRusVrs365);
		public static readonly StepString sipCdaOnkoAmbulanceEpicrisis = new StepString(pCdaOnkoAmbulanceEpicrisis);
		#endregion
	}
}
