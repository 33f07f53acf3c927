/*
 * Declares a serializable entity class that extends CDA_SECTION_DGN_PATH_AUTOPSY with one
 * reference attribute, CdaOnkoNeglectedProtocolV4. It hides the base entity name, description and
 * GetInstance methods with new, so construction and lookup through this type use
 * "AKUZ.CDA_ONKO_SECTION_DGN_NEW". The KernelGetObject overrides make objects built through those
 * hooks come out as this subclass rather than the base section.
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
	public class CDA_ONKO_SECTION_DGN_NEW : CDA_SECTION_DGN_PATH_AUTOPSY
	{
		#region Attributes names
		public const string pCdaOnkoNeglectedProtocolV4 = "CdaOnkoNeglectedProtocolV4";
		#endregion

		#region Object description
		/// <summary>
		/// Because new hides the base constants, code that reads _Entity through the base type name
		/// still gets the base value; only code compiled against this class sees this name.
		/// </summary>
		public new const string ObjectDescription = "CDA_ONKO_SECTION_DGN_NEW";
		public new const string _Entity = "AKUZ.CDA_ONKO_SECTION_DGN_NEW";
		#endregion

		#region Constructors
		public CDA_ONKO_SECTION_DGN_NEW() : base(_Entity)
		{
		}

		protected CDA_ONKO_SECTION_DGN_NEW(string DataName) : base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_DGN_NEW(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_DGN_NEW(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Lets the base create an instance from a description, apartment and key while keeping the
		/// concrete type as this subclass instead of the base section.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_DGN_NEW(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_DGN_NEW(DataName);
		}
		#endregion

		#region Fields
		public CDA_ONKO_NEGLECTED_PROTOCOL_V4 CdaOnkoNeglectedProtocolV4
		{
			// The stored value is cast directly, so a null value comes back as null and a value of
			// any other type throws InvalidCastException.
			get { return (CDA_ONKO_NEGLECTED_PROTOCOL_V4)Fields[pCdaOnkoNeglectedProtocolV4].Value; }
			set { Fields[pCdaOnkoNeglectedProtocolV4].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Hides the base GetInstance: a null apartment sends the request to the static
		/// BaseObject.GetInstance, any other apartment serves it itself. A call with no arguments
		/// resolves to this overload, since the key overload needs a primaryKey.
		/// </summary>
		public new static CDA_ONKO_SECTION_DGN_NEW GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DGN_NEW)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_SECTION_DGN_NEW)apartment.GetInstance(_Entity, isNew);
		}

		public new static CDA_ONKO_SECTION_DGN_NEW GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DGN_NEW)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_SECTION_DGN_NEW)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString sipCdaOnkoNeglectedProtocolV4 = new StepString(pCdaOnkoNeglectedProtocolV4);
		#endregion
	}
}
