/*
 * Represents one AKUZ.CDA_SUR_OPERATION_ANESTHESIA_LINK record, which ties a
 * CDA_SECTION_SUR_OPERATION to an EHR.Entities.EHR_RUS_EC7L1A1ICM value, both stored in the
 * inherited Fields collection. Typed properties cast those entries, the GetInstance overloads
 * create or look up instances, and the StepString fields expose the same keys as path steps.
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
	/// Связь хирургической операции с использованной анестезией
	/// </summary>
	[Serializable]
	public partial class CDA_SUR_OPERATION_ANESTHESIA_LINK //"Связь хирургической операции с использованной анестезией"
		: AKUZDataObject
	{
		public new const string aCdaSurOperationAnesthesiaLinkID = "CdaSurOperationAnesthesiaLinkID";
		public const string pCdaSectionSurOperation = "CdaSectionSurOperation";
		public new const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm"; //- Наименование метода анестезии, используемого при выполнении операции.
		public new const string ObjectDescription = "Связь хирургической операции с использованной анестезией";
		/// <summary>
		/// The public constructor and both GetInstance overloads pass this name, so it decides
		/// which entity is created and looked up.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SUR_OPERATION_ANESTHESIA_LINK";

		public CDA_SUR_OPERATION_ANESTHESIA_LINK() :
			base(_Entity)
		{ }
		protected CDA_SUR_OPERATION_ANESTHESIA_LINK(string DataName) :
			base(DataName)
		{ }

		protected CDA_SUR_OPERATION_ANESTHESIA_LINK(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{ }

		/// <summary>
		/// Deserialization goes through this constructor, which only forwards the stored data to
		/// the base class.
		/// </summary>
		protected CDA_SUR_OPERATION_ANESTHESIA_LINK(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{ }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this class for a description, apartment and key, which is the type the casts
			// in GetInstance expect.
			return new CDA_SUR_OPERATION_ANESTHESIA_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_OPERATION_ANESTHESIA_LINK(DataName);
		}
		public new GuidField CdaSurOperationAnesthesiaLinkID
		{
			get
			{
				return ((GuidField)this.Fields[aCdaSurOperationAnesthesiaLinkID]);
			}
		}
		/// <summary>
		/// Ссылка на секцию с данными об операции
		/// </summary>
		public CDA_SECTION_SUR_OPERATION CdaSectionSurOperation
		{
			get
			{
				// If this field holds a value of any other type, the cast throws
				// InvalidCastException.
				return ((CDA_SECTION_SUR_OPERATION)(this.Fields[pCdaSectionSurOperation].Value));
			}
			set
			{
				// Assigns the object without conversion, and the getter's cast is where its type
				// is checked.
				this.Fields[pCdaSectionSurOperation].Value = value;
			}
		}
		/// <summary>
		/// Наименование метода анестезии, используемого при выполнении операции
		/// </summary>
		public new EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_EC7L1A1ICM)(this.Fields[pEhrRusEc7l1a1icm].Value));
			}
			set
			{
				this.Fields[pEhrRusEc7l1a1icm].Value = value;
			}
		}
		new public static CDA_SUR_OPERATION_ANESTHESIA_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SUR_OPERATION_ANESTHESIA_LINK)(BaseObject.GetInstance(_Entity, isNew));
			else
				return (CDA_SUR_OPERATION_ANESTHESIA_LINK)(apartment.GetInstance(_Entity, isNew));
		}
		/// <summary>
		/// Looks up an existing record by key, through the given Apartment when there is one and
		/// through BaseObject otherwise. A bool argument binds to the isNew overload instead, so a
		/// bool key has to be passed as object.
		/// </summary>
		new public static CDA_SUR_OPERATION_ANESTHESIA_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SUR_OPERATION_ANESTHESIA_LINK)(BaseObject.GetInstance(_Entity, primaryKey));
			else
				return (CDA_SUR_OPERATION_ANESTHESIA_LINK)(apartment.GetInstance(_Entity, primaryKey));
		}
		/// <summary>
		/// Built once from the key constants; CdaSectionsPaths in CDA_SUR_OPERATION_DOCUMENT casts
		/// such StepString fields to Step to form path lists.
		/// </summary>
		public static readonly StepString siaCdaSurOperationAnesthesiaLinkID = new StepString(aCdaSurOperationAnesthesiaLinkID);
		public static readonly StepString sipCdaSectionSurOperation = new StepString(pCdaSectionSurOperation);
		public static readonly StepString sipEhrRusEc7l1a1icm = new StepString(pEhrRusEc7l1a1icm);

	} // class CDA_SUR_OPERATION_ANESTHESIA_LINK //"Связь хирургической операции с использованной анестезией"
} // namespace 
