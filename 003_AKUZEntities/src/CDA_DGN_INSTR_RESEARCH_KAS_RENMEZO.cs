/*
 * Defines a diagnosis entity that extends CDA_DGN_KAS_RENMEZO with one more reference field,
 * CdaInstrumentalResearchNorviNex, which links it to a CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO
 * record. Its constructors pass this subtype's entity name up to the base. The KernelGetObject
 * overrides build objects of this subtype. The static GetInstance pair looks objects up by that
 * name, either through the inherited static lookup or in a supplied apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Диагноз
	/// </summary>
	[Serializable]
	public partial class CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO : CDA_DGN_KAS_RENMEZO
	{

		#region Constants Members

		/// <summary>
		/// Field key used both to read and write the linked record through Fields and to build its
		/// StepString below. It has to match the field name the entity description uses.
		/// </summary>
		public const string pCdaInstrumentalResearchNorviNex = "CdaInstrumentalResearchNorviNex";

		/// <summary>
		/// Диагноз
		/// </summary>
		public new const string ObjectDescription = "Диагноз";

		/// <summary>
		/// Hides the base entity name, so GetInstance here asks for this subtype and not for
		/// CDA_DGN_KAS_RENMEZO.
		/// </summary>
		new public const string _Entity = "AKUZ.CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO";

		#endregion
		
		#region Construct Members

		/// <summary>
		/// Passes this subtype's own entity name to the protected DataName constructor of the base
		/// class, so the object is not registered under the parent's name.
		/// </summary>
		public CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO() : base("AKUZ.CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO")
		{
		}
		
		protected CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO(string DataName)
			: base(DataName)
		{
		}

		protected CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		/// <summary>
		/// Both overrides return a new object of this subclass rather than of CDA_DGN_KAS_RENMEZO,
		/// so objects built through these hooks keep the concrete type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO(DataName);
		}

		#region Properties

		/// <summary>
		/// Reads the field's Value and casts it. An unset link reads as null, while a stored object
		/// of another type would make the cast throw InvalidCastException.
		/// </summary>
		public CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO CdaInstrumentalResearchNorviNex { get { return (CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO)this.Fields[pCdaInstrumentalResearchNorviNex].Value; } set { this.Fields[pCdaInstrumentalResearchNorviNex].Value = value; } }

		#endregion

		static public readonly StepString sipCdaInstrumentalResearchNorviNex = new StepString(pCdaInstrumentalResearchNorviNex);
		
		#region GetInstance

		/// <summary>
		/// A call with no arguments picks this overload, so GetInstance() asks for a new object.
		/// When an apartment is supplied, the request goes to that apartment instead of the static
		/// base lookup.
		/// </summary>
		public static new CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO)GetInstance(_Entity, isNew);
			else
				return (CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		public static new CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO)GetInstance(_Entity, primaryKey);
			else
				return (CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
