/*
 * Defines an entity linking a CDA_SECTION_DOCINFO_INDICATIONS object to an EHR_RUS_FD6J8D0BTJ
 * object, with a Guid key field of its own. Both references are stored as Values in the inherited
 * Fields collection under the name constants. The static GetInstance overloads create or load
 * instances through an Apartment or through BaseObject.
 */
#pragma warning disable 1591            // Disable warning CS1591 (indexing fields) in order to avoid redundant documentation now.
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
	#region CDA_SECTION_CHILD_DGN

	[Serializable]
	public class CDA_SECTION_CHILD_DGN : AKUZDataObject
	{
		/// <summary>
		/// Keys looked up verbatim in Fields: the a-prefixed one names a typed field, and the two
		/// p-prefixed ones name fields holding entity references.
		/// </summary>
		public const string aCdaSectionChildDgnID                                   = "CdaSectionChildDgnID"                                         ;
		public const string pCdaSectionDocinfoIndications                           = "CdaSectionDocinfoIndications"                                 ;
		public const string pEhrRusFd6j8d0btj                                       = "EhrRusFd6j8d0btj"                                             ;

		public const string ObjectDescription = "Диагноз";
		public const string _Entity = "AKUZ.CDA_SECTION_CHILD_DGN";

		public CDA_SECTION_CHILD_DGN() : 
				base("AKUZ.CDA_SECTION_CHILD_DGN")
		{
		}

		protected CDA_SECTION_CHILD_DGN(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>
		/// Constructor behind the three-argument KernelGetObject; it only forwards the description,
		/// apartment and key to the base.
		/// </summary>
		protected CDA_SECTION_CHILD_DGN(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Runtime deserialization of this Serializable type looks for this constructor signature,
		/// which here just chains to the base.
		/// </summary>
		protected CDA_SECTION_CHILD_DGN(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_SECTION_CHILD_DGN(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_CHILD_DGN(this.DataName);
		}

        public GuidField    CdaSectionChildDgnID                         { get { return (GuidField)(Fields[aCdaSectionChildDgnID])                              ; } }
        public CDA_SECTION_DOCINFO_INDICATIONS    CdaSectionDocinfoIndications { get { return (CDA_SECTION_DOCINFO_INDICATIONS) (Fields[pCdaSectionDocinfoIndications].Value); } set { Fields[pCdaSectionDocinfoIndications].Value = value; } }
        /// <summary>
        /// The getter casts to EHR.Entities.EHR_RUS_FD6J8D0BTJ, giving null when the Value is unset
        /// and throwing InvalidCastException for another type. The setter assigns Value directly.
        /// </summary>
        public EHR_RUS_FD6J8D0BTJ    EhrRusFd6j8d0btj                 { get { return (EHR.Entities.EHR_RUS_FD6J8D0BTJ) (Fields[pEhrRusFd6j8d0btj].Value)                    ; } set { Fields[pEhrRusFd6j8d0btj].Value = value; } }

        #region Extended

        
		/// <summary>
		/// isNew defaults to true, so GetInstance() with no arguments asks BaseObject for a new
		/// instance.
		/// </summary>
		public static new CDA_SECTION_CHILD_DGN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{ 
			if (apartment == null)
				return (CDA_SECTION_CHILD_DGN) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_CHILD_DGN._Entity, isNew));

			return (CDA_SECTION_CHILD_DGN) (apartment.GetInstance(CDA_SECTION_CHILD_DGN._Entity, isNew));
		}

		public static new CDA_SECTION_CHILD_DGN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{ 
			if (apartment == null)
				return (CDA_SECTION_CHILD_DGN) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_CHILD_DGN._Entity, primaryKey));

			return (CDA_SECTION_CHILD_DGN) (apartment.GetInstance(CDA_SECTION_CHILD_DGN._Entity, primaryKey));
		}

		#endregion Extended

		/// <summary>
		/// Path strings equal to the three name constants above.
		/// </summary>
		public new static readonly StepString siaCdaSectionChildDgnID                                   = new StepString("CdaSectionChildDgnID");
		public new static readonly StepString sipCdaSectionDocinfoIndications                           = new StepString("CdaSectionDocinfoIndications");
		public new static readonly StepString sipEhrRusFd6j8d0btj                                       = new StepString("EhrRusFd6j8d0btj");
	}

	#endregion CDA_SECTION_CHILD_DGN
}
