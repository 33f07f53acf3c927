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
	/// Defines the entity for a group of laboratory indicators, built on AKUZDataObject. It holds a
	/// GUID key, a ResearchGroup string, a reference back to the CDA_LABORATORY_RESEARCH_MED_CERT
	/// that lists it, and a child list of indicators. Validation follows the parent's pattern one
	/// level down: at least one indicator is required, and existing indicators are passed to
	/// Validate. GetInstance and KernelGetObject supply typed instances.
	/// </summary>
	[Serializable()]
	public class CDA_LAB_INDICATOR_GROUP_MED_CERT : AKUZDataObject
	{
		#region Constructor
		/// <summary>
		/// The same names serve as Fields keys and, at the end, as StepString paths.
		/// </summary>
		public const string aCdaLabIndicatorGroupID = "CdaLabIndicatorGroupID";
		public const string aResearchGroup = "ResearchGroup";
		public const string pCdaLaboratoryResearchMedCert = "CdaLaboratoryResearchMedCert";
		public const string cCdaLabIndicatorMedCerts = "CdaLabIndicatorMedCerts";
		public const string ObjectDescription = "Группа показателей лабораторного исследования";
		public const string _Entity = "AKUZ.CDA_LAB_INDICATOR_GROUP_MED_CERT";

		public CDA_LAB_INDICATOR_GROUP_MED_CERT() : base("AKUZ.CDA_LAB_INDICATOR_GROUP_MED_CERT")
		{
		}
			
		protected CDA_LAB_INDICATOR_GROUP_MED_CERT(string DataName) : base(DataName) { }

		protected CDA_LAB_INDICATOR_GROUP_MED_CERT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_LAB_INDICATOR_GROUP_MED_CERT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LAB_INDICATOR_GROUP_MED_CERT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_LAB_INDICATOR_GROUP_MED_CERT(this.DataName);
		}

		public GuidField CdaLabIndicatorGroupID
		{
			get
			{
				return (GuidField)this.Fields[aCdaLabIndicatorGroupID];
			}
		}

		/// <summary>
		/// Returns the StringField object itself, not its string value.
		/// </summary>
		public StringField ResearchGroup
		{
			get
			{
				return (StringField)this.Fields[aResearchGroup];
			}
		}

		/// <summary>
		/// Links to the research entity whose CdaLabIndicatorGroupMedCerts list holds groups of
		/// this type; the getter casts the stored value.
		/// </summary>
		public CDA_LABORATORY_RESEARCH_MED_CERT CdaLaboratoryResearchMedCert
		{
			get
			{
				return (CDA_LABORATORY_RESEARCH_MED_CERT)this.Fields[pCdaLaboratoryResearchMedCert].Value;
			}
			set
			{
				this.Fields[pCdaLaboratoryResearchMedCert].Value = value;
			}
		}

		/// <summary>
		/// The field is the list itself, so it is cast directly with no .Value; its Count drives
		/// the empty check in InternalValidate.
		/// </summary>
		public ChildList CdaLabIndicatorMedCerts
		{
			get
			{
				return (ChildList)this.Fields[cCdaLabIndicatorMedCerts];
			}
		}
		 

		/// <summary>
		/// Without an apartment this goes through BaseObject, otherwise through the given
		/// apartment.
		/// </summary>
		public static new CDA_LAB_INDICATOR_GROUP_MED_CERT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_LAB_INDICATOR_GROUP_MED_CERT)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_LAB_INDICATOR_GROUP_MED_CERT)apartment.GetInstance(_Entity, isNew);
		}

		public static new CDA_LAB_INDICATOR_GROUP_MED_CERT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LAB_INDICATOR_GROUP_MED_CERT)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_LAB_INDICATOR_GROUP_MED_CERT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Constructor

		#region Validation
		/// <summary>
		/// Only a ValidationContext adds the required attributes registered for
		/// "AKUZ.CDA_LAB_INDICATOR_MED_CERT" under the indicator-list path; other contexts get the
		/// base paths unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsCollection = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				pathsCollection.GetCollection(sicCdaLabIndicatorMedCerts).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_LAB_INDICATOR_MED_CERT", context));
			}
	
			return pathsCollection;
		}

		/// <summary>
		/// An empty indicator list gives one "required field" error on the list path. A non-empty
		/// list, for example 3 indicators, gives no list error and passes the path to Validate,
		/// which adds into the same errors collection.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			if (this.CdaLabIndicatorMedCerts.Count == 0)
			{
				errors[this, sicCdaLabIndicatorMedCerts] = "Обязательное поле";
			}
			else
			{
				this.Validate(context, sicCdaLabIndicatorMedCerts, errors);
			}
		
			return errors;
		}
		#endregion Validation

		#region Steps
		/// <summary>
		/// Path forms of the names; sicCdaLabIndicatorMedCerts keys both the nested required paths
		/// and the empty-list error.
		/// </summary>
		public readonly static StepString siaCdaLabIndicatorGroupID = new StepString(aCdaLabIndicatorGroupID);
		public readonly static StepString siaResearchGroup = new StepString(aResearchGroup);
		public readonly static StepString sipCdaLaboratoryResearchMedCert = new StepString(pCdaLaboratoryResearchMedCert);
		public readonly static StepString sicCdaLabIndicatorMedCerts = new StepString(cCdaLabIndicatorMedCerts);
		#endregion Steps
	}
}
