/*
 * Models a link record that pairs one tooth treatment template with one medical service. Besides
 * its Guid key it holds only two references, MedicalService and ToothTemplate. Each is stored in
 * the Fields collection under its name and cast back on read. The KernelGetObject overrides and
 * typed GetInstance wrappers keep created and loaded objects of this class under the entity name
 * "AKUZ.TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE".
 */
using System;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE : AKUZDataObject
	{
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public const String aToothTemplateLinkMedicalServiceID = "ToothTemplateLinkMedicalServiceID";
		/// <summary>
		/// Lookup key into Fields for the MedicalService reference. It must match the field name
		/// held in Fields exactly.
		/// </summary>
		public const String pMedicalService = "MedicalService";
		/// <summary>
		/// Lookup key into Fields for the ToothTemplate reference.
		/// </summary>
		public const String pToothTemplate = "ToothTemplate";
		/// <summary>
		/// Описание сущности
		/// </summary>
		public new const String ObjectDescription = "Связка шаблона лечения зубов с услугой";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public new const String _Entity = "AKUZ.TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE";

		public TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE() : base(_Entity) { }

		protected TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE(String DataName) : base(DataName) { }

		protected TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE(DataName);
		}
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public GuidField ToothTemplateLinkMedicalServiceID 
		{ 
			get 
			{ 
				// Hands back the GuidField object, not its value. The key is read and written
				// through that field.
				return (GuidField)Fields[TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE.aToothTemplateLinkMedicalServiceID]; 
			} 
		}
		public MEDICAL_SERVICE MedicalService 
		{ 
			get 
			{ 
				// Casts the stored Value. Null yields null, and any other type throws
				// InvalidCastException.
				return (MEDICAL_SERVICE)Fields[TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE.pMedicalService].Value; 
			} 
			set 
			{ 
				// Writes straight into the field with no check that a template is also set.
				Fields[TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE.pMedicalService].Value = value; 
			} 
		}

		public TOOTH_TEMPLATE ToothTemplate 
		{ 
			get 
			{ 
				// Same cast rules as MedicalService, for TOOTH_TEMPLATE.
				return (TOOTH_TEMPLATE)Fields[TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE.pToothTemplate].Value; 
			} 
			set 
			{ 
				Fields[TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE.pToothTemplate].Value = value; 
			} 
		}

		/// <summary>
		/// One shared StepString per field name, created at type load.
		/// </summary>
		public static readonly StepString siaToothTemplateLinkMedicalServiceID = new StepString(aToothTemplateLinkMedicalServiceID);

		public static readonly StepString sipMedicalService = new StepString(pMedicalService);

		public static readonly StepString sipToothTemplate = new StepString(pToothTemplate);

		/// <summary>
		/// A call with no arguments binds here with isNew = true. A null apartment uses the static
		/// BaseObject.GetInstance, and any other value uses that apartment.
		/// </summary>
		public new static TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE GetInstance(Boolean isNew = true, Apartment apartment = null) {
			if (apartment == null)
				return (TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE)BaseObject.GetInstance(TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE._Entity, isNew);
			else
				return (TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE)apartment.GetInstance(TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE._Entity, isNew);
		}

		/// <summary>
		/// Looks up an existing link by key. A key typed as bool would bind to the isNew overload
		/// instead.
		/// </summary>
		public new static TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE)BaseObject.GetInstance(TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE._Entity, primaryKey);
			else
				return (TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE)apartment.GetInstance(TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE._Entity, primaryKey);
		}
	}
}
