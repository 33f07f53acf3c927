/*
 * Entity wrapper for AKUZ.CDA_SECTION_DOCINFO_DSIPANDPMO, exposing a Guid key and one reference to
 * a CDA_DSIPANDPMO_EPICRIS. Fields are fetched from the inherited Fields collection under the name
 * constants, which the StepString statics wrap as well. GetInstance routes creation or lookup to
 * the base store or to an Apartment, and the KernelGetObject overrides make the base produce this
 * concrete class.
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
	public class CDA_SECTION_DOCINFO_DSIPANDPMO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionDocinfoDsipandpmoID = "CdaSectionDocinfoDsipandpmoID";
		public const string pCdaDsipandpmoEpicris = "CdaDsipandpmoEpicris";
		#endregion

		#region Object description
		/// <summary>
		/// ObjectDescription here holds just the class name rather than a prose description.
		/// </summary>
		public const string ObjectDescription = "CDA_SECTION_DOCINFO_DSIPANDPMO";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_DSIPANDPMO";
		#endregion

		#region Constructors
		public CDA_SECTION_DOCINFO_DSIPANDPMO() : base(_Entity)
		{
		}

		/// <summary>
		/// Protected, so only subclasses pass their own entity name, while the public constructor
		/// always uses _Entity.
		/// </summary>
		protected CDA_SECTION_DOCINFO_DSIPANDPMO(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCINFO_DSIPANDPMO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DOCINFO_DSIPANDPMO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_DSIPANDPMO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_DSIPANDPMO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocinfoDsipandpmoID
		{
			// Returns the field object itself, not its Guid, so callers read or set the value
			// through the GuidField.
			get { return (GuidField)Fields[aCdaSectionDocinfoDsipandpmoID]; }
		}

		public CDA_DSIPANDPMO_EPICRIS CdaDsipandpmoEpicris
		{
			get { return (CDA_DSIPANDPMO_EPICRIS)Fields[pCdaDsipandpmoEpicris].Value; }
			set { Fields[pCdaDsipandpmoEpicris].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_DOCINFO_DSIPANDPMO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The apartment argument alone decides the source: null uses the static BaseObject
			// store, and anything else uses that Apartment's GetInstance with the same arguments.
			return apartment == null ? (CDA_SECTION_DOCINFO_DSIPANDPMO)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCINFO_DSIPANDPMO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DOCINFO_DSIPANDPMO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_DSIPANDPMO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCINFO_DSIPANDPMO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocinfoDsipandpmoID = new StepString(aCdaSectionDocinfoDsipandpmoID);
		public static readonly StepString sipCdaDsipandpmoEpicris = new StepString(pCdaDsipandpmoEpicris);
		#endregion
	}
}
