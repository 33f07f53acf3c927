/*
 * Represents one AKUZ.CDA_SUR_OPERATION_EQUIPMENT_LINK record that links an operation section to
 * an EHR.Entities.EHR_RUS_UDGGTNAMT9 value, both kept in the inherited Fields collection.
 * Properties cast those entries, GetInstance obtains instances from the kernel or a given
 * Apartment, and the StepString fields turn the keys into path steps.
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
	/// Связь хирургической операции с используемой аппаратурой
	/// </summary>
	[Serializable]
	public partial class CDA_SUR_OPERATION_EQUIPMENT_LINK //"Связь хирургической операции с используемой аппаратурой"
		: AKUZDataObject
	{
		public new const string aCdaSurOperationEquipLinkID = "CdaSurOperationEquipLinkID";
		/// <summary>
		/// This is the key for the CdaSurOperationDocument property, whose value is cast to
		/// CDA_SECTION_SUR_OPERATION. The key name and the referenced type differ, so search by
		/// both when tracing this link.
		/// </summary>
		public const string pCdaSurOperationDocument = "CdaSurOperationDocument";
		public new const string pEhrRusUdggtnamt9 = "EhrRusUdggtnamt9"; //- Наименование аппаратуры, используемой при выполнении хирургического вмешательства.
		public new const string ObjectDescription = "Связь хирургической операции с используемой аппаратурой";
		public new const string _Entity = "AKUZ.CDA_SUR_OPERATION_EQUIPMENT_LINK";

		public CDA_SUR_OPERATION_EQUIPMENT_LINK() :
			base(_Entity)
		{ }
		/// <summary>
		/// Lets a caller choose the data name, and KernelGetObject() below passes the current
		/// DataName here.
		/// </summary>
		protected CDA_SUR_OPERATION_EQUIPMENT_LINK(string DataName) :
			base(DataName)
		{ }

		protected CDA_SUR_OPERATION_EQUIPMENT_LINK(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{ }

		protected CDA_SUR_OPERATION_EQUIPMENT_LINK(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{ }

		/// <summary>
		/// Overridden so the kernel creates this class and not a bare PELVETECDataObject.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_OPERATION_EQUIPMENT_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// Passes this object's DataName, not _Entity, so the result keeps whatever name the
			// current instance was built with.
			return new CDA_SUR_OPERATION_EQUIPMENT_LINK(DataName);
		}
		public new GuidField CdaSurOperationEquipLinkID
		{
			get
			{
				// Gives the GuidField itself, and with no setter the identifier is changed through
				// that field rather than by assigning the property.
				return ((GuidField)this.Fields[aCdaSurOperationEquipLinkID]);
			}
		}
		/// <summary>
		/// Ссылка на секцию с данными об операции
		/// </summary>
		public CDA_SECTION_SUR_OPERATION CdaSurOperationDocument
		{
			get
			{
				// Throws InvalidCastException if the stored value is not a
				// CDA_SECTION_SUR_OPERATION.
				return ((CDA_SECTION_SUR_OPERATION)(this.Fields[pCdaSurOperationDocument].Value));
			}
			set
			{
				this.Fields[pCdaSurOperationDocument].Value = value;
			}
		}
		/// <summary>
		/// Наименование аппаратуры, используемой при выполнении хирургического вмешательства
		/// </summary>
		public new EHR.Entities.EHR_RUS_UDGGTNAMT9 EhrRusUdggtnamt9
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_UDGGTNAMT9)(this.Fields[pEhrRusUdggtnamt9].Value));
			}
			set
			{
				this.Fields[pEhrRusUdggtnamt9].Value = value;
			}
		}
		new public static CDA_SUR_OPERATION_EQUIPMENT_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an Apartment the request goes to BaseObject.GetInstance, and with one it
			// goes to that Apartment. For example, GetInstance() means isNew is true and there is
			// no Apartment, giving BaseObject.GetInstance("AKUZ.CDA_SUR_OPERATION_EQUIPMENT_LINK",
			// true).
			if (apartment == null)
				return (CDA_SUR_OPERATION_EQUIPMENT_LINK)(BaseObject.GetInstance(_Entity, isNew));
			else
				return (CDA_SUR_OPERATION_EQUIPMENT_LINK)(apartment.GetInstance(_Entity, isNew));
		}
		new public static CDA_SUR_OPERATION_EQUIPMENT_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SUR_OPERATION_EQUIPMENT_LINK)(BaseObject.GetInstance(_Entity, primaryKey));
			else
				return (CDA_SUR_OPERATION_EQUIPMENT_LINK)(apartment.GetInstance(_Entity, primaryKey));
		}
		/// <summary>
		/// Each StepString is built once from the matching key constant, so renaming a constant
		/// changes both the field lookup and the path step.
		/// </summary>
		public static readonly StepString siaCdaSurOperationEquipLinkID = new StepString(aCdaSurOperationEquipLinkID);
		public static readonly StepString sipCdaSurOperationDocument = new StepString(pCdaSurOperationDocument);
		public static readonly StepString sipEhrRusUdggtnamt9 = new StepString(pEhrRusUdggtnamt9);

	} // class CDA_SUR_OPERATION_EQUIPMENT_LINK //"Связь хирургической операции с используемой аппаратурой"
} // namespace 
