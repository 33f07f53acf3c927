/*
 * Defines the CONSILIUM_DGN_STAGING_SYSTEM data object, which has a Guid key and five reference
 * attributes. Two references point to types in this namespace, DGN_CLARIFICATION_ONKO and
 * CDA_DGN_CONCOM_PATH_AUTOPSY, and three point to types in EHR.Entities. Every reference property
 * uses the same pattern: look up the field by its p-prefixed name, cast its Value on read, and
 * assign Value on write. The constructors and KernelGetObject overrides hand creation to
 * AKUZDataObject while keeping this class as the result type. GetInstance returns new or keyed
 * objects from BaseObject or from a given Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CONSILIUM_DGN_STAGING_SYSTEM : AKUZDataObject
	{
		#region Attributes names
		public const string aConsiliumDgnStagingSystemID = "ConsiliumDgnStagingSystemID";
		public const string pDgnClarificationOnko = "DgnClarificationOnko";
		public const string pCdaDgnConcomPathAutopsy = "CdaDgnConcomPathAutopsy";
		public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
		public const string pEhrRusR5BNFBVEJD = "EhrRusR5BNFBVEJD";
		public const string pEhrRusLsbf6mftcs = "EhrRusLsbf6mftcs";
		#endregion

		#region Object description
		public const string ObjectDescription = "CONSILIUM_DGN_STAGING_SYSTEM";
		public const string _Entity = "AKUZ.CONSILIUM_DGN_STAGING_SYSTEM";
		#endregion

		#region Constructors
		public CONSILIUM_DGN_STAGING_SYSTEM() : base(_Entity)
		{
		}

		protected CONSILIUM_DGN_STAGING_SYSTEM(string DataName) : base(DataName)
		{
		}

		protected CONSILIUM_DGN_STAGING_SYSTEM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CONSILIUM_DGN_STAGING_SYSTEM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CONSILIUM_DGN_STAGING_SYSTEM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CONSILIUM_DGN_STAGING_SYSTEM(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the GuidField itself rather than a Guid value. The property has no setter.
		/// </summary>
		public GuidField ConsiliumDgnStagingSystemID
		{
			get { return (GuidField)Fields[aConsiliumDgnStagingSystemID]; }
		}

		public DGN_CLARIFICATION_ONKO DgnClarificationOnko
		{
			get { return (DGN_CLARIFICATION_ONKO)Fields[pDgnClarificationOnko].Value; }
			set { Fields[pDgnClarificationOnko].Value = value; }
		}

		public CDA_DGN_CONCOM_PATH_AUTOPSY CdaDgnConcomPathAutopsy
		{
			// The cast yields null for a null Value and throws InvalidCastException if the field
			// holds an object of another type.
			get { return (CDA_DGN_CONCOM_PATH_AUTOPSY)Fields[pCdaDgnConcomPathAutopsy].Value; }
			set { Fields[pCdaDgnConcomPathAutopsy].Value = value; }
		}

		public EHR.Entities.EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
		{
			get { return (EHR.Entities.EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value; }
			set { Fields[pEhrRusEhndeh99si].Value = value; }
		}

		public EHR.Entities.EHR_RUS_R5BNFBVEJD EhrRusR5BNFBVEJD
		{
			// The type is named with its EHR.Entities namespace because no using directive here
			// imports that namespace.
			get { return (EHR.Entities.EHR_RUS_R5BNFBVEJD)Fields[pEhrRusR5BNFBVEJD].Value; }
			set { Fields[pEhrRusR5BNFBVEJD].Value = value; }
		}

		public EHR.Entities.EHR_RUS_LSBF6MFTCS EhrRusLsbf6mftcs
		{
			get { return (EHR.Entities.EHR_RUS_LSBF6MFTCS)Fields[pEhrRusLsbf6mftcs].Value; }
			set { Fields[pEhrRusLsbf6mftcs].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CONSILIUM_DGN_STAGING_SYSTEM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, this becomes BaseObject.GetInstance(_Entity, isNew). A bool
			// literal key would also bind here, so keyed lookups need a non-bool argument.
			return apartment == null ? (CONSILIUM_DGN_STAGING_SYSTEM)BaseObject.GetInstance(_Entity, isNew) : (CONSILIUM_DGN_STAGING_SYSTEM)apartment.GetInstance(_Entity, isNew);
		}

		public static CONSILIUM_DGN_STAGING_SYSTEM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CONSILIUM_DGN_STAGING_SYSTEM)BaseObject.GetInstance(_Entity, primaryKey) : (CONSILIUM_DGN_STAGING_SYSTEM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step string repeats one attribute-name constant from the top of the class, so
		/// renaming an attribute means changing only its constant.
		/// </summary>
		public static readonly StepString siaConsiliumDgnStagingSystemID = new StepString(aConsiliumDgnStagingSystemID);
		public static readonly StepString sipDgnClarificationOnko = new StepString(pDgnClarificationOnko);
		public static readonly StepString sipCdaDgnConcomPathAutopsy = new StepString(pCdaDgnConcomPathAutopsy);
		public static readonly StepString sipEhrRusEhndeh99si = new StepString(pEhrRusEhndeh99si);
		public static readonly StepString sipEhrRusR5BNFBVEJD = new StepString(pEhrRusR5BNFBVEJD);
		public static readonly StepString sipEhrRusLsbf6mftcs = new StepString(pEhrRusLsbf6mftcs);
		#endregion
	}
}
