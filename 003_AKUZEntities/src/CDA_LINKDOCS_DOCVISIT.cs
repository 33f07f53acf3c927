/*
Код, генерированный данным шаблоном, не может быть изменен и перезаписан!
При необходимости, используйте частичные классы для того чтобы добавить 
некоторую функциональность к сущности, созданной этим шаблоном.
Для этого можно использовать методы-обработчики, накладывающиеся поверх 
методов, или события.
*/
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities {
	/// <summary>
	/// Extends CDA_LINKDOCS_VMPSMP with the open and close dates, the number reference and a link
	/// to its section record, declaring its own entity name, description and GetInstance overloads
	/// with new so they hide those of the base type. Inherited members such as EhrRusSlm365,
	/// DocNumber, sipEhrRusSlm365 and siaDocNumber come from the base type. Under a
	/// ValidationContext, GetRequiredAttributes lists the IdEHR path and four fields as required.
	/// InternalValidate reports those four fields as errors only when the IdEHR of EhrRusSlm365
	/// equals 213.
	/// </summary>
	[Serializable]
	public class CDA_LINKDOCS_DOCVISIT : CDA_LINKDOCS_VMPSMP {
		#region Поля
		public const string aDisabledFrom = "DisabledFrom";
		public const string aDisabledTo = "DisabledTo";

		public const string pEhrRusSem6v1p9kj = "EhrRusSem6v1p9kj";
		public const string pCdaSectionLinkdocsDocvisit = "CdaSectionLinkdocsDocvisit";
		#endregion

		/// <summary>
		/// Entity name used by the public constructor and by both GetInstance lookups of this type,
		/// in place of the base type's name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LINKDOCS_DOCVISIT";
		public CDA_LINKDOCS_DOCVISIT() : base(_Entity) {}
		protected CDA_LINKDOCS_DOCVISIT(string DataName) : base(DataName) {}
		protected CDA_LINKDOCS_DOCVISIT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_LINKDOCS_DOCVISIT(SerializationInfo info, StreamingContext context) : base(info, context) {}
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) {
			return new CDA_LINKDOCS_DOCVISIT(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			// Keeps the current DataName in the new object rather than falling back to _Entity.
			return new CDA_LINKDOCS_DOCVISIT(DataName);
		}

		#region Свойства
		/// <summary>Дата открытия ЛН Дата открытия ЛН</summary>
		public PriteTra.Common.Fields.DateTimeField DisabledFrom { get  { return (PriteTra.Common.Fields.DateTimeField)Fields[aDisabledFrom]; } }
		/// <summary>Дата закрытия ЛН Дата закрытия ЛН</summary>
		public PriteTra.Common.Fields.DateTimeField DisabledTo { get  { return (PriteTra.Common.Fields.DateTimeField)Fields[aDisabledTo]; } }
		/// <summary>Номер ЛН Номер ЛН</summary>
		public EHR.Entities.EHR_RUS_SEM6V1P9KJ EhrRusSem6v1p9kj { 
			get  { return (EHR.Entities.EHR_RUS_SEM6V1P9KJ)(Fields[pEhrRusSem6v1p9kj].Value); } 
			set { Fields[pEhrRusSem6v1p9kj].Value = value;}
		}
		/// <summary>Запись раздела о наблюдении. Запись раздела о наблюдении.</summary>
		public CDA_SECTION_LINKDOCS_DOCVISIT CdaSectionLinkdocsDocvisit { 
			get  { return (CDA_SECTION_LINKDOCS_DOCVISIT)(Fields[pCdaSectionLinkdocsDocvisit].Value); } 
			set { Fields[pCdaSectionLinkdocsDocvisit].Value = value;}
		}
		#endregion
		/// <summary>
		/// Hides the base constant, so the value seen depends on whether it is read through this
		/// type or the base type.
		/// </summary>
		public new const string ObjectDescription = "Документ";

		/// <summary>
		/// Because these overloads are static and declared with new, a call made through
		/// CDA_LINKDOCS_VMPSMP still reaches the base version and its entity name, not this one.
		/// </summary>
		public static new CDA_LINKDOCS_DOCVISIT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			return apartment == null ? (CDA_LINKDOCS_DOCVISIT)GetInstance(_Entity, isNew) : (CDA_LINKDOCS_DOCVISIT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same apartment-or-base routing by key; a bool argument binds to the overload above.
		/// </summary>
		public static new CDA_LINKDOCS_DOCVISIT GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null) {
			return apartment == null ? (CDA_LINKDOCS_DOCVISIT)GetInstance(_Entity, primaryKey) : (CDA_LINKDOCS_DOCVISIT)apartment.GetInstance(_Entity, primaryKey);
		}

		#region Атрибуты
		public new static readonly PriteTra.Expression.StepString siaDisabledFrom = new PriteTra.Expression.StepString(aDisabledFrom);
		public new static readonly PriteTra.Expression.StepString siaDisabledTo = new PriteTra.Expression.StepString(aDisabledTo);
		#endregion
		#region Указатели
		public new static readonly PriteTra.Expression.StepString sipEhrRusSem6v1p9kj = new PriteTra.Expression.StepString(pEhrRusSem6v1p9kj);
		public new static readonly PriteTra.Expression.StepString sipCdaSectionLinkdocsDocvisit = new PriteTra.Expression.StepString(pCdaSectionLinkdocsDocvisit);
		#endregion
		#region Проверка
		/// <summary>
		/// Under a ValidationContext this lists the IdEHR path and all four fields as required with
		/// no condition on the IdEHR value, while InternalValidate checks the four fields only when
		/// that value is 213.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
			PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext) {
				// A two-step path: the inherited reference step, followed by the IdEHR attribute
				// step of EHR_RUS_SLM365.
				requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{sipEhrRusSlm365, EHR.Entities.EHR_RUS_SLM365.siaIdEHR}));
				requiredAttributes.Add(siaDocNumber);
				requiredAttributes.Add(sipEhrRusSem6v1p9kj);
				requiredAttributes.Add(siaDisabledFrom);
				requiredAttributes.Add(siaDisabledTo);
			}

			return requiredAttributes;
		}
		/// <summary>
		/// Runs the base validation first, then adds this type's checks to the same error
		/// collection.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			// When EhrRusSlm365 is null the conditional access yields null, the comparison is
			// false and none of the four checks run. Example: with IdEHR 213, an empty DocNumber
			// and a null DisabledTo, two errors are added.
			if (EhrRusSlm365?.IdEHR.Value == 213) {
				// The number is tested with IsEmpty while the dates use IsNull; each error is
				// keyed by this object and the field's path step, so each missing field adds its
				// own entry.
				if (DocNumber.IsEmpty) {
					errors[this, siaDocNumber] = "Обязательное поле";
				}
				if (EhrRusSem6v1p9kj == null) {
					errors[this, sipEhrRusSem6v1p9kj] = "Обязательное поле";
				}
				if (DisabledFrom.IsNull) {
					errors[this, siaDisabledFrom] = "Обязательное поле";
				}
				if (DisabledTo.IsNull) {
					errors[this, siaDisabledTo] = "Обязательное поле";
				}
			}

			return errors;
		}
		#endregion
	}
}
