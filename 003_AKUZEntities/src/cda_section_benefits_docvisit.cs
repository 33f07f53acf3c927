/*
 * Models a benefits section linked to a doctor-visit document, holding a child list of benefit
 * entries and a reference to that document. Under a ValidationContext, GetRequiredAttributes adds
 * the document link and the entries' own required paths. InternalValidate then enforces them:
 * entries are required once a document is linked, and existing entries are validated recursively.
 * A missing document link is reported, except on CDA_SECTION_BENEFITS_DSIPANDPMO instances.
 */
using System;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_BENEFITS_DOCVISIT : AKUZDataObject
	{
		public const string ObjectDescription = "Льготы";
		public const string _Entity = "AKUZ.CDA_SECTION_BENEFITS_DOCVISIT";

		#region Общие объектные и свойственные только данному генератору типы и методы
		#region Общие объектные методы

		#region Конструкторы
		public CDA_SECTION_BENEFITS_DOCVISIT() : base(_Entity)
		{
		}

		protected CDA_SECTION_BENEFITS_DOCVISIT(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_BENEFITS_DOCVISIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_BENEFITS_DOCVISIT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Методы для создания типизированных объектов при выполнении метода Clone
		/// <summary>
		/// Returns this concrete class so typed copies keep their type; the DSIPANDPMO subclass
		/// overrides this again for the same reason.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_BENEFITS_DOCVISIT(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_BENEFITS_DOCVISIT(this.DataName);
		}
		#endregion
		#endregion
		#endregion

		#region Типизированное объявление полей и независимых коллекций, определенных для сущности
		public const string aCdaSectionBenefitsDocvisitID = @"CdaSectionBenefitsDocvisitID";
		public static readonly StepString siaCdaSectionBenefitsDocvisitID = new StepString(aCdaSectionBenefitsDocvisitID);
		public GuidField CdaSectionBenefitsDocvisitID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionBenefitsDocvisitID];
			}
		}
		public const string pCdaDocumentDoctorVisit = @"CdaDocumentDoctorVisit";
		public static readonly StepString sipCdaDocumentDoctorVisit = new StepString(pCdaDocumentDoctorVisit);
		public CDA_DOCUMENT_DOCTOR_VISIT CdaDocumentDoctorVisit
		{
			get
			{
				return (CDA_DOCUMENT_DOCTOR_VISIT)this.Fields[pCdaDocumentDoctorVisit].Value;
			}
			set
			{
				this.Fields[pCdaDocumentDoctorVisit].Value = value;
			}
		}
		public const string cCdaBenefitsDocvisits = @"CdaBenefitsDocvisits";
		public static readonly StepString sicCdaBenefitsDocvisits = new StepString(cCdaBenefitsDocvisits);
		/// <summary>
		/// Exposes the list field itself; entries are added to and counted on this object, and
		/// InternalValidate reads its Count.
		/// </summary>
		public ChildList CdaBenefitsDocvisits
		{
			get
			{
				return (ChildList)this.Fields[cCdaBenefitsDocvisits];
			}
		}
		#endregion


		#region Переопределенная статическая часть и свойственные только данному генератору методы
		#region Переопределенные статические части базовых методов
		public static new CDA_SECTION_BENEFITS_DOCVISIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BENEFITS_DOCVISIT)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_BENEFITS_DOCVISIT)apartment.GetInstance(_Entity, isNew);
		}
		public static new CDA_SECTION_BENEFITS_DOCVISIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BENEFITS_DOCVISIT)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_BENEFITS_DOCVISIT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#endregion


		#region Переопределенные методы
		#region Переопределенная валидация
		/// <summary>
		/// Starts from the base paths and only adds to them; for any context that is not a
		/// ValidationContext, the base result comes back unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var _paths = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// The child list's sub-collection receives the required attributes of the entry
				// entity, found by its entity name string, so each entry is checked against its
				// own rules.
				_paths.GetCollection(sicCdaBenefitsDocvisits).Add(GetRequiredAttributes("AKUZ.CDA_BENEFITS_DOCVISIT", context));
				_paths.Add(sipCdaDocumentDoctorVisit);
			}
			return _paths;
		}
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var _errors = base.InternalValidate(context);

			// Example: a section linked to a visit with zero entries gets the required-field error
			// on the child list. An unlinked section with zero entries skips this check and falls
			// to the link check below instead.
			if (this.CdaBenefitsDocvisits.Count == 0 && this.CdaDocumentDoctorVisit != null)
				_errors[this, sicCdaBenefitsDocvisits] = "Обязательное поле";

			// Recursion into the entries runs only when some exist, and it writes their errors
			// into the same collection this method returns.
			if (this.CdaBenefitsDocvisits.Count > 0)
				this.Validate(context, sicCdaBenefitsDocvisits, _errors);

			// The type test exempts CDA_SECTION_BENEFITS_DSIPANDPMO and any class derived from it,
			// so those objects pass without a visit link.
			if (!(this is CDA_SECTION_BENEFITS_DSIPANDPMO) && this.CdaDocumentDoctorVisit == null)
				_errors[this, sipCdaDocumentDoctorVisit] = "Отсутствует привязка к документу";

			return _errors;
		}
		#endregion
		#endregion
	}
}
