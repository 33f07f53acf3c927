/*
 * Defines a stored entity that owns a list of additional-exam event records and links to a
 * division and to an additional-exam document. String keys index the Fields store, and static
 * StepString steps built from the same keys name those fields in paths and error keys. Typed
 * properties cast what Fields returns. Instances come from the GetInstance overloads, through the
 * base factory or a given Apartment, which rely on the KernelGetObject overrides. For validation,
 * the child entity's required attributes are nested under the list, and InternalValidate then
 * demands a non-empty list and merges each child's own errors.
 */
using System;
using System.Linq;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
	[Serializable]
	public class CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM : AKUZDataObject {
		#region Description
		/// <summary>
		/// Each constant is the key shared by a Fields lookup and its StepString, so changing one
		/// without the other breaks the lookup.
		/// </summary>
		public const string aCdaSectionAddexaminfoAdditionalexamID = "CdaSectionAddexaminfoAdditionalexamID";
		public const string pDivision = "Division";
		public const string pCdaAdditionalexam = "CdaAdditionalexam";
		public const string cCdaAddexaminfoEventinfoAdditionalexams = "CdaAddexaminfoEventinfoAdditionalexams";
		public const string ObjectDescription = "Мероприятия по дополнительному обследованию гражданина";
		/// <summary>
		/// Entity name passed to the base factory or the Apartment in GetInstance; it matches the
		/// literal given to the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM";
		#endregion
		
		public CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM()
			: base("AKUZ.CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM") {}
		protected CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM(string DataName) : base(DataName) {}
		protected CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// These overrides make the base class build this concrete type, either bound to a
		/// description, apartment and key, or with this object's DataName.
		/// </summary>
		protected override BaseObject  KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM(od, apartment, pkValue); }
		protected override BaseObject  KernelGetObject() { return new CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM(this.DataName); }
		
		#region Attribute
		
		///<summary>nvarchar(64) collate Cyrillic_General_CI_AS</summary>
		public static readonly StepString siaCdaSectionAddexaminfoAdditionalexamID = new StepString(aCdaSectionAddexaminfoAdditionalexamID);
		///<summary>nvarchar(64) collate Cyrillic_General_CI_AS</summary>
		public GuidField CdaSectionAddexaminfoAdditionalexamID { get { return (GuidField)this.Fields[aCdaSectionAddexaminfoAdditionalexamID]; } }
		
		#endregion
		
		#region Objects Properties
		public static readonly StepString sipDivision = new StepString(pDivision);
		
		
		/// <summary>Кем огранизовано и оформлено документ</summary>
		public DIVISION Division {
			// Casts the stored value: null stays null, and an object of another type throws
			// InvalidCastException.
			get { return (DIVISION)Fields[pDivision].Value; }
			set { Fields[pDivision].Value = value; }
		}
		
		public static readonly StepString sipCdaAdditionalexam = new StepString(pCdaAdditionalexam);
		
		
		/// <summary>Документ, содержащий всю структурированную информацию пациента при проведении мероприятий по дополнительному обследованию по одному обследованию</summary>
		public CDA_ADDITIONALEXAM CdaAdditionalexam {
			get { return (CDA_ADDITIONALEXAM)Fields[pCdaAdditionalexam].Value; }
			set { Fields[pCdaAdditionalexam].Value = value; }
		}
		
		#endregion
		
		#region Collection Elements
		
		public static readonly StepString sicCdaAddexaminfoEventinfoAdditionalexams = new StepString(cCdaAddexaminfoEventinfoAdditionalexams);
		
		public ChildList CdaAddexaminfoEventinfoAdditionalexams {
			// Unlike the reference properties, this casts the field object itself rather than its
			// Value.
			get { return (ChildList)Fields[cCdaAddexaminfoEventinfoAdditionalexams]; }
		}
		
		#endregion
		
		#region GetInstance
		/// <summary>
		/// With no apartment the static base factory is used, otherwise the apartment's own.
		/// Because isNew defaults to true, GetInstance() picks this overload, while a boxed bool
		/// argument goes to the primary-key overload.
		/// </summary>
		public static CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) return (CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM)GetInstance(_Entity, isNew);
			else return (CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM)apartment.GetInstance(_Entity, isNew);
		}
		
		public static CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM)GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Вычисляемые поля
		#endregion
		
		#region Validation
		#region Required Attributes
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection requiredAttrs = base.GetRequiredAttributes(context);
			// Only a ValidationContext adds the child requirements; any other
			// RequiredAttributeContext gets the base set unchanged.
			if (context is ValidationContext) {
				requiredAttrs.GetCollection(sicCdaAddexaminfoEventinfoAdditionalexams).
					Add(GetRequiredAttributes("AKUZ.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM", context));
			}
			return requiredAttrs;
		}
		#endregion
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection errors = base.InternalValidate(context);
			
			// An empty list yields one error on the list step and no child is validated; otherwise
			// each child's errors are joined in.
			if (CdaAddexaminfoEventinfoAdditionalexams.Count == 0) {
				errors[this, sicCdaAddexaminfoEventinfoAdditionalexams] = @"Необходимо внести cведения о мероприятиях ПДО:";
			} else {
				foreach (CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM foundItem in CdaAddexaminfoEventinfoAdditionalexams) {
					errors.Join(foundItem.Validate(context));
				}
			}
			
			return errors;
		}
		#endregion
	}
}
