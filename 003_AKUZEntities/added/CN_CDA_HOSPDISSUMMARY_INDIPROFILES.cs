/*
 * Declares CN_CDA_HOSPDISSUMMARY_INDIPROFILES, a CARD_NOTE subtype with one added link,
 * CdaDocument, to a CDA_HOSPDISSUMMARY_INDIPROFILES object. The link is stored in the inherited
 * Fields collection under the lCdaDocument key, so the typed property only casts on read and
 * assigns on write. The static GetInstance overloads obtain instances by the _Entity name, and the
 * KernelGetObject overrides construct new objects of this exact type.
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
	public class CN_CDA_HOSPDISSUMMARY_INDIPROFILES : CARD_NOTE
	{
		#region Attributes names
		public const string lCdaDocument = "CdaDocument";
		#endregion

		#region Object description
		public new const string ObjectDescription = "CN_CDA_HOSPDISSUMMARY_INDIPROFILES";
		/// <summary>
		/// Hides the base entity name, so the public constructor and both GetInstance overloads
		/// here use this entity rather than the plain CARD_NOTE one.
		/// </summary>
		public new const string _Entity = "AKUZ.CN_CDA_HOSPDISSUMMARY_INDIPROFILES";
		#endregion

		#region Constructors
		public CN_CDA_HOSPDISSUMMARY_INDIPROFILES() : base(_Entity)
		{
		}

		protected CN_CDA_HOSPDISSUMMARY_INDIPROFILES(string DataName) : base(DataName)
		{
		}

		protected CN_CDA_HOSPDISSUMMARY_INDIPROFILES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CN_CDA_HOSPDISSUMMARY_INDIPROFILES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_CDA_HOSPDISSUMMARY_INDIPROFILES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName, so the new object is built under the same data name
			// rather than _Entity.
			return new CN_CDA_HOSPDISSUMMARY_INDIPROFILES(DataName);
		}
		#endregion

		#region Fields
		/// <summary>The CDA document of the note (the back-link of CDA_HOSPDISSUMMARY_INDIPROFILES.CardNote).</summary>
		public new CDA_HOSPDISSUMMARY_INDIPROFILES CdaDocument
		{
			// A null value casts to null, while a stored object of another type throws
			// InvalidCastException.
			get { return (CDA_HOSPDISSUMMARY_INDIPROFILES)Fields[lCdaDocument].Value; }
			set { Fields[lCdaDocument].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public new static CN_CDA_HOSPDISSUMMARY_INDIPROFILES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CN_CDA_HOSPDISSUMMARY_INDIPROFILES)BaseObject.GetInstance(_Entity, isNew) : (CN_CDA_HOSPDISSUMMARY_INDIPROFILES)apartment.GetInstance(_Entity, isNew);
		}

		public new static CN_CDA_HOSPDISSUMMARY_INDIPROFILES GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The primaryKey goes unchanged to BaseObject.GetInstance when apartment is null,
			// otherwise to that apartment, and the result is cast to this type.
			return apartment == null ? (CN_CDA_HOSPDISSUMMARY_INDIPROFILES)BaseObject.GetInstance(_Entity, primaryKey) : (CN_CDA_HOSPDISSUMMARY_INDIPROFILES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public new static readonly StepString silCdaDocument = new StepString(lCdaDocument);
		#endregion
	}
}
