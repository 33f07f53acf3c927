/*
 * Describes one entity record whose values live in the base Fields collection, keyed by the string
 * constants declared below: an identifier, a parent reference and a required list of child
 * records. Callers obtain instances through the static GetInstance overloads, either from the base
 * static lookup or from a given Apartment. Validation runs the base checks first, then rejects an
 * empty child list and otherwise validates each child along the child-list path step.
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
	public class CDA_SECTION_REFTREAT_VIMIS : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Keys into Fields. The a, p and c prefixes mark the identifier attribute, the parent
		/// reference and the child list, and each text must match its StepString below.
		/// </summary>
		public const string aCdaSectionReftreatVimisID = "CdaSectionReftreatVimisID";
		public const string pCdaHospdissummaryIndiprofiles = "CdaHospdissummaryIndiprofiles";
		public const string cCdaReftreatVimiss = "CdaReftreatVimiss";
		public const string ObjectDescription = "Сведения о противопоказаниях или отказах от определенных типов лечения";
		public const string _Entity = "AKUZ.CDA_SECTION_REFTREAT_VIMIS";
		#endregion // Constants

		/// <summary>
		/// The public constructor passes the same text as _Entity, so an instance built with new
		/// and one from GetInstance use the same entity name.
		/// </summary>
		public CDA_SECTION_REFTREAT_VIMIS() : base("AKUZ.CDA_SECTION_REFTREAT_VIMIS") { }
		
		protected CDA_SECTION_REFTREAT_VIMIS(string DataName) : base(DataName) { }
		protected CDA_SECTION_REFTREAT_VIMIS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue){}
		
		protected CDA_SECTION_REFTREAT_VIMIS(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Factory hook overridden so that objects the base creates for a description, apartment
		/// and key are of this concrete class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_SECTION_REFTREAT_VIMIS(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Creates an empty instance carrying the same DataName as this one.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_REFTREAT_VIMIS(this.DataName);
		}

		#region Properties
		
		public GuidField CdaSectionReftreatVimisID {
			get{return ((GuidField)(this.Fields[aCdaSectionReftreatVimisID]));}
		}
		
		public CDA_HOSPDISSUMMARY_INDIPROFILES CdaHospdissummaryIndiprofiles {
			get { return ((CDA_HOSPDISSUMMARY_INDIPROFILES)(this.Fields[pCdaHospdissummaryIndiprofiles].Value)); }
			set { this.Fields[pCdaHospdissummaryIndiprofiles].Value = value; }
		}
		
		public ChildList CdaReftreatVimiss {
			get{return ((ChildList)(this.Fields[cCdaReftreatVimiss]));}
		}
		#endregion // Properties

		#region Methods

		/// <summary>
		/// With no apartment the base static lookup supplies the object; otherwise the apartment
		/// does. The explicit cast throws InvalidCastException if a different type comes back for
		/// _Entity.
		/// </summary>
		public static CDA_SECTION_REFTREAT_VIMIS GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null)
				return (CDA_SECTION_REFTREAT_VIMIS)(GetInstance(_Entity, isNew));
			else
				return (CDA_SECTION_REFTREAT_VIMIS)(apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Uses the same routing as the overload above but loads by primary key. A bool argument
		/// binds to the other overload, not to this object parameter.
		/// </summary>
		public static CDA_SECTION_REFTREAT_VIMIS GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (CDA_SECTION_REFTREAT_VIMIS)(GetInstance(_Entity, primaryKey));
			else
				return (CDA_SECTION_REFTREAT_VIMIS)(apartment.GetInstance(_Entity, primaryKey));
		}

		#region Validation
		/// <summary>
		/// The child entity's required attributes are added under the child-list step only when the
		/// context is a ValidationContext, so other contexts get just the base paths.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PriteTra.Expression.PathsCollection	res = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext) {
				res.GetCollection(sicCdaReftreatVimiss).Add(GetRequiredAttributes("AKUZ.CDA_REFTREAT_VIMIS",context));
			}
			return res;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection res = base.InternalValidate(context);
			// An empty child list records a required-field message against the child-list path and
			// skips child validation. With one or more children, each is validated into the same
			// res.
			if (CdaReftreatVimiss.Count == 0)
				res[this, sicCdaReftreatVimiss] = "Обязательное поле";
			else
				this.Validate(context, sicCdaReftreatVimiss, res);
	
			return res;
		}
		#endregion // Validation
		
		#endregion // Methods

		#region Path Step Constants
		/// <summary>
		/// Path steps used to address fields in required-attribute paths and error entries; their
		/// text equals the key constants above.
		/// </summary>
		public static readonly	StepString
			siaCdaSectionReftreatVimisID	= new StepString("CdaSectionReftreatVimisID"),
			sipCdaHospdissummaryIndiprofiles	= new StepString("CdaHospdissummaryIndiprofiles"),
			sicCdaReftreatVimiss	= new StepString("CdaReftreatVimiss");
		#endregion // Path Step Constants
	}
}
