/*
 * Declares a small entity whose only data are its identifier and two references: one to
 * CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS and one to an EHR.Entities element. All three are
 * kept in the inherited Fields collection under the constant names below. The reference properties
 * cast Fields[...].Value on read and assign it on write, and instances come from the GetInstance
 * overloads.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Description;
using System.Runtime.Serialization;




namespace AKUZ.Entities
{
	[System.Serializable]
	public class CDA_PULSE_DESCRIPTION : AKUZDataObject
	{
		/// <summary>
		/// Field names used as keys into Fields; each must match the entity's field set for the
		/// properties to resolve.
		/// </summary>
		public const string aCdaPulseDescriptionID = "CdaPulseDescriptionID";
		public const string pCdaSectionExaminationSpecialistDoctors = "CdaSectionExaminationSpecialistDoctors";
		public const string pEhrRusS7L4S0Q4DG = "EhrRusS7L4S0Q4DG";

		public new const string ObjectDescription = "Описание пульса";
		public new const string _Entity = "AKUZ.CDA_PULSE_DESCRIPTION";

		/// <summary>
		/// Path forms of the same three names, spelled identically.
		/// </summary>
		public  static readonly StepString siaCdaPulseDescriptionID = new StepString("CdaPulseDescriptionID");
		public  static readonly StepString sipCdaSectionExaminationSpecialistDoctors = new StepString("CdaSectionExaminationSpecialistDoctors");
		public  static readonly StepString sipEhrRusS7L4S0Q4DG = new StepString("EhrRusS7L4S0Q4DG");
public CDA_PULSE_DESCRIPTION() : base(_Entity) { }

		
		protected CDA_PULSE_DESCRIPTION(string DataName) : base(DataName) { }

	
		/// <summary>
		/// With no Apartment the inherited static lookup is used; otherwise the Apartment resolves
		/// _Entity. isNew is passed through unchanged.
		/// </summary>
		public new 	static CDA_PULSE_DESCRIPTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_PULSE_DESCRIPTION)GetInstance(_Entity, isNew);
			}   else { 
				return (CDA_PULSE_DESCRIPTION)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// Loads by primary key with the same Apartment choice; a result of another class throws
		/// InvalidCastException at the cast.
		/// </summary>
		public new static CDA_PULSE_DESCRIPTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_PULSE_DESCRIPTION)GetInstance(_Entity, primaryKey);
			}   else { 
				return (CDA_PULSE_DESCRIPTION)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		protected CDA_PULSE_DESCRIPTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Deserialization constructor; restoring is left to the base class.
		/// </summary>
		protected CDA_PULSE_DESCRIPTION(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Returns a new object of this class, so objects built through this override keep the
		/// concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_PULSE_DESCRIPTION(od, apartment , pkValue);
		}

	   protected override BaseObject KernelGetObject() {
			return new CDA_PULSE_DESCRIPTION(DataName);
	   }
		/// <summary>
		/// Поле "Идентификатор"
		/// </summary>
		public GuidField CdaPulseDescriptionID { get { return (GuidField)Fields[aCdaPulseDescriptionID]; } }
		/// <summary>
		/// Ссылка на объект "Рекомендации специалиста (врача) по итогам осмотра"
		/// </summary>
		public CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS CdaSectionExaminationSpecialistDoctors { get { return (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)Fields[pCdaSectionExaminationSpecialistDoctors].Value; } set { Fields[pCdaSectionExaminationSpecialistDoctors].Value = value;} }
		/// <summary>
		/// Ссылка на объект "Элемент 9.7. Пульс (частота пульса)"
		/// </summary>
		public EHR.Entities.EHR_RUS_S7L4S0Q4DG EhrRusS7L4S0Q4DG { get { return (EHR.Entities.EHR_RUS_S7L4S0Q4DG)Fields[pEhrRusS7L4S0Q4DG].Value; } set { Fields[pEhrRusS7L4S0Q4DG].Value = value;} }


	
		
	}
}
