/*
 * Defines a minimal entity class with a Guid identifier and a single reference to
 * CDA_ONKO_NEGLECTED_PROTOCOL_V4. Both are stored in the inherited Fields collection under name
 * constants, each of which also seeds a static StepString. Instances are obtained through
 * GetInstance, from a given Apartment or otherwise from BaseObject.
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
	public class CDA_ONKO_SECTION_ANAM : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaOnkoSectionAnamID = "CdaOnkoSectionAnamID";
		public const string pCdaOnkoNeglectedProtocolV4 = "CdaOnkoNeglectedProtocolV4";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_ONKO_SECTION_ANAM";
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_ANAM";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor uses _Entity as the data name; the protected ones are called from
		/// KernelGetObject and during deserialization.
		/// </summary>
		public CDA_ONKO_SECTION_ANAM() : base(_Entity)
		{
		}

		protected CDA_ONKO_SECTION_ANAM(string DataName) : base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_ANAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_ANAM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_ANAM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_ANAM(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaOnkoSectionAnamID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionAnamID]; }
		}

		/// <summary>
		/// The getter casts Fields[pCdaOnkoNeglectedProtocolV4].Value, so a value of another type
		/// throws InvalidCastException and a null value returns null.
		/// </summary>
		public CDA_ONKO_NEGLECTED_PROTOCOL_V4 CdaOnkoNeglectedProtocolV4
		{
			get { return (CDA_ONKO_NEGLECTED_PROTOCOL_V4)Fields[pCdaOnkoNeglectedProtocolV4].Value; }
			set { Fields[pCdaOnkoNeglectedProtocolV4].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_ONKO_SECTION_ANAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Calling GetInstance() with no arguments means isNew true and no apartment, so it
			// becomes BaseObject.GetInstance("AKUZ.CDA_ONKO_SECTION_ANAM", true).
			return apartment == null ? (CDA_ONKO_SECTION_ANAM)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_SECTION_ANAM)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ONKO_SECTION_ANAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_ANAM)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_SECTION_ANAM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaOnkoSectionAnamID = new StepString(aCdaOnkoSectionAnamID);
		public static readonly StepString sipCdaOnkoNeglectedProtocolV4 = new StepString(pCdaOnkoNeglectedProtocolV4);
		#endregion
	}
}
