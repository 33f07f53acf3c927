/*
 * Groups prescribed drugs under one examination specialist and refuses to validate while its drug
 * list is empty. Values sit in the base Fields collection under the string keys; properties only
 * cast those entries, and the StepString copies of the keys serve as paths. In a validation
 * context GetRequiredAttributes adds the required attributes of CDA_PRESC_DRUG under the child
 * list, and InternalValidate then checks each child along that path or records a required-field
 * error.
 */
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	/// <summary>
	/// Назначенные препараты
	/// </summary>
	[Serializable]
	public class CDA_PRESCRIBED_DRUGS : AKUZDataObject
	{
		#region [Константы]
		/// <summary>
		/// Field keys: the a-prefixed one is read as a typed field, the p-prefixed one holds
		/// another entity in its Value, and the c-prefixed one is a child list; each also feeds a
		/// StepString below.
		/// </summary>
		public const string aCdaPrescribedDrugsID = "CdaPrescribedDrugsID"; 
		public const string pCdaExaminationSpecialist = "CdaExaminationSpecialist"; 
		public const string cCdaPrescDrugs = "CdaPrescDrugs"; 
		public const string ObjectDescription = "Назначенные препараты"; 
		public const string _Entity = "AKUZ.CDA_PRESCRIBED_DRUGS"; 
		#endregion [Константы]

		#region Конструкторы
		public CDA_PRESCRIBED_DRUGS ()
			: base(_Entity)
		{
		}


		protected CDA_PRESCRIBED_DRUGS(string DataName) : base (DataName)
		{
		}


		protected CDA_PRESCRIBED_DRUGS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		protected CDA_PRESCRIBED_DRUGS(System.Runtime.Serialization.SerializationInfo info,
		System.Runtime.Serialization.StreamingContext context):base(info, context)
		{

		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_PRESCRIBED_DRUGS(od, apartment, pkValue);
		}


		protected override BaseObject KernelGetObject()
		{
			return new CDA_PRESCRIBED_DRUGS(this.DataName);
		}


		#endregion Конструкторы

		#region [Поля и Объекты]
		public GuidField CdaPrescribedDrugsID
		{
			 get
			 {
				return ((GuidField)(Fields[aCdaPrescribedDrugsID]));
			 }
		}


		public CDA_EXAMINATION_SPECIALIST CdaExaminationSpecialist
		{
			 get
			 {
				return ((CDA_EXAMINATION_SPECIALIST)(Fields[pCdaExaminationSpecialist].Value));
			 }
			 set
			 {
				Fields[pCdaExaminationSpecialist].Value = value;
			 }
		}


		/// <summary>
		/// Назначенный препарат
		/// </summary>
		public ChildList CdaPrescDrugs
		{
			 get
			 {
				return ((ChildList)(Fields[cCdaPrescDrugs]));
			 }
		}
		#endregion [Поля и Объекты]

		#region [Отрасль]
		/// <summary>
		/// Uses the static base lookup when no apartment is given, else the apartment's; a bool
		/// argument always selects this overload rather than the key one.
		/// </summary>
		public static CDA_PRESCRIBED_DRUGS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PRESCRIBED_DRUGS)GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_PRESCRIBED_DRUGS)apartment.GetInstance(_Entity, isNew);
			}
		}


		public static CDA_PRESCRIBED_DRUGS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PRESCRIBED_DRUGS)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_PRESCRIBED_DRUGS)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion [Отрасль]

		#region Функционал объекта

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
		    PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				// Only validation contexts get the children's required attributes; other contexts
				// receive just the base result.
				result.GetCollection(sicCdaPrescDrugs).Add(GetRequiredAttributes(CDA_PRESC_DRUG._Entity, context));
			}
		    return result;
		}


		protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			// Base errors come first. A list of two drugs, for example, has both validated into
			// the same result, while an empty list adds 'Обязательное поле' (required field)
			// against this object and the list path.
			if (CdaPrescDrugs.Count > 0)
			{
				Validate(context, sicCdaPrescDrugs, result);
			}
			else
			{
				result[this, sicCdaPrescDrugs] = "Обязательное поле";
			}
			return result;

		}


		#endregion Функционал объекта

		#region [Константы и Шаги]
		public static readonly StepString 
			siaCdaPrescribedDrugsID = new StepString(aCdaPrescribedDrugsID), 
			sipCdaExaminationSpecialist = new StepString(pCdaExaminationSpecialist), 
			sicCdaPrescDrugs = new StepString(cCdaPrescDrugs);
		#endregion [Константы и Шаги]
	}
}
