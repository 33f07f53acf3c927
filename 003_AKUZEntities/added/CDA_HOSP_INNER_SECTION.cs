/*
 * Maps AKUZ.CDA_HOSP_INNER_SECTION, the base for inner sections such as CDA_HOSP_ANAM and
 * CDA_HOSP_LABODELI. It holds the Guid key and the back-reference to the owning
 * CDA_SECTION_HOSP_VIMIS that those subclasses inherit. Its protected constructors take the entity
 * name so that each subclass can pass its own, and each subclass overrides KernelGetObject so the
 * base builds objects of the right class.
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
	public class CDA_HOSP_INNER_SECTION : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaHospInnerSectionID = "CdaHospInnerSectionID";
		public const string pCdaSectionHospVimis = "CdaSectionHospVimis";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_HOSP_INNER_SECTION";
		public const string _Entity = "AKUZ.CDA_HOSP_INNER_SECTION";
		#endregion

		#region Constructors
		public CDA_HOSP_INNER_SECTION() : base(_Entity)
		{
		}

		/// <summary>
		/// Subclasses pass their own _Entity here; for example, CDA_HOSP_LABODELI() passes
		/// AKUZ.CDA_HOSP_LABODELI.
		/// </summary>
		protected CDA_HOSP_INNER_SECTION(string DataName) : base(DataName)
		{
		}

		protected CDA_HOSP_INNER_SECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_HOSP_INNER_SECTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// If a subclass lacked its own override, objects of its entity would be built by this
			// method as this class, and the subclass's GetInstance casts would then fail.
			return new CDA_HOSP_INNER_SECTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_HOSP_INNER_SECTION(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaHospInnerSectionID
		{
			get { return (GuidField)Fields[aCdaHospInnerSectionID]; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_HOSP_VIMIS.CdaHospInnerSections, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_HOSP_VIMIS CdaSectionHospVimis
		{
			get { return (CDA_SECTION_HOSP_VIMIS)Fields[pCdaSectionHospVimis].Value; }
			set { Fields[pCdaSectionHospVimis].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_HOSP_INNER_SECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Asks only for entity AKUZ.CDA_HOSP_INNER_SECTION, and subclass objects come from the
			// subclasses' own GetInstance methods.
			return apartment == null ? (CDA_HOSP_INNER_SECTION)BaseObject.GetInstance(_Entity, isNew) : (CDA_HOSP_INNER_SECTION)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_HOSP_INNER_SECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_HOSP_INNER_SECTION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_HOSP_INNER_SECTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaHospInnerSectionID = new StepString(aCdaHospInnerSectionID);
		/// <summary>
		/// Subclasses reach the owning section through this step as well, because they declare no
		/// step of their own for it.
		/// </summary>
		public static readonly StepString sipCdaSectionHospVimis = new StepString(pCdaSectionHospVimis);
		#endregion
	}
}
