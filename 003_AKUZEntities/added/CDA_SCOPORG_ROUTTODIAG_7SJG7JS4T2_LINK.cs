/*
 * Declares a link object of entity AKUZ.CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK, which holds its
 * own Guid key and two references. It imports EHR.Entities, so the EHR type is written without the
 * namespace prefix. Both references store and cast the inherited field Value by their name
 * constants. GetInstance creates or fetches instances through an Apartment, or through BaseObject
 * when none is given.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// The link of the referral target section (CDA_SECTION_SCOPORG_ROUTTODIAG, list
	/// CdaScoporgRouttodiag7sjg7js4t2Links) to an entry of the reference book EHR_RUS_7SJG7JS4T2, as
	/// CDA_SCOPORG_ROUTTODIAG_TTN3RJ4BCG_LINK links the book EHR_RUS_TTN3RJ4BCG.
	/// </summary>
	[Serializable]
	public class CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The accessors find each field by this exact text, so each constant has to match the
		/// stored attribute name.
		/// </summary>
		public const string aCdaScoporgRouttodiag7sjg7js4t2LinkID = "CdaScoporgRouttodiag7sjg7js4t2LinkID";
		public const string pCdaSectionScoporgRouttodiag = "CdaSectionScoporgRouttodiag";
		public const string pEhrRus7sjg7js4t2 = "EhrRus7sjg7js4t2";
		#endregion

		#region Object description
		public const string ObjectDescription = "Связка секции Цель направления и медицинская организация, куда направлен и справочника EHR_RUS_7SJG7JS4T2";
		public const string _Entity = "AKUZ.CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK";
		#endregion

		#region Constructors
		public CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject to keep this instance's DataName.
		/// </summary>
		protected CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK(string DataName) : base(DataName)
		{
		}

		protected CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Lets the base produce link objects of this class from a description, an apartment and a
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaScoporgRouttodiag7sjg7js4t2LinkID
		{
			get { return (GuidField)Fields[aCdaScoporgRouttodiag7sjg7js4t2LinkID]; }
		}

		public CDA_SECTION_SCOPORG_ROUTTODIAG CdaSectionScoporgRouttodiag
		{
			// Returns null when no section is linked; a value of another type throws on the cast.
			get { return (CDA_SECTION_SCOPORG_ROUTTODIAG)Fields[pCdaSectionScoporgRouttodiag].Value; }
			set { Fields[pCdaSectionScoporgRouttodiag].Value = value; }
		}

		public EHR_RUS_7SJG7JS4T2 EhrRus7sjg7js4t2
		{
			// Written as EHR_RUS_7SJG7JS4T2 without a namespace prefix because of the EHR.Entities
			// using; the setter writes Value and the getter casts it back.
			get { return (EHR_RUS_7SJG7JS4T2)Fields[pEhrRus7sjg7js4t2].Value; }
			set { Fields[pEhrRus7sjg7js4t2].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the lookup goes to BaseObject, otherwise to the apartment; both
			// are keyed by _Entity, and GetInstance() means isNew true.
			return apartment == null ? (CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK)BaseObject.GetInstance(_Entity, isNew) : (CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Chosen for any argument that is not a bool, for example a Guid key.
			return apartment == null ? (CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SCOPORG_ROUTTODIAG_7SJG7JS4T2_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One step string per name constant, each built once when the type is first used.
		/// </summary>
		public static readonly StepString siaCdaScoporgRouttodiag7sjg7js4t2LinkID = new StepString(aCdaScoporgRouttodiag7sjg7js4t2LinkID);
		public static readonly StepString sipCdaSectionScoporgRouttodiag = new StepString(pCdaSectionScoporgRouttodiag);
		public static readonly StepString sipEhrRus7sjg7js4t2 = new StepString(pEhrRus7sjg7js4t2);
		#endregion
	}
}
