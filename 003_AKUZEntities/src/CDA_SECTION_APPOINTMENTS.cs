using System;
using PriteTra.Common;
using PriteTra;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region CDA_SECTION_APPOINTMENTS

	/// <summary>
	/// Назначения
	/// </summary>
	[Serializable]
	public class CDA_SECTION_APPOINTMENTS : AKUZDataObject
	{
	
		#region Constants

		/// <summary>
		/// 'CdaSectionAppointmentsID'
		/// </summary>
		public new const string aCdaSectionAppointmentsID = "CdaSectionAppointmentsID";
		/// <summary>
		/// 'CdaExaminationAttendingDoctor'
		/// </summary>
		public new const string pCdaExaminationAttendingDoctor = "CdaExaminationAttendingDoctor";
		/// <summary>
		/// 'CdaDocinspect'
		/// </summary>
		public new const string pCdaDocinspect = "CdaDocinspect";
		/// <summary>
		/// 'CdaSectionPrescribedDrugs'
		/// </summary>
		public new const string lCdaSectionPrescribedDrugs = "CdaSectionPrescribedDrugs";
		/// <summary>
		/// 'CdaSectionNondrugTreatment'
		/// </summary>
		public new const string lCdaSectionNondrugTreatment = "CdaSectionNondrugTreatment";
		/// <summary>
		/// 'Назначения'
		/// </summary>
		public new const string ObjectDescription = "Назначения";
		/// <summary>
		/// 'AKUZ.CDA_SECTION_APPOINTMENTS'
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_APPOINTMENTS";

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public CDA_SECTION_APPOINTMENTS() : base("AKUZ.CDA_SECTION_APPOINTMENTS")
		{
		}

		/// <summary>
		/// Special constructor
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_SECTION_APPOINTMENTS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Deserialized constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_SECTION_APPOINTMENTS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor for getting object from persistence provider
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		protected CDA_SECTION_APPOINTMENTS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
	
		/// <summary>
		/// Object creator
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Creates this concrete type. Derived classes need their own override to get their own
			// type.
			return new CDA_SECTION_APPOINTMENTS(od, apartment, pkValue);
		}

		/// <summary>
		/// Object creator
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName rather than the fixed entity name.
			return new CDA_SECTION_APPOINTMENTS(base.DataName);
		}

		#endregion
	
		#region Static members

		/// <summary>
		/// Expression 'CdaSectionAppointmentsID': 'CdaSectionAppointmentsID'
		/// </summary>
		public readonly static StepString siaCdaSectionAppointmentsID = new StepString("CdaSectionAppointmentsID");
		/// <summary>
		/// Expression 'CdaExaminationAttendingDoctor': 'CdaExaminationAttendingDoctor'
		/// </summary>
		public readonly static StepString sipCdaExaminationAttendingDoctor = new StepString("CdaExaminationAttendingDoctor");
		/// <summary>
		/// Expression 'CdaDocinspect': 'CdaDocinspect'
		/// </summary>
		public readonly static StepString sipCdaDocinspect = new StepString("CdaDocinspect");
		/// <summary>
		/// Expression 'CdaSectionPrescribedDrugs': 'CdaSectionPrescribedDrugs'
		/// </summary>
		public readonly static StepString silCdaSectionPrescribedDrugs = new StepString("CdaSectionPrescribedDrugs");
		/// <summary>
		/// Expression 'CdaSectionNondrugTreatment': 'CdaSectionNondrugTreatment'
		/// </summary>
		public readonly static StepString silCdaSectionNondrugTreatment = new StepString("CdaSectionNondrugTreatment");

		#endregion
	
		#region Fields

		#region CdaSectionAppointmentsID

		/// <summary>
		/// Поле Первичный ключ: <b>Guid</b> CdaSectionAppointmentsID
		/// </summary>
		public GuidField CdaSectionAppointmentsID
		{
			// Primary key field. The cast throws if the field is not a GuidField.
			get { return (GuidField)Fields[aCdaSectionAppointmentsID]; }
		}

		#endregion

		#region CdaExaminationAttendingDoctor

		/// <summary>
		/// Model parent 'CDA_EXAMINATION_ATTENDING_DOCTOR' with joining columns: 
		/// </summary>
		public AKUZ.Entities.CDA_EXAMINATION_ATTENDING_DOCTOR CdaExaminationAttendingDoctor
		{
			// This is one of two possible parents. Null here is fine as long as CdaDocinspect is
			// set; see InternalValidate.
			get { return (AKUZ.Entities.CDA_EXAMINATION_ATTENDING_DOCTOR)Fields[pCdaExaminationAttendingDoctor].Value; }
			set { Fields[pCdaExaminationAttendingDoctor].Value = value; }
		}

		#endregion

		#region CdaDocinspect

		/// <summary>
		/// Model parent 'CDA_DOCINSPECT' with joining columns: 
		/// </summary>
		public AKUZ.Entities.CDA_DOCINSPECT CdaDocinspect
		{
			// This is the other possible parent. A section needs at least one of the two to pass
			// validation.
			get { return (AKUZ.Entities.CDA_DOCINSPECT)Fields[pCdaDocinspect].Value; }
			set { Fields[pCdaDocinspect].Value = value; }
		}

		#endregion

		#region CdaSectionPrescribedDrugs

		/// <summary>
		/// Model child 'CDA_SECTION_PRESCRIBED_DRUGS' associated columns:
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS CdaSectionPrescribedDrugs
		{
			// A single child object, not a list. Setting it replaces the whole prescribed-drugs
			// section, and null removes it.
			get { return (AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS)Fields[lCdaSectionPrescribedDrugs].Value; }
			set { Fields[lCdaSectionPrescribedDrugs].Value = value; }
		}
		#endregion

		#region CdaSectionNondrugTreatment

		/// <summary>
		/// Model child 'CDA_SECTION_NONDRUG_TREATMENT' associated columns:
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_NONDRUG_TREATMENT CdaSectionNondrugTreatment
		{
			// This is also a single child. When present, it is validated as part of this section.
			get { return (AKUZ.Entities.CDA_SECTION_NONDRUG_TREATMENT)Fields[lCdaSectionNondrugTreatment].Value; }
			set { Fields[lCdaSectionNondrugTreatment].Value = value; }
		}
		#endregion

		#endregion

		#region Object factory

		/// <summary>
		/// Объект фабрика для класса CDA_SECTION_APPOINTMENTS
		/// </summary>
		public static CDA_SECTION_APPOINTMENTS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the inherited static lookup is used; otherwise the given
			// apartment creates the object. The cast throws if the entity name yields another
			// type.
			if (apartment == null) 
				return (CDA_SECTION_APPOINTMENTS)GetInstance(_Entity, isNew);
			return (CDA_SECTION_APPOINTMENTS)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Объект фабрика для класса CDA_SECTION_APPOINTMENTS
		/// </summary>
		public static CDA_SECTION_APPOINTMENTS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// This is the same split for loading by primary key.
			if (apartment == null) 
				return (CDA_SECTION_APPOINTMENTS)GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_APPOINTMENTS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region [Validation methods]
		
	    /// <summary>
        /// Возвращает имена атрибутов, которые считаются обязательными в заданном контексте
        /// </summary>
	
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection list = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                
					// Only in validation contexts are both child sections and both parent links
					// added to the required list.
					list.Add(silCdaSectionNondrugTreatment);
					list.Add(silCdaSectionPrescribedDrugs);
					list.Add(sipCdaDocinspect);
					list.Add(sipCdaExaminationAttendingDoctor);
            }
            return list;
        }

		/// <summary>
		/// Inner Validate
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors come first. Child errors and the link error are then added to this same
			// collection.
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			
			// Each child section is validated with the same context, and its errors are merged in.
			// A missing child is skipped here rather than reported.
			if (CdaSectionPrescribedDrugs != null)
            {
                errors.Join(CdaSectionPrescribedDrugs.Validate(context));
            }
			
			if (CdaSectionNondrugTreatment != null)
            {
                errors.Join(CdaSectionNondrugTreatment.Validate(context));
            }
			
			// Either parent is enough, and the error appears only when both are null. It is filed
			// under the CdaDocinspect path even when the doctor-examination link is the one
			// expected.
			if (CdaDocinspect == null && CdaExaminationAttendingDoctor == null)
                    errors[this, sipCdaDocinspect] = "Отсутствует привязка к документу";
			
			return errors;
		}
		#endregion
	}

	#endregion
}
