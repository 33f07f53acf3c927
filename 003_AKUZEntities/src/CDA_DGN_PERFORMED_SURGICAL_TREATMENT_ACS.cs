/*
 * Typed entity wrapper for AKUZ.CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS. It holds a date
 * (DateACS), a text (MedicalDescriptionACS), a GUID ID and one reference, CdaDgnClarification. The
 * field properties return the field objects from Fields by name constant, and the reference
 * property reads and writes that field's Value. The constructors and KernelGetObject overrides
 * only forward to the base or build this type. GetInstance creates or loads an instance through
 * BaseObject or a given Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Expressions;
using VCLib.Entities;
using PriteTra;
using STOR.Entities;
using EHR.Entities;
using SELSARIA.Entities;
using OBSC.Entities;
using VMP.Entities;
using FIAS.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{ 
	[Serializable]
	public class CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS : AKUZ.Entities.AKUZDataObject
	{
		#region Имена атрибутов
		/// <summary>
		/// Only the text of these constants matters as the Fields key; their order has no effect.
		/// </summary>
		public const string aDateACS = "DateACS";
		public const string aMedicalDescriptionACS = "MedicalDescriptionACS";
		public const string aCdaDgnPerformedSurgicalTreatmentAcsID = "CdaDgnPerformedSurgicalTreatmentAcsID";
		#endregion
		#region Имена ссылок
		public const string pCdaDgnClarification = "CdaDgnClarification";
		#endregion
		
		public const string ObjectDescription = "Выполненное хирургическое лечение при ОКС";
		/// <summary>
		/// Entity name handed to the base constructor and to GetInstance.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS";
		
		public CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS() : 
				base(_Entity)
		{
		}
		
		protected CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS(string DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization constructor under the standard ISerializable pattern. It passes
		/// everything to the base class.
		/// </summary>
		protected CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{
		}


		/// <summary>
		/// Returns a new CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS from the same arguments, so
		/// callers of the override receive this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS(this.DataName);
		}

		#region Поля
		public DateTimeField DateACS
		{
			// Returns the DateTimeField itself; callers read or set the date through the field,
			// since this property has no setter.
			get { return (DateTimeField)Fields[aDateACS]; }
		}
		
		public StringField MedicalDescriptionACS
		{
			get { return (StringField)Fields[aMedicalDescriptionACS]; }
		}
		
		public GuidField CdaDgnPerformedSurgicalTreatmentAcsID
		{
			get { return (GuidField)Fields[aCdaDgnPerformedSurgicalTreatmentAcsID]; }
		}
		#endregion
		
		#region Ссылки
		public static readonly StepString sipCdaDgnClarification = new StepString(pCdaDgnClarification);
		/// <summary>
		/// <para>Выполненное хирургическое лечение при ОКС->CDA_DGN_CLARIFICATION</para>
		/// <para>Уточнение диагноза пациента при ОКС</para>
		/// <para>CDA_DGN_CLARIFICATION<-AKUZ.CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS.CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS</para>
		/// </summary>
		public CDA_DGN_CLARIFICATION CdaDgnClarification
		{
			// Casts the stored Value, so null passes through and a value of another type throws
			// InvalidCastException.
			get { return (CDA_DGN_CLARIFICATION)Fields[pCdaDgnClarification].Value; }
			set { Fields[pCdaDgnClarification].Value = value; }
		}
		#endregion
		
		#region static Methods
        /// <summary>
        /// isNew defaults to true. A null apartment uses BaseObject.GetInstance; otherwise the
        /// apartment's GetInstance is used.
        /// </summary>
        static public CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS)(BaseObject.GetInstance(_Entity, isNew));
            }
            else
            {
                return (CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS)(apartment.GetInstance(_Entity, isNew));
            }
        }
		
        /// <summary>
        /// Load by key. Arguments typed bool bind to the overload above, so a bool key must be
        /// passed as object.
        /// </summary>
        static public CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS)(BaseObject.GetInstance(_Entity, primaryKey));
            }
            else
            {
                return (CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS)(apartment.GetInstance(_Entity, primaryKey));
            }
        }

		#endregion
		
		#region Аттрибуты
		/// <summary>
		/// Static steps whose literals must match the attribute constants above.
		/// </summary>
		public static readonly StepString siaDateACS = 
				new StepString("DateACS");

		public static readonly StepString siaMedicalDescriptionACS = 
				new StepString("MedicalDescriptionACS");

		public static readonly StepString siaCdaDgnPerformedSurgicalTreatmentAcsID = 
				new StepString("CdaDgnPerformedSurgicalTreatmentAcsID");

		#endregion
		
		#region Коллекции
		#endregion
	} /// <summary>
		/// <para>AKUZ.CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS</para>
		/// <para>Выполненное хирургическое лечение при ОКС</para>
		/// </summary>
}
