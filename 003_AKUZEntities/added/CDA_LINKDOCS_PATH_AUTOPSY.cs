/*
 * Maps the stored entity AKUZ.CDA_LINKDOCS_PATH_AUTOPSY onto a typed object. Its properties look
 * up entries by name in the inherited Fields collection, so each constant, its property and its
 * StepString step must use the same string. Objects come from the static GetInstance overloads,
 * through a given Apartment or else through BaseObject. The KernelGetObject overrides return new
 * objects of this class.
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
	public class CDA_LINKDOCS_PATH_AUTOPSY : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Prefix a marks an attribute whose property returns the field object itself; prefix p
		/// marks a reference whose property reads and writes the field's Value.
		/// </summary>
		public const string aCdaLinkdocsPathAutopsyID = "CdaLinkdocsPathAutopsyID";
		public const string pCdaSectionLinkdocsPathAutopsy = "CdaSectionLinkdocsPathAutopsy";
		public const string pEhrRusSlm365 = "EhrRusSlm365";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_LINKDOCS_PATH_AUTOPSY";
		public const string _Entity = "AKUZ.CDA_LINKDOCS_PATH_AUTOPSY";
		#endregion

		#region Constructors
		public CDA_LINKDOCS_PATH_AUTOPSY() : base(_Entity)
		{
		}

		protected CDA_LINKDOCS_PATH_AUTOPSY(string DataName) : base(DataName)
		{
		}

		protected CDA_LINKDOCS_PATH_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_LINKDOCS_PATH_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LINKDOCS_PATH_AUTOPSY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_LINKDOCS_PATH_AUTOPSY(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaLinkdocsPathAutopsyID
		{
			get { return (GuidField)Fields[aCdaLinkdocsPathAutopsyID]; }
		}

		public CDA_SECTION_LINKDOCS_PATH_AUTOPSY CdaSectionLinkdocsPathAutopsy
		{
			// An unset link has a null Value and reads as null; a stored object of another type
			// makes the cast throw InvalidCastException.
			get { return (CDA_SECTION_LINKDOCS_PATH_AUTOPSY)Fields[pCdaSectionLinkdocsPathAutopsy].Value; }
			set { Fields[pCdaSectionLinkdocsPathAutopsy].Value = value; }
		}

		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
		{
			get { return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; }
			set { Fields[pEhrRusSlm365].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_LINKDOCS_PATH_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_LINKDOCS_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, isNew) : (CDA_LINKDOCS_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_LINKDOCS_PATH_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The overload follows the argument's static type: GetInstance(null) or a Guid key
			// binds here, but a key typed as bool binds to the isNew overload above.
			return apartment == null ? (CDA_LINKDOCS_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_LINKDOCS_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaLinkdocsPathAutopsyID = new StepString(aCdaLinkdocsPathAutopsyID);
		public static readonly StepString sipCdaSectionLinkdocsPathAutopsy = new StepString(pCdaSectionLinkdocsPathAutopsy);
		public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);
		#endregion
	}
}
