/*
 * Declares the persistent object for entity AKUZ.CDA_SCOPORG_CONSULTATION: a Guid key plus two
 * references, one to a CDA_SECTION_SCOPORG and one to an LPU_MAIN. The properties read and write
 * the inherited Fields collection by the name constants. The static GetInstance overloads return
 * new or keyed instances cast to this class, taken either from a given Apartment or from
 * BaseObject.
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
	public class CDA_SCOPORG_CONSULTATION : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaScoporgConsultationID = "CdaScoporgConsultationID";
		public const string pCdaSectionScoporg = "CdaSectionScoporg";
		public const string pLpuMain = "LpuMain";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SCOPORG_CONSULTATION";
		/// <summary>
		/// The public constructor passes this to the base, and both GetInstance lookups use it as
		/// their key.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SCOPORG_CONSULTATION";
		#endregion

		#region Constructors
		public CDA_SCOPORG_CONSULTATION() : base(_Entity)
		{
		}

		/// <summary>
		/// The parameterless KernelGetObject uses this constructor to carry over the current
		/// DataName.
		/// </summary>
		protected CDA_SCOPORG_CONSULTATION(string DataName) : base(DataName)
		{
		}

		protected CDA_SCOPORG_CONSULTATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SCOPORG_CONSULTATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base build an object of this class from a description, an apartment and a
			// key value.
			return new CDA_SCOPORG_CONSULTATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SCOPORG_CONSULTATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaScoporgConsultationID
		{
			get { return (GuidField)Fields[aCdaScoporgConsultationID]; }
		}

		public CDA_SECTION_SCOPORG CdaSectionScoporg
		{
			// Returns null when no section is set; a value of any other type fails the cast.
			get { return (CDA_SECTION_SCOPORG)Fields[pCdaSectionScoporg].Value; }
			set { Fields[pCdaSectionScoporg].Value = value; }
		}

		public LPU_MAIN LpuMain
		{
			// The setter stores the object in the field's Value and the getter casts it back, so
			// the getter returns null when nothing has been set.
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SCOPORG_CONSULTATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the request goes to BaseObject, otherwise to that apartment. isNew
			// defaults to true, so GetInstance() takes this path.
			return apartment == null ? (CDA_SCOPORG_CONSULTATION)BaseObject.GetInstance(_Entity, isNew) : (CDA_SCOPORG_CONSULTATION)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SCOPORG_CONSULTATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Chosen for any argument that is not a bool, such as a key value. A bool boxed into
			// an object variable also lands here, because the overload is chosen by static type.
			return apartment == null ? (CDA_SCOPORG_CONSULTATION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SCOPORG_CONSULTATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each of these wraps the name constant with the same suffix.
		/// </summary>
		public static readonly StepString siaCdaScoporgConsultationID = new StepString(aCdaScoporgConsultationID);
		public static readonly StepString sipCdaSectionScoporg = new StepString(pCdaSectionScoporg);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		#endregion
	}
}
