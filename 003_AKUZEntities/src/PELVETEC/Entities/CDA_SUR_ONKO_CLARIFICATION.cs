/*
 * Exposes one AKUZ.CDA_SUR_ONKO_CLARIFICATION record as a typed object whose data sits in the
 * inherited Fields collection under the string keys declared first. Properties cast entries of
 * that collection to and from typed values. The two GetInstance overloads obtain instances from
 * the kernel or from an Apartment, and the StepString fields reuse the same keys as path steps.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Уточнение онкологической операции
	/// </summary>
	[Serializable]
	public partial class CDA_SUR_ONKO_CLARIFICATION 
		: AKUZDataObject
	{
		public new const string aCdaSurOnkoClarificationID = "CdaSurOnkoClarificationID";
		public new const string pCdaSectionSur = "CdaSectionSur";
		/// <summary>
		/// Every property and StepString below finds its entry by this exact string, so it must
		/// match the field name in the entity description.
		/// </summary>
		public const string pEhrRusUb1vf1jiui = "EhrRusUb1vf1jiui";
		public new const string ObjectDescription = "Уточнение онкологической операции";
		public new const string _Entity = "AKUZ.CDA_SUR_ONKO_CLARIFICATION";

		public CDA_SUR_ONKO_CLARIFICATION() :
			base(_Entity)
		{ }
		protected CDA_SUR_ONKO_CLARIFICATION(string DataName) :
			base(DataName)
		{ }

		protected CDA_SUR_ONKO_CLARIFICATION(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{ }

		protected CDA_SUR_ONKO_CLARIFICATION(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{ }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_ONKO_CLARIFICATION(od, apartment, pkValue);
		}
		/// <summary>
		/// Uses this object's DataName instead of _Entity, so an instance made through the
		/// protected string constructor yields a copy under that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_ONKO_CLARIFICATION(DataName);
		}
		public new GuidField CdaSurOnkoClarificationID
		{
			get
			{
				// Returns the field object itself rather than its value, and there is no setter,
				// so the identifier is read or assigned through the GuidField.
				return ((GuidField)this.Fields[aCdaSurOnkoClarificationID]);
			}
		}
		/// <summary>
		/// Ссылка на секцию с данными о результатах операции
		/// </summary>
		public new CDA_SECTION_SUR CdaSectionSur
		{
			get
			{
				return ((CDA_SECTION_SUR)(this.Fields[pCdaSectionSur].Value));
			}
			set
			{
				this.Fields[pCdaSectionSur].Value = value;
			}
		}
		/// <summary>
		/// Наименование степени радикальности онкологической операции
		/// </summary>
		public EHR.Entities.EHR_RUS_UB1VF1JIUI EhrRusUb1vf1jiui
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_UB1VF1JIUI)(this.Fields[pEhrRusUb1vf1jiui].Value));
			}
			set
			{
				this.Fields[pEhrRusUb1vf1jiui].Value = value;
			}
		}
		new public static CDA_SUR_ONKO_CLARIFICATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments lands in this overload because the primaryKey overload has
			// no default for its first parameter, so it calls
			// BaseObject.GetInstance("AKUZ.CDA_SUR_ONKO_CLARIFICATION", true).
			if (apartment == null)
				return (CDA_SUR_ONKO_CLARIFICATION)(BaseObject.GetInstance(_Entity, isNew));
			else
				return (CDA_SUR_ONKO_CLARIFICATION)(apartment.GetInstance(_Entity, isNew));
		}
		new public static CDA_SUR_ONKO_CLARIFICATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SUR_ONKO_CLARIFICATION)(BaseObject.GetInstance(_Entity, primaryKey));
			else
				return (CDA_SUR_ONKO_CLARIFICATION)(apartment.GetInstance(_Entity, primaryKey));
		}
		public static readonly StepString siaCdaSurOnkoClarificationID = new StepString(aCdaSurOnkoClarificationID);
		public static readonly StepString sipCdaSectionSur = new StepString(pCdaSectionSur);
		public static readonly StepString sipEhrRusUb1vf1jiui = new StepString(pEhrRusUb1vf1jiui);

	} // class CDA_SUR_ONKO_CLARIFICATION //"Уточнение онкологической операции"
} // namespace 
