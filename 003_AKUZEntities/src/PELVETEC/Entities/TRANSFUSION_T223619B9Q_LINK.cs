/*
 * Defines a link record between a CDA_SECTION_TRANSFUSION and an EHR.Entities.EHR_RUS_T223619B9Q
 * object, carrying only its own Guid key besides the two references. Fields entries are looked up
 * by the name constants, and reference properties cast the entry's Value. KernelGetObject lets the
 * base build this subtype, and the static GetInstance methods pick the inherited factory or an
 * Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class TRANSFUSION_T223619B9Q_LINK : AKUZDataObject
	{
	#region Declarations
	public const string aTransfusionT223619B9QLinkID = "TransfusionT223619B9QLinkID";
	public const string pCdaSectionTransfusion = "CdaSectionTransfusion";
	/// <summary>
	/// The key text must equal the string in sipEhrRusT223619B9Q below.
	/// </summary>
	public const string pEhrRusT223619B9Q = "EhrRusT223619B9Q";
	
	public const string ObjectDescription = "Осложнение при гемотрансфузии";
	public const string _Entity = "AKUZ.TRANSFUSION_T223619B9Q_LINK";
	#endregion

	#region Constructors
		/// <summary>
		/// Passes _Entity, so a directly constructed link is bound to this entity name.
		/// </summary>
		public TRANSFUSION_T223619B9Q_LINK() : base(_Entity) { }
		protected TRANSFUSION_T223619B9Q_LINK(string DataName) : base(DataName) { }
		protected TRANSFUSION_T223619B9Q_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected TRANSFUSION_T223619B9Q_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// The base calls these to create objects of this class. GetInstance relies on them
		/// returning TRANSFUSION_T223619B9Q_LINK.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new TRANSFUSION_T223619B9Q_LINK(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new TRANSFUSION_T223619B9Q_LINK(DataName); }
	#endregion

	#region Fields
		/// <summary>
		/// Casts the entry under the ID key; a field of another type throws InvalidCastException.
		/// </summary>
		public GuidField TransfusionT223619B9QLinkID { get { return (GuidField)Fields[aTransfusionT223619B9QLinkID]; } }
	#endregion
	#region Parents
		/// <summary>
		/// Setters store the object in the entry's Value; getters cast it back, so null stays null
		/// and another type throws.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_TRANSFUSION CdaSectionTransfusion { get { return (AKUZ.Entities.CDA_SECTION_TRANSFUSION)Fields[pCdaSectionTransfusion].Value; } set { Fields[pCdaSectionTransfusion].Value = value; } }
		public EHR.Entities.EHR_RUS_T223619B9Q EhrRusT223619B9Q { get { return (EHR.Entities.EHR_RUS_T223619B9Q)Fields[pEhrRusT223619B9Q].Value; } set { Fields[pEhrRusT223619B9Q].Value = value; } }
	#endregion
	#region Methods
		/// <summary>
		/// A null apartment uses the inherited static factory; otherwise creation is delegated to
		/// the given Apartment with the same isNew.
		/// </summary>
		public static AKUZ.Entities.TRANSFUSION_T223619B9Q_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{ if (apartment == null) return (AKUZ.Entities.TRANSFUSION_T223619B9Q_LINK)GetInstance(_Entity, isNew);
		 	return (AKUZ.Entities.TRANSFUSION_T223619B9Q_LINK)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Same routing by primaryKey; the cast throws if the resolved object is of another type.
		/// </summary>
		public static AKUZ.Entities.TRANSFUSION_T223619B9Q_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{ if (apartment == null) return (AKUZ.Entities.TRANSFUSION_T223619B9Q_LINK)GetInstance(_Entity, primaryKey);
		  return (AKUZ.Entities.TRANSFUSION_T223619B9Q_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

		
	#endregion
		#region Step-objects
		/// <summary>
		/// StepString copies of the three key names, kept equal to the constants above.
		/// </summary>
		public static readonly StepString siaTransfusionT223619B9QLinkID = new StepString("TransfusionT223619B9QLinkID");
		public static readonly StepString sipCdaSectionTransfusion = new StepString("CdaSectionTransfusion");
		public static readonly StepString sipEhrRusT223619B9Q = new StepString("EhrRusT223619B9Q");
		#endregion
	}
}
