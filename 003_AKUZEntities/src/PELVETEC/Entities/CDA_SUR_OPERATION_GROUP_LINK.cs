/*
 * Represents one AKUZ.CDA_SUR_OPERATION_GROUP_LINK record tying a CDA_SECTION_SUR_OPERATION to an
 * EHR.Entities.EHR_RUS_C32006 value, both stored in the inherited Fields collection under the
 * constants declared first. Properties cast those entries, the GetInstance overloads obtain
 * instances from the kernel or a given Apartment, and the StepString fields turn the keys into
 * path steps.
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
	/// Связь хирургической операции с группами проводимых операций
	/// </summary>
	[Serializable]
	public partial class CDA_SUR_OPERATION_GROUP_LINK //"Связь хирургической операции с группами проводимых операций"
		: AKUZDataObject
	{
		public new const string aCdaSurOperationGroupLinkID = "CdaSurOperationGroupLinkID";
		public const string pCdaSectionSurOperation = "CdaSectionSurOperation";
		public new const string pEhrRusC32006 = "EhrRusC32006"; //- Наименование группы проводимых операций.
		public new const string ObjectDescription = "Связь хирургической операции с группами проводимых операций";
		/// <summary>
		/// Passed by the public constructor and by both GetInstance overloads to name the entity to
		/// create or look up.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SUR_OPERATION_GROUP_LINK";

		public CDA_SUR_OPERATION_GROUP_LINK() :
			base(_Entity)
		{ }
		protected CDA_SUR_OPERATION_GROUP_LINK(string DataName) :
			base(DataName)
		{ }

		/// <summary>
		/// Used by the KernelGetObject override below to wrap a description, an apartment and a
		/// primary key value in this class.
		/// </summary>
		protected CDA_SUR_OPERATION_GROUP_LINK(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{ }

		protected CDA_SUR_OPERATION_GROUP_LINK(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{ }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_OPERATION_GROUP_LINK(od, apartment, pkValue);
		}
		/// <summary>
		/// Reuses this instance's DataName, so an object built under another name through the
		/// protected constructor is recreated under that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_OPERATION_GROUP_LINK(DataName);
		}
		public new GuidField CdaSurOperationGroupLinkID
		{
			get
			{
				return ((GuidField)this.Fields[aCdaSurOperationGroupLinkID]);
			}
		}
		/// <summary>
		/// Ссылка на секцию с данными об операции
		/// </summary>
		public CDA_SECTION_SUR_OPERATION CdaSectionSurOperation
		{
			get
			{
				return ((CDA_SECTION_SUR_OPERATION)(this.Fields[pCdaSectionSurOperation].Value));
			}
			set
			{
				// Stores the section object as given, and its type is checked when the getter
				// casts it back.
				this.Fields[pCdaSectionSurOperation].Value = value;
			}
		}
		/// <summary>
		/// Наименование группы проводимых операций
		/// </summary>
		public new EHR.Entities.EHR_RUS_C32006 EhrRusC32006
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_C32006)(this.Fields[pEhrRusC32006].Value));
			}
			set
			{
				this.Fields[pEhrRusC32006].Value = value;
			}
		}
		new public static CDA_SUR_OPERATION_GROUP_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SUR_OPERATION_GROUP_LINK)(BaseObject.GetInstance(_Entity, isNew));
			else
				return (CDA_SUR_OPERATION_GROUP_LINK)(apartment.GetInstance(_Entity, isNew));
		}
		/// <summary>
		/// Fetches an existing record by key. For example, GetInstance(key) with no Apartment
		/// becomes BaseObject.GetInstance("AKUZ.CDA_SUR_OPERATION_GROUP_LINK", key), and a bool key
		/// must be cast to object to reach this overload.
		/// </summary>
		new public static CDA_SUR_OPERATION_GROUP_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SUR_OPERATION_GROUP_LINK)(BaseObject.GetInstance(_Entity, primaryKey));
			else
				return (CDA_SUR_OPERATION_GROUP_LINK)(apartment.GetInstance(_Entity, primaryKey));
		}
		/// <summary>
		/// Built once per type from the same key constants the properties use; path lists such as
		/// CdaSectionsPaths cast StepString values like these to Step.
		/// </summary>
		public static readonly StepString siaCdaSurOperationGroupLinkID = new StepString(aCdaSurOperationGroupLinkID);
		public static readonly StepString sipCdaSectionSurOperation = new StepString(pCdaSectionSurOperation);
		public static readonly StepString sipEhrRusC32006 = new StepString(pEhrRusC32006);

	} // class CDA_SUR_OPERATION_GROUP_LINK //"Связь хирургической операции с группами проводимых операций"
} // namespace 
