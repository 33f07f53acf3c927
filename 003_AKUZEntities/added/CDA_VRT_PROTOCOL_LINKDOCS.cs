/*
 * Wraps one record of AKUZ.CDA_VRT_PROTOCOL_LINKDOCS: an identifier, a Number string and a
 * reference to CDA_SECTION_VRT_PROTOCOL_LINKDOCS. All three are kept in the base Fields collection
 * under the name constants declared first. The scalar properties hand out the field objects
 * themselves, while the reference property reads and writes the field's Value. Instances come from
 * the GetInstance overloads, which prefer a supplied Apartment over BaseObject, and the
 * KernelGetObject overrides build new objects of this class.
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
	public class CDA_VRT_PROTOCOL_LINKDOCS : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaVrtProtocolLinkdocsID = "CdaVrtProtocolLinkdocsID";
		public const string pCdaSectionVrtProtocolLinkdocs = "CdaSectionVrtProtocolLinkdocs";
		/// <summary>
		/// Name under which Number is stored. Both the Number property and siaNumber depend on it,
		/// so the three must change together.
		/// </summary>
		public const string aNumber = "Number";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_VRT_PROTOCOL_LINKDOCS";
		public const string _Entity = "AKUZ.CDA_VRT_PROTOCOL_LINKDOCS";
		#endregion

		#region Constructors
		public CDA_VRT_PROTOCOL_LINKDOCS() : base(_Entity)
		{
		}

		protected CDA_VRT_PROTOCOL_LINKDOCS(string DataName) : base(DataName)
		{
		}

		protected CDA_VRT_PROTOCOL_LINKDOCS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_PROTOCOL_LINKDOCS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_PROTOCOL_LINKDOCS(od, apartment, pkValue);
		}

		/// <summary>
		/// Carries this object's DataName over to the new instance instead of resetting it to
		/// _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_PROTOCOL_LINKDOCS(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaVrtProtocolLinkdocsID
		{
			get { return (GuidField)Fields[aCdaVrtProtocolLinkdocsID]; }
		}

		public CDA_SECTION_VRT_PROTOCOL_LINKDOCS CdaSectionVrtProtocolLinkdocs
		{
			get { return (CDA_SECTION_VRT_PROTOCOL_LINKDOCS)Fields[pCdaSectionVrtProtocolLinkdocs].Value; }
			set { Fields[pCdaSectionVrtProtocolLinkdocs].Value = value; }
		}

		/// <summary>
		/// Returns the StringField, not a string, so callers read and assign the text through the
		/// field.
		/// </summary>
		public StringField Number
		{
			get { return (StringField)Fields[aNumber]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true, so a call with no arguments passes _Entity and true to
		/// BaseObject.GetInstance.
		/// </summary>
		public static CDA_VRT_PROTOCOL_LINKDOCS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_PROTOCOL_LINKDOCS)BaseObject.GetInstance(_Entity, isNew) : (CDA_VRT_PROTOCOL_LINKDOCS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_VRT_PROTOCOL_LINKDOCS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_PROTOCOL_LINKDOCS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VRT_PROTOCOL_LINKDOCS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaVrtProtocolLinkdocsID = new StepString(aCdaVrtProtocolLinkdocsID);
		public static readonly StepString sipCdaSectionVrtProtocolLinkdocs = new StepString(pCdaSectionVrtProtocolLinkdocs);
		public static readonly StepString siaNumber = new StepString(aNumber);
		#endregion
	}
}
