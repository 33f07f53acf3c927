/*
 * Defines a small serializable data object, keyed by a GuidField, whose only other attribute is a
 * reference to a CDA_SECTION_RESINFO_DOCVISIT. It follows the shared entity pattern: name
 * constants key the inherited Fields collection, KernelGetObject lets the base build this concrete
 * type, and GetInstance fetches from BaseObject or a given Apartment.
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
	public class CDA_RESINFO_REGIME_DOCVISIT : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaResinfoRegimeDocvisitID = "CdaResinfoRegimeDocvisitID";
		public const string pCdaSectionResinfoDocvisit = "CdaSectionResinfoDocvisit";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_RESINFO_REGIME_DOCVISIT";
		public const string _Entity = "AKUZ.CDA_RESINFO_REGIME_DOCVISIT";
		#endregion

		#region Constructors
		/// <summary>
		/// Passes _Entity, so a directly constructed object is described under
		/// AKUZ.CDA_RESINFO_REGIME_DOCVISIT.
		/// </summary>
		public CDA_RESINFO_REGIME_DOCVISIT() : base(_Entity)
		{
		}

		protected CDA_RESINFO_REGIME_DOCVISIT(string DataName) : base(DataName)
		{
		}

		protected CDA_RESINFO_REGIME_DOCVISIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Restores the object from serialized state entirely through the base constructor.
		/// </summary>
		protected CDA_RESINFO_REGIME_DOCVISIT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_RESINFO_REGIME_DOCVISIT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESINFO_REGIME_DOCVISIT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaResinfoRegimeDocvisitID
		{
			get { return (GuidField)Fields[aCdaResinfoRegimeDocvisitID]; }
		}

		public CDA_SECTION_RESINFO_DOCVISIT CdaSectionResinfoDocvisit
		{
			// Reads the field's Value with a direct cast; the setter stores whatever value it is
			// given in that Value.
			get { return (CDA_SECTION_RESINFO_DOCVISIT)Fields[pCdaSectionResinfoDocvisit].Value; }
			set { Fields[pCdaSectionResinfoDocvisit].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_RESINFO_REGIME_DOCVISIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_RESINFO_REGIME_DOCVISIT)BaseObject.GetInstance(_Entity, isNew) : (CDA_RESINFO_REGIME_DOCVISIT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key. A bool passed here binds to the isNew overload instead, so a bool
		/// key needs an object cast.
		/// </summary>
		public static CDA_RESINFO_REGIME_DOCVISIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_RESINFO_REGIME_DOCVISIT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_RESINFO_REGIME_DOCVISIT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per attribute name, built from the same constants the accessors use.
		/// </summary>
		public static readonly StepString siaCdaResinfoRegimeDocvisitID = new StepString(aCdaResinfoRegimeDocvisitID);
		public static readonly StepString sipCdaSectionResinfoDocvisit = new StepString(pCdaSectionResinfoDocvisit);
		#endregion
	}
}
