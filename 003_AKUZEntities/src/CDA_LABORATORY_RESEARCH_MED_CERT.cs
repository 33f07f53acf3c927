//auto-generated code
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Processes;
using PHARM.Entities;
using Fields = PriteTra.Common.Fields;
using STOR.Entities;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Common;
using VMP.Entities;
using VCLib.SDProcessing;
using ICSharpCode.SharpZipLib.Zip;
using OBSC.Entities;

namespace AKUZ.Entities

{
	/// <summary>
	/// Defines the laboratory-research entity, built on AKUZDataObject. It holds a GUID key, two
	/// string link fields, a reference to CDA_SECTION_RESLAB_MED_CERT and a child list of indicator
	/// groups. Validation requires at least one group and, when groups exist, hands the list to
	/// Validate. This forms the top of a chain: research, then its CDA_LAB_INDICATOR_GROUP_MED_CERT
	/// children, then their indicators. GetInstance and KernelGetObject create and rebuild typed
	/// instances.
	/// </summary>
	[Serializable()]
	public class CDA_LABORATORY_RESEARCH_MED_CERT : AKUZDataObject
	{
		#region Constructor
		/// <summary>
		/// The same names serve as Fields keys and, at the end, as StepString paths;
		/// cCdaLabIndicatorGroupMedCerts names the child list that validation checks.
		/// </summary>
		public const string aCdaLaboratoryResearchMedCertID = "CdaLaboratoryResearchMedCertID";
		public const string aRefDocLink = "RefDocLink";
		public const string aRefDocLinkExtension = "RefDocLinkExtension";
		public const string pCdaSectionReslabMedCert = "CdaSectionReslabMedCert";
		public const string cCdaLabIndicatorGroupMedCerts = "CdaLabIndicatorGroupMedCerts";
		public const string ObjectDescription = "Лабораторное исследование";
		public const string _Entity = "AKUZ.CDA_LABORATORY_RESEARCH_MED_CERT";

		public CDA_LABORATORY_RESEARCH_MED_CERT() : base("AKUZ.CDA_LABORATORY_RESEARCH_MED_CERT")
		{
		}
			
		protected CDA_LABORATORY_RESEARCH_MED_CERT(string DataName) : base(DataName) { }

		protected CDA_LABORATORY_RESEARCH_MED_CERT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_LABORATORY_RESEARCH_MED_CERT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LABORATORY_RESEARCH_MED_CERT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_LABORATORY_RESEARCH_MED_CERT(this.DataName);
		}

		public GuidField CdaLaboratoryResearchMedCertID
		{
			get
			{
				return (GuidField)this.Fields[aCdaLaboratoryResearchMedCertID];
			}
		}

		/// <summary>
		/// This property and RefDocLinkExtension return the StringField objects themselves, so
		/// callers read or write the value through the field.
		/// </summary>
		public StringField RefDocLink
		{
			get
			{
				return (StringField)this.Fields[aRefDocLink];
			}
		}

		public StringField RefDocLinkExtension
		{
			get
			{
				return (StringField)this.Fields[aRefDocLinkExtension];
			}
		}

		public CDA_SECTION_RESLAB_MED_CERT CdaSectionReslabMedCert
		{
			get
			{
				return (CDA_SECTION_RESLAB_MED_CERT)this.Fields[pCdaSectionReslabMedCert].Value;
			}
			set
			{
				this.Fields[pCdaSectionReslabMedCert].Value = value;
			}
		}

		/// <summary>
		/// The field itself is the list, so it is cast directly with no .Value; InternalValidate
		/// reads its Count.
		/// </summary>
		public ChildList CdaLabIndicatorGroupMedCerts
		{
			get
			{
				return (ChildList)this.Fields[cCdaLabIndicatorGroupMedCerts];
			}
		}
		 

		/// <summary>
		/// Without an apartment this goes through BaseObject, otherwise through the given
		/// apartment.
		/// </summary>
		public static new CDA_LABORATORY_RESEARCH_MED_CERT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_LABORATORY_RESEARCH_MED_CERT)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_LABORATORY_RESEARCH_MED_CERT)apartment.GetInstance(_Entity, isNew);
		}

		public static new CDA_LABORATORY_RESEARCH_MED_CERT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LABORATORY_RESEARCH_MED_CERT)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_LABORATORY_RESEARCH_MED_CERT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Constructor

		#region Validation
		/// <summary>
		/// During validation, the required attributes registered under the group entity name are
		/// added under the child-list path, so the rules for each group apply beneath this object.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsCollection = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				pathsCollection.GetCollection(sicCdaLabIndicatorGroupMedCerts).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_LAB_INDICATOR_GROUP_MED_CERT", context));
			}
	
			return pathsCollection;
		}

		/// <summary>
		/// With 0 groups the result is a single "required field" error on the list path, and no
		/// groups are visited. With 2 groups there is no list error, and Validate adds any group
		/// errors to the same collection.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			if (this.CdaLabIndicatorGroupMedCerts.Count == 0)
			{
				errors[this, sicCdaLabIndicatorGroupMedCerts] = "Обязательное поле";
			}
			else
			{
				this.Validate(context, sicCdaLabIndicatorGroupMedCerts, errors);
			}
		
			return errors;
		}
		#endregion Validation

		#region Steps
		/// <summary>
		/// Path forms of the field names; sicCdaLabIndicatorGroupMedCerts keys both the nested
		/// required paths and the list error.
		/// </summary>
		public readonly static StepString siaCdaLaboratoryResearchMedCertID = new StepString(aCdaLaboratoryResearchMedCertID);
		public readonly static StepString siaRefDocLink = new StepString(aRefDocLink);
		public readonly static StepString siaRefDocLinkExtension = new StepString(aRefDocLinkExtension);
		public readonly static StepString sipCdaSectionReslabMedCert = new StepString(pCdaSectionReslabMedCert);
		public readonly static StepString sicCdaLabIndicatorGroupMedCerts = new StepString(cCdaLabIndicatorGroupMedCerts);
		#endregion Steps
	}
}
