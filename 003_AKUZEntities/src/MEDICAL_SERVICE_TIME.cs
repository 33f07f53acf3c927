/*
 * Extends the inherited SCHEDULE_TIME entity with one pointer to a MEDICAL_SERVICE and makes that
 * pointer mandatory. GetRequiredAttributes lists the pointer only for validation contexts.
 * InternalValidate reports it missing only after the inherited checks pass, so a record with other
 * errors shows those first. The factory members follow the same pattern as the other entities,
 * passing this class's _Entity name to the inherited factory or to a supplied Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
	public class MEDICAL_SERVICE_TIME : SCHEDULE_TIME
	{
		#region Pointer names
		public const string pMedicalService = "MedicalService";
		#endregion
		#region Поля сущности (атрибуты и указатели)
		public MEDICAL_SERVICE MedicalService
		{
			// Returns null when the stored Value is null, which is the case InternalValidate tests
			// for.
			get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
			set { Fields[pMedicalService].Value = value; }
		}
		#endregion
		#region Имя и описание сущности
		/// <summary>
		/// The new modifier hides the parent's constants, so _Entity inside this class resolves to
		/// this entity's name rather than the parent's.
		/// </summary>
		public new const string ObjectDescription = "Время оказания услуги";
		public new const string _Entity = "AKUZ.MEDICAL_SERVICE_TIME";
		#endregion
		//==========================================================
		
		#region Конструкторы и фабричные методы
		
		public MEDICAL_SERVICE_TIME() : base("AKUZ.MEDICAL_SERVICE_TIME") {}
		
		protected MEDICAL_SERVICE_TIME(string DataName) : base(DataName) {}
		
		protected MEDICAL_SERVICE_TIME(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}
		
		protected MEDICAL_SERVICE_TIME(SerializationInfo info, StreamingContext context) : base(info,context) {}
		
		/// <summary>
		/// Both overrides return this class, so inherited code that calls them builds a
		/// MEDICAL_SERVICE_TIME.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new MEDICAL_SERVICE_TIME(od,apartment,pkValue); }
		
		protected override BaseObject KernelGetObject() { return new MEDICAL_SERVICE_TIME(DataName); }
		
		public new static MEDICAL_SERVICE_TIME GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_SERVICE_TIME)GetInstance(_Entity,isNew) : (MEDICAL_SERVICE_TIME)apartment.GetInstance(_Entity, isNew);
		}

		public new static MEDICAL_SERVICE_TIME GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_SERVICE_TIME)GetInstance(_Entity,primaryKey) : (MEDICAL_SERVICE_TIME)apartment.GetInstance(_Entity, primaryKey);
		}
                
        #endregion
        #region Операции
		
		/// <summary>
		/// Определяет поля, обязательные для проверки или отображения в зависимости от entity-метода и контекста.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the parent's list and appends the MedicalService path only when the
			// context is a ValidationContext. Any other context gets the parent's list unchanged.
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				result.Add(sipMedicalService);
			}
			return result;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			// The null check runs only if the parent found no errors. For example, with one base
			// error and a null MedicalService, the result still holds only that one error until
			// validation runs again with the base error gone.
			if (result.Count == 0)
			{
				if (MedicalService == null)
				{
					// The error is keyed by this object and the MedicalService token, the same
					// path that GetRequiredAttributes adds.
					result[this, sipMedicalService] = "Обязательное поле";
				}
			}
			return result;
		}

		#endregion
		#region Tokens
		public static readonly StepString sipMedicalService = new StepString("MedicalService");

		#endregion
	}
}
