/*
 * Defines the "Medical interventions" section entity: a text attribute, a Guid key and two links
 * to other entities, all read and written by name through the base class's Fields store. Instances
 * come from the static GetInstance overloads, which go either to BaseObject or to a given
 * Apartment, and the KernelGetObject overrides create objects of this exact class. During
 * validation both links are added as required paths, while InternalValidate adds an error only
 * when neither link is set.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Панель описывает раздел "Медицинские вмешательства"
	/// 
	/// </summary>
	[Serializable]
	public class CDA_SECTION_MEDICAL_INTERVENTIONS: AKUZDataObject
	{
		/// <summary>
		/// Path steps named like the constants below. Only the two link steps are used in this
		/// class, as required paths and as the error key.
		/// </summary>
		public static readonly StepString siaMedicalInterventions = new StepString("MedicalInterventions");
		public static readonly StepString siaCdaSectionMedicalInterventionsID = new StepString("CdaSectionMedicalInterventionsID");
		#region Точки присоединения
		public static readonly StepString sipCdaExaminationAttendingDoctor = new StepString("CdaExaminationAttendingDoctor");
		public static readonly StepString sipCdaDocinspect = new StepString("CdaDocinspect");
		#endregion
		#region .имена атрибутов.
		/// <summary>
		/// Описание сведений о медицинском вмешательстве. Обязательно для данного раздела.
		/// 
		/// </summary>
		public const string aMedicalInterventions = "MedicalInterventions";
		/// <summary>
		/// PK раздела - Медицинские вмешательства ОМС
		/// 
		/// </summary>
		public const string aCdaSectionMedicalInterventionsID = "CdaSectionMedicalInterventionsID";
		#endregion
		#region .имя точек присоединения.
		/// <summary>
		/// Атендинг врач
		/// 
		/// </summary>
		public const string pCdaExaminationAttendingDoctor = "CdaExaminationAttendingDoctor";
		/// <summary>
		/// Связанный документ - Протокол осмотра
		/// 
		/// </summary>
		public const string pCdaDocinspect = "CdaDocinspect";
		#endregion
		#region .Открытая часть.
		/// <summary>
		/// Атрибут с текстом "Описание сведений о медицинском вмешательстве. Обязательно для данного раздела."
		/// 
		/// </summary>
		public PriteTra.Common.Fields.StringField MedicalInterventions
		{
			// The cast assumes the entity description declares this attribute as a StringField;
			// any other field type throws InvalidCastException here.
			get { return (StringField)Fields[aMedicalInterventions]; }
		}
		/// <summary>
		/// Атрибут с текстом "PK раздела - Медицинские вмешательства ОМС"
		/// 
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionMedicalInterventionsID
		{
			get { return (GuidField)Fields[aCdaSectionMedicalInterventionsID]; }
		}
		#endregion
		#region .Открытый интерфейс ссылок.
		/// <summary>
		/// Текст для точки присоединения "CdaExaminationAttendingDoctor"
		/// 
		/// </summary>
		public AKUZ.Entities.CDA_EXAMINATION_ATTENDING_DOCTOR CdaExaminationAttendingDoctor
		{
			// InternalValidate reads the link through this getter and treats null as "not linked".
			get { return (CDA_EXAMINATION_ATTENDING_DOCTOR)Fields[pCdaExaminationAttendingDoctor].Value; }
			set { Fields[pCdaExaminationAttendingDoctor].Value = value; }
		}
		/// <summary>
		/// Текст для точки присоединения "CdaDocinspect"
		/// 
		/// </summary>
		public AKUZ.Entities.CDA_DOCINSPECT CdaDocinspect
		{
			get { return (CDA_DOCINSPECT)Fields[pCdaDocinspect].Value; }
			set { Fields[pCdaDocinspect].Value = value; }
		}
		#endregion
		/// <summary>
		/// Описание для данного класса.
		/// 
		/// </summary>
		public const string ObjectDescription = "Медицинские вмешательства";
		/// <summary>
		/// Имя объекта в системе.
		/// 
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_MEDICAL_INTERVENTIONS";
		/// <summary>
		/// The literal passed here equals _Entity, and the two must stay identical if the entity is
		/// renamed.
		/// </summary>
		public CDA_SECTION_MEDICAL_INTERVENTIONS(): base("AKUZ.CDA_SECTION_MEDICAL_INTERVENTIONS")
		{
		}
		protected CDA_SECTION_MEDICAL_INTERVENTIONS(string DataName): base(DataName)
		{
		}
		protected CDA_SECTION_MEDICAL_INTERVENTIONS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_MEDICAL_INTERVENTIONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
		}
		/// <summary>
		/// These override the base creation hooks and must return this class, because GetInstance
		/// casts the base's result to it.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_MEDICAL_INTERVENTIONS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_MEDICAL_INTERVENTIONS(DataName);
		}
		/// <summary>
		/// With no apartment, the instance comes from BaseObject.GetInstance by entity name;
		/// otherwise the given Apartment supplies it. isNew is passed through unchanged.
		/// </summary>
		public static CDA_SECTION_MEDICAL_INTERVENTIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_MEDICAL_INTERVENTIONS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_MEDICAL_INTERVENTIONS)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Routes like the overload above, but looks up an existing object by primaryKey. The cast
		/// fails if the object returned is not of this class.
		/// </summary>
		public static CDA_SECTION_MEDICAL_INTERVENTIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_MEDICAL_INTERVENTIONS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_MEDICAL_INTERVENTIONS)apartment.GetInstance(_Entity, primaryKey);
		}
		
		 /// <summary>
		 /// The two link paths are added only for a ValidationContext; any other context gets the
		 /// base list unchanged.
		 /// </summary>
		 public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) 
		 { 
			PathsCollection result = base.GetRequiredAttributes(context); 
			if (context is ValidationContext)
			{ 
				result.Add(sipCdaDocinspect);
				result.Add(sipCdaExaminationAttendingDoctor);
			}
			return result; 
		} 

		/// <summary>
		/// Adds one error, keyed on the CdaDocinspect path, only when both links are null. For
		/// example, with a CdaDocinspect and no doctor, nothing is added here and the base result
		/// is returned as is.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			if (this.CdaDocinspect == null && this.CdaExaminationAttendingDoctor == null)
			{
				result[this, sipCdaDocinspect] = "Отсутствует привязка к документу";
				return result;
			}
			return result;
		}
	}
}
