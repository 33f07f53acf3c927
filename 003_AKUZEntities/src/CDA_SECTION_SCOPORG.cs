/*
 * Holds a section record in the base Fields collection: an identifier, a parent reference to a
 * consultation-protocol type and a list of consultation child records. Instances come from the
 * static GetInstance overloads, either from the base static lookup or from a given Apartment.
 * Validation runs the base checks, then requires at least one child and validates every child
 * along the child-list path step.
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
	public class CDA_SECTION_SCOPORG : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Keys into Fields; their text must equal the matching StepString below. Prefixes a, p and
		/// c mark the identifier, the parent reference and the child list.
		/// </summary>
		public const string aCdaSectionScoporgID = "CdaSectionScoporgID";
		public const string pVimisCdaConsultationProtocol = "VimisCdaConsultationProtocol";
		public const string cCdaScoporgConsultations = "CdaScoporgConsultations";
		public const string ObjectDescription = "Цель направления и МО, куда направлен ";
		public const string _Entity = "AKUZ.CDA_SECTION_SCOPORG";
		#endregion // Constants

		public CDA_SECTION_SCOPORG() : base("AKUZ.CDA_SECTION_SCOPORG") { }
		
		protected CDA_SECTION_SCOPORG(string DataName) : base(DataName) { }
		protected CDA_SECTION_SCOPORG(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue){}
		
		protected CDA_SECTION_SCOPORG(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_SECTION_SCOPORG(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_SCOPORG(this.DataName);
		}

		#region Properties
		
		public GuidField CdaSectionScoporgID {
			get{return ((GuidField)(this.Fields[aCdaSectionScoporgID]));}
		}
		
		/// <summary>
		/// Parent reference read and written through the field's Value; the getter cast throws if
		/// the field holds another type.
		/// </summary>
		public VIMIS_CDA_CONSULTATION_PROTOCOL VimisCdaConsultationProtocol {
			get { return ((VIMIS_CDA_CONSULTATION_PROTOCOL)(this.Fields[pVimisCdaConsultationProtocol].Value)); }
			set { this.Fields[pVimisCdaConsultationProtocol].Value = value; }
		}
		
		/// <summary>
		/// Child list that must hold at least one record to pass InternalValidate.
		/// </summary>
		public ChildList CdaScoporgConsultations {
			get{return ((ChildList)(this.Fields[cCdaScoporgConsultations]));}
		}
		#endregion // Properties

		#region Methods

		/// <summary>
		/// Without an apartment the base static lookup supplies the object; otherwise the apartment
		/// does.
		/// </summary>
		public static CDA_SECTION_SCOPORG GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null)
				return (CDA_SECTION_SCOPORG)(GetInstance(_Entity, isNew));
			else
				return (CDA_SECTION_SCOPORG)(apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Loads by primary key using the same routing; a bool argument selects the other overload.
		/// </summary>
		public static CDA_SECTION_SCOPORG GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (CDA_SECTION_SCOPORG)(GetInstance(_Entity, primaryKey));
			else
				return (CDA_SECTION_SCOPORG)(apartment.GetInstance(_Entity, primaryKey));
		}

		#region Validation
		/// <summary>
		/// Adds the child entity's required attributes under the child-list step, but only for
		/// validation contexts.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PriteTra.Expression.PathsCollection	res = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext) {
				res.GetCollection(sicCdaScoporgConsultations).Add(GetRequiredAttributes("AKUZ.CDA_SCOPORG_CONSULTATION",context));
			}
			return res;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection res = base.InternalValidate(context);
			// An empty list records a required-field message and visits no child. Otherwise each
			// consultation child is validated into res.
			if (CdaScoporgConsultations.Count == 0)
				res[this, sicCdaScoporgConsultations] = "Обязательное поле";
			else
				this.Validate(context, sicCdaScoporgConsultations, res);
	
			return res;
		}
		#endregion // Validation
		
		#endregion // Methods

		#region Path Step Constants
		/// <summary>
		/// Path steps with the same text as the key constants above, used in validation paths and
		/// errors.
		/// </summary>
		public static readonly	StepString
			siaCdaSectionScoporgID	= new StepString("CdaSectionScoporgID"),
			sipVimisCdaConsultationProtocol	= new StepString("VimisCdaConsultationProtocol"),
			sicCdaScoporgConsultations	= new StepString("CdaScoporgConsultations");
		#endregion // Path Step Constants
	}
}
