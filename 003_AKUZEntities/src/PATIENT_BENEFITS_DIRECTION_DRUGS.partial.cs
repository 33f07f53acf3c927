/*
 * Defines an entity for one medicine or medical item tied to a benefit direction record: drug
 * identifier, code and name, prescription issue and dispense dates, a reference to an
 * EHR_RUS_M00002 prescription, and a reference back to its PATIENT_BENEFITS_DIRECTION_DATA owner.
 * Each typed property reads its value from the base class's Fields collection using a string name
 * constant, and the StepString statics wrap the same constants for building paths. Instances come
 * from the static GetInstance overloads, which route through BaseObject or an Apartment using the
 * _Entity name. The KernelGetObject overrides let the framework create objects of this exact type.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PATIENT_BENEFITS_DIRECTION_DRUGS : AKUZDataObject
	{
		#region Имена полей объекта
		
		/// <summary>
		/// ID препаратов и изделий медицинского назначения
		/// </summary>
		public static readonly StepString siaPatientBenefitsDirectionDrugsID = new StepString(aPatientBenefitsDirectionDrugsID);
		/// <summary>
		/// ID номенклатурного справочника лекарственных средств
		/// </summary>
		public static readonly StepString siaIdLS = new StepString(aIdLS);
		/// <summary>
		/// Код лекарственного средства
		/// </summary>
		public static readonly StepString siaCodeLS = new StepString(aCodeLS);
		/// <summary>
		/// Наименование лекарственного средства
		/// </summary>
		public static readonly StepString siaDescrLS = new StepString(aDescrLS);
		/// <summary>
		/// Дата выписки рецепта
		/// </summary>
		public static readonly StepString siaDateIssue = new StepString(aDateIssue);
		/// <summary>
		/// Дата отпуска
		/// </summary>
		public static readonly StepString siaDateDisp = new StepString(aDateDisp);
		/// <summary>
		/// Рецепт
		/// </summary>
		public static readonly StepString sipEhrRusM00002 = new StepString(pEhrRusM00002);
		/// <summary>
		/// Данные о льготах направления
		/// </summary>
		public static readonly StepString sipPatientBenefitsDirectionData = new StepString(pPatientBenefitsDirectionData);
		#endregion//Имена полей объекта
		#region Имена полей
		/// <summary>
		/// Each string is the key that the property getters and the StepString statics use against
		/// Fields. In this class, a-prefixed names back scalar fields and p-prefixed names back
		/// references to other entities.
		/// </summary>
		public const string aPatientBenefitsDirectionDrugsID = "PatientBenefitsDirectionDrugsID";
		public const string aIdLS = "IdLS";
		public const string aCodeLS = "CodeLS";
		public const string aDescrLS = "DescrLS";
		public const string aDateIssue = "DateIssue";
		public const string aDateDisp = "DateDisp";
		public const string pEhrRusM00002 = "EhrRusM00002";
		public const string pPatientBenefitsDirectionData = "PatientBenefitsDirectionData";
		public const string ObjectDescription = "Данные о выписанных и отпущенных лекарственных препаратах";
		/// <summary>
		/// _Entity equals the literal passed by the public constructor, and both GetInstance
		/// overloads request objects by this name, so the two strings must stay identical.
		/// </summary>
		public const string _Entity = "AKUZ.PATIENT_BENEFITS_DIRECTION_DRUGS";
		#endregion//Имена полей
		
		#region Конструкторы
		/// <summary>
		/// The public constructor fixes the entity name; the protected string overload lets a
		/// subclass supply its own name instead.
		/// </summary>
		public PATIENT_BENEFITS_DIRECTION_DRUGS() : base("AKUZ.PATIENT_BENEFITS_DIRECTION_DRUGS") { }
		protected PATIENT_BENEFITS_DIRECTION_DRUGS(string DataName) : base(DataName) { }
		protected PATIENT_BENEFITS_DIRECTION_DRUGS(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor required by the [Serializable] pattern; restoring field
		/// state is left entirely to the base class.
		/// </summary>
		protected PATIENT_BENEFITS_DIRECTION_DRUGS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion //Конструкторы
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new PATIENT_BENEFITS_DIRECTION_DRUGS(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates a blank instance carrying this object's DataName, so an object the framework
		/// builds from this one keeps whatever entity name this instance was created with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_BENEFITS_DIRECTION_DRUGS(this.DataName);
		}
		#region Поля объекта
			
		/// <summary>
		/// Поле: ID препаратов и изделий медицинского назначения
		/// </summary>
		public GuidField PatientBenefitsDirectionDrugsID { 
			get {return (GuidField)this.Fields[aPatientBenefitsDirectionDrugsID];} 
		}
		/// <summary>
		/// Поле: ID номенклатурного справочника лекарственных средств
		/// </summary>
		public IntField IdLS { 
			get {return (IntField)this.Fields[aIdLS];} 
		}
		/// <summary>
		/// Поле: Код лекарственного средства
		/// </summary>
		public StringField CodeLS { 
			get {return (StringField)this.Fields[aCodeLS];} 
		}
		/// <summary>
		/// Поле: Наименование лекарственного средства
		/// </summary>
		public StringField DescrLS { 
			get {return (StringField)this.Fields[aDescrLS];} 
		}
		/// <summary>
		/// Поле: Дата выписки рецепта
		/// </summary>
		public DateTimeField DateIssue { 
			get {return (DateTimeField)this.Fields[aDateIssue];} 
		}
		/// <summary>
		/// Поле: Дата отпуска
		/// </summary>
		public DateTimeField DateDisp { 
			get {return (DateTimeField)this.Fields[aDateDisp];} 
		}
		/// <summary>
		/// Поле: Рецепт
		/// </summary>
		public EHR.Entities.EHR_RUS_M00002 EhrRusM00002 {
			// The getter casts the field's untyped Value. A null value passes through the cast
			// unchanged, but a value of any other type throws InvalidCastException.
			get {return (EHR.Entities.EHR_RUS_M00002)this.Fields[pEhrRusM00002].Value; }
			set {this.Fields[pEhrRusM00002].Value = value;}
		}
		/// <summary>
		/// Поле: Данные о льготах направления
		/// </summary>
		public PATIENT_BENEFITS_DIRECTION_DATA PatientBenefitsDirectionData {
			// Same cast rule as the prescription reference: null comes back as null, and any other
			// type fails the cast.
			get {return (PATIENT_BENEFITS_DIRECTION_DATA)this.Fields[pPatientBenefitsDirectionData].Value; }
			set {this.Fields[pPatientBenefitsDirectionData].Value = value;}
		}
		#endregion //Поля объекта
		#region GetInstance

		/// <summary>
		/// Hides the inherited static GetInstance. With no apartment the global BaseObject factory
		/// is used; otherwise the given apartment creates the object. A bool argument selects this
		/// overload, while any other value, including a bool typed as object, goes to the
		/// primary-key overload.
		/// </summary>
		public static new PATIENT_BENEFITS_DIRECTION_DRUGS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_BENEFITS_DIRECTION_DRUGS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PATIENT_BENEFITS_DIRECTION_DRUGS)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads an object by primary key through the same apartment routing. The result is cast to
		/// this class, so the entity registered under _Entity must produce this type.
		/// </summary>
		public static new PATIENT_BENEFITS_DIRECTION_DRUGS GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_BENEFITS_DIRECTION_DRUGS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_BENEFITS_DIRECTION_DRUGS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion GetInstance

	}//class PATIENT_BENEFITS_DIRECTION_DRUGS

}
