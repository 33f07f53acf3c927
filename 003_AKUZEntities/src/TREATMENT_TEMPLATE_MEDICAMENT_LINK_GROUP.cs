/*
 * Defines the link record that joins one medicament group to one medicament link record. Apart
 * from its Guid key it holds only two reference fields, TreatmentTemplateMedicamentGroup and
 * TreatmentTemplateLinkMedicament. Each of those referenced types lists these records in its own
 * TreatmentTemplateMedicamentLinkGroups child list. Properties read and write the reference
 * fields' Value in the inherited Fields collection, and GetInstance creates or loads records,
 * optionally inside an Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
#region using
using Fields = PriteTra.Common.Fields;
#endregion

namespace AKUZ.Entities
{
	[Serializable]
	public class TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP : AKUZDataObject
	{
		/// <summary>
		/// The "a" key names the Guid key field and the "p" keys name the two reference fields; the
		/// properties look them up by these exact strings.
		/// </summary>
		public const string aTreatmentTemplateMedicamentLinkGroupID = "TreatmentTemplateMedicamentLinkGroupID";
		public const string pTreatmentTemplateMedicamentGroup = "TreatmentTemplateMedicamentGroup";
		public const string pTreatmentTemplateLinkMedicament = "TreatmentTemplateLinkMedicament";
		public const string ObjectDescription = "Связь медикаментов и групп";
		public const string _Entity = "AKUZ.TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP";

		/// <summary>
		/// Keep this literal identical to _Entity so that direct construction and GetInstance agree
		/// on the entity name.
		/// </summary>
		public TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP() : base("AKUZ.TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP")
		{
		}

		protected TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP(string DataName) : 
				base(DataName)
		{
		}

		protected TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP(IObjectDescription od, Apartment apartment, object pkValue) :
				base(od, apartment, pkValue)
		{
		}

		protected TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// Returns this class, so the base builds link records of the right type for the given key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP(DataName);
		}

		public GuidField TreatmentTemplateMedicamentLinkGroupID
		{
			get { return (GuidField)Fields[aTreatmentTemplateMedicamentLinkGroupID]; }
		}

		public static readonly new StepString siaTreatmentTemplateMedicamentLinkGroupID = new StepString("TreatmentTemplateMedicamentLinkGroupID");

		/// <summary>
		/// The setter assigns whatever object it is given, without checking; a later read throws
		/// InvalidCastException if that stored Value is not a TREATMENT_TEMPLATE_MEDICAMENT_GROUP,
		/// and gives null if it is unset.
		/// </summary>
		public  TREATMENT_TEMPLATE_MEDICAMENT_GROUP TreatmentTemplateMedicamentGroup
		{
			get { return (TREATMENT_TEMPLATE_MEDICAMENT_GROUP)Fields[pTreatmentTemplateMedicamentGroup].Value; }
			set { Fields[pTreatmentTemplateMedicamentGroup].Value = value; }
		}

		public static readonly new StepString sipTreatmentTemplateMedicamentGroup = new StepString("TreatmentTemplateMedicamentGroup");

		/// <summary>
		/// The other end of the link, read and written in the same way as the group reference
		/// above.
		/// </summary>
		public  TREATMENT_TEMPLATE_LINK_MEDICAMENT TreatmentTemplateLinkMedicament
		{
			get { return (TREATMENT_TEMPLATE_LINK_MEDICAMENT)Fields[pTreatmentTemplateLinkMedicament].Value; }
			set { Fields[pTreatmentTemplateLinkMedicament].Value = value; }
		}

		public static readonly new StepString sipTreatmentTemplateLinkMedicament = new StepString("TreatmentTemplateLinkMedicament");
		/// <summary>
		/// With no apartment the static BaseObject.GetInstance is used, otherwise
		/// apartment.GetInstance; the result is cast to this class.
		/// </summary>
		public static new TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP)BaseObject.GetInstance(_Entity, isNew);
			return (TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing link record by primary key, with the same apartment rule.
		/// </summary>
		public static new TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (TREATMENT_TEMPLATE_MEDICAMENT_LINK_GROUP)apartment.GetInstance(_Entity, primaryKey);;
		}
	}
	#region Columns
	#endregion
	#region Columns
	#endregion
}
