/*
 * Describes a risk-factors section whose values live in the base Fields collection: an identifier,
 * a parent reference and a list of child records. Instances come from the static GetInstance
 * overloads. Validation requires at least one child. After the base checks, an empty list yields a
 * required-field message, and a non-empty list is validated child by child along its path step.
 */
using System;
using PriteTra;
using PriteTra.Common.Collections;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable()]
	public class CDA_SECTION_RISKFACTORS_DSIPANDPMO : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Keys into Fields whose text must match the StepString values below. Prefixes a, p and c
		/// mark the identifier, the parent reference and the child list.
		/// </summary>
		public const string aCdaSectionRiskfactorsDsipandpmoID = "CdaSectionRiskfactorsDsipandpmoID";
		public const string pCdaDsipandpmoEpicris = "CdaDsipandpmoEpicris";
		public const string cCdaMedexaminfoMkbLinks = "CdaMedexaminfoMkbLinks";
		public const string ObjectDescription = "Выявленные факторы риска";
		public const string _Entity = "AKUZ.CDA_SECTION_RISKFACTORS_DSIPANDPMO";
		#endregion // Constants

		public CDA_SECTION_RISKFACTORS_DSIPANDPMO() : base("AKUZ.CDA_SECTION_RISKFACTORS_DSIPANDPMO") { }
		
		protected CDA_SECTION_RISKFACTORS_DSIPANDPMO(string DataName) : base(DataName) { }
		protected CDA_SECTION_RISKFACTORS_DSIPANDPMO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue){}
		
		protected CDA_SECTION_RISKFACTORS_DSIPANDPMO(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_SECTION_RISKFACTORS_DSIPANDPMO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_RISKFACTORS_DSIPANDPMO(this.DataName);
		}

		#region Properties
		
		public GuidField CdaSectionRiskfactorsDsipandpmoID {
			get{return ((GuidField)(this.Fields[aCdaSectionRiskfactorsDsipandpmoID]));}
		}
		
		/// <summary>
		/// Parent reference stored as the field's Value; the getter cast fails if the field holds
		/// another type.
		/// </summary>
		public CDA_DSIPANDPMO_EPICRIS CdaDsipandpmoEpicris {
			get { return ((CDA_DSIPANDPMO_EPICRIS)(this.Fields[pCdaDsipandpmoEpicris].Value)); }
			set { this.Fields[pCdaDsipandpmoEpicris].Value = value; }
		}
		
		/// <summary>
		/// Child list that InternalValidate requires to be non-empty.
		/// </summary>
		public ChildList CdaMedexaminfoMkbLinks {
			get{return ((ChildList)(this.Fields[cCdaMedexaminfoMkbLinks]));}
		}
		#endregion // Properties

		#region Methods

		/// <summary>
		/// Creates or obtains an instance, routed through the apartment when one is given and
		/// through the base static lookup otherwise.
		/// </summary>
		public static CDA_SECTION_RISKFACTORS_DSIPANDPMO GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null)
				return (CDA_SECTION_RISKFACTORS_DSIPANDPMO)(GetInstance(_Entity, isNew));
			else
				return (CDA_SECTION_RISKFACTORS_DSIPANDPMO)(apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Loads by primary key using the same routing; a bool argument selects the other overload.
		/// </summary>
		public static CDA_SECTION_RISKFACTORS_DSIPANDPMO GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (CDA_SECTION_RISKFACTORS_DSIPANDPMO)(GetInstance(_Entity, primaryKey));
			else
				return (CDA_SECTION_RISKFACTORS_DSIPANDPMO)(apartment.GetInstance(_Entity, primaryKey));
		}

		#region Validation
		/// <summary>
		/// Child required attributes are added under the child-list step only for validation
		/// contexts.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PriteTra.Expression.PathsCollection	res = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext) {
				res.GetCollection(sicCdaMedexaminfoMkbLinks).Add(GetRequiredAttributes("AKUZ.CDA_MEDEXAMINFO_MKB_LINK",context));
			}
			return res;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection res = base.InternalValidate(context);
			// Example: with zero children the message is recorded under sicCdaMedexaminfoMkbLinks
			// and no child is visited; with two children, both are validated into res.
			if (CdaMedexaminfoMkbLinks.Count == 0)
				res[this, sicCdaMedexaminfoMkbLinks] = "Обязательное поле";
			else
				this.Validate(context, sicCdaMedexaminfoMkbLinks, res);
	
			return res;
		}
		#endregion // Validation
		
		#endregion // Methods

		#region Path Step Constants
		/// <summary>
		/// Path steps with the same text as the key constants above.
		/// </summary>
		public static readonly	StepString
			siaCdaSectionRiskfactorsDsipandpmoID	= new StepString("CdaSectionRiskfactorsDsipandpmoID"),
			sipCdaDsipandpmoEpicris	= new StepString("CdaDsipandpmoEpicris"),
			sicCdaMedexaminfoMkbLinks	= new StepString("CdaMedexaminfoMkbLinks");
		#endregion // Path Step Constants
	}
}
