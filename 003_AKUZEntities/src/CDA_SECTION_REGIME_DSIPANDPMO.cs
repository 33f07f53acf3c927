/*
 * Describes a recommendations record stored in the base Fields collection under the constants
 * below: free text, two flags, a referral date, a parent reference and a child list. Initialize
 * sets both flags to false after base initialization. Unlike sections that demand children,
 * validation accepts an empty child list and validates children only when some exist.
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
	public class CDA_SECTION_REGIME_DSIPANDPMO : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Keys into Fields. Prefix a marks plain attributes, p the parent reference and c the
		/// child list, and each text must stay identical to its StepString below.
		/// </summary>
		public const string aRecomendations = "Recomendations";
		public const string aIsMedRefIssued = "IsMedRefIssued";
		public const string aReferralDate = "ReferralDate";
		public const string aIsNeedToSpecMedCare = "IsNeedToSpecMedCare";
		public const string aCdaSectionRegimeDsipandpmoID = "CdaSectionRegimeDsipandpmoID";
		public const string pCdaDsipandpmoEpicris = "CdaDsipandpmoEpicris";
		public const string cCdaRegimeDsipandpmos = "CdaRegimeDsipandpmos";
		public const string ObjectDescription = "Рекомендации";
		public const string _Entity = "AKUZ.CDA_SECTION_REGIME_DSIPANDPMO";
		#endregion // Constants

		public CDA_SECTION_REGIME_DSIPANDPMO() : base("AKUZ.CDA_SECTION_REGIME_DSIPANDPMO") { }
		
		protected CDA_SECTION_REGIME_DSIPANDPMO(string DataName) : base(DataName) { }
		protected CDA_SECTION_REGIME_DSIPANDPMO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue){}
		
		protected CDA_SECTION_REGIME_DSIPANDPMO(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_SECTION_REGIME_DSIPANDPMO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_REGIME_DSIPANDPMO(this.DataName);
		}

		#region Properties
		
		public StringField Recomendations {
			get{return ((StringField)(this.Fields[aRecomendations]));}
		}
		
		/// <summary>
		/// Flag field that Initialize sets to false.
		/// </summary>
		public BoolField IsMedRefIssued {
			get{return ((BoolField)(this.Fields[aIsMedRefIssued]));}
		}
		
		/// <summary>
		/// Nothing in this class ties this date to IsMedRefIssued, so a date may be present while
		/// the flag stays false.
		/// </summary>
		public DateTimeField ReferralDate {
			get{return ((DateTimeField)(this.Fields[aReferralDate]));}
		}
		
		public BoolField IsNeedToSpecMedCare {
			get{return ((BoolField)(this.Fields[aIsNeedToSpecMedCare]));}
		}
		
		public GuidField CdaSectionRegimeDsipandpmoID {
			get{return ((GuidField)(this.Fields[aCdaSectionRegimeDsipandpmoID]));}
		}
		
		/// <summary>
		/// Parent reference read and written through the field's Value; the getter cast throws if
		/// the field holds another type.
		/// </summary>
		public CDA_DSIPANDPMO_EPICRIS CdaDsipandpmoEpicris {
			get { return ((CDA_DSIPANDPMO_EPICRIS)(this.Fields[pCdaDsipandpmoEpicris].Value)); }
			set { this.Fields[pCdaDsipandpmoEpicris].Value = value; }
		}
		
		/// <summary>
		/// This child list may be empty, because InternalValidate checks it only when it has
		/// entries.
		/// </summary>
		public ChildList CdaRegimeDsipandpmos {
			get{return ((ChildList)(this.Fields[cCdaRegimeDsipandpmos]));}
		}
		#endregion // Properties

		#region Methods

		/// <summary>
		/// Without an apartment the base static lookup supplies the object; otherwise the apartment
		/// does. Both results are cast to this class.
		/// </summary>
		public static CDA_SECTION_REGIME_DSIPANDPMO GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null)
				return (CDA_SECTION_REGIME_DSIPANDPMO)(GetInstance(_Entity, isNew));
			else
				return (CDA_SECTION_REGIME_DSIPANDPMO)(apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Loads an existing record by primary key instead of creating one; passing a bool selects
		/// the other overload.
		/// </summary>
		public static CDA_SECTION_REGIME_DSIPANDPMO GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (CDA_SECTION_REGIME_DSIPANDPMO)(GetInstance(_Entity, primaryKey));
			else
				return (CDA_SECTION_REGIME_DSIPANDPMO)(apartment.GetInstance(_Entity, primaryKey));
		}

		#region Events
		/// <summary>
		/// Base initialization runs first, so the two assignments after it decide the starting flag
		/// values even if the base sets them.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			IsMedRefIssued.Value = false;
			IsNeedToSpecMedCare.Value = false;
		}
		#endregion // Events

		#region Validation
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PriteTra.Expression.PathsCollection	res = base.GetRequiredAttributes(context);
			// Child required attributes are gathered under the child-list step only for validation
			// contexts.
			if (context is PriteTra.ValidationContext) {
				res.GetCollection(sicCdaRegimeDsipandpmos).Add(GetRequiredAttributes("AKUZ.CDA_REGIME_DSIPANDPMO",context));
			}
			return res;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection res = base.InternalValidate(context);
			// Zero children produce no error here; with at least one, every child is validated
			// into res.
			if (CdaRegimeDsipandpmos.Count > 0)
				this.Validate(context, sicCdaRegimeDsipandpmos, res);
	
			return res;
		}
		#endregion // Validation
		
		#endregion // Methods

		#region Path Step Constants
		/// <summary>
		/// Path steps with the same text as the key constants above, used in validation paths and
		/// error entries.
		/// </summary>
		public static readonly	StepString
			siaRecomendations	= new StepString("Recomendations"),
			siaIsMedRefIssued	= new StepString("IsMedRefIssued"),
			siaReferralDate	= new StepString("ReferralDate"),
			siaIsNeedToSpecMedCare	= new StepString("IsNeedToSpecMedCare"),
			siaCdaSectionRegimeDsipandpmoID	= new StepString("CdaSectionRegimeDsipandpmoID"),
			sipCdaDsipandpmoEpicris	= new StepString("CdaDsipandpmoEpicris"),
			sicCdaRegimeDsipandpmos	= new StepString("CdaRegimeDsipandpmos");
		#endregion // Path Step Constants
	}
}
