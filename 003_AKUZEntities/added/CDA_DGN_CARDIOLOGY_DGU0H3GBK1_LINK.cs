/*
 * Declares CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK, an entity whose only attributes besides its
 * identifier are two references: one to a CDA_DGN_CARDIOLOGY object and one to an
 * EHR_RUS_DGU0H3GBK1 object. Each instance therefore pairs one of each. Name constants, properties
 * backed by Fields and StepStrings follow the same layout as the other entity classes. GetInstance
 * routes through the given Apartment or BaseObject by _Entity, and the KernelGetObject overrides
 * let base code create this concrete type.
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
	/// <summary>
	/// The class declares no instance fields; both references and the identifier are stored in the
	/// inherited Fields collection.
	/// </summary>
	[Serializable]
	public class CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaDgnCardiologyDgu0h3gbk1LinkID = "CdaDgnCardiologyDgu0h3gbk1LinkID";
		public const string pCdaDgnCardiology = "CdaDgnCardiology";
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
		#endregion

		#region Object description
		public const string ObjectDescription = "Связка диагноза по профилю кардиология с анатомической локализацией";
		public const string _Entity = "AKUZ.CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK";
		#endregion

		#region Constructors
		public CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK() : base(_Entity)
		{
		}

		protected CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK(string DataName) : base(DataName)
		{
		}

		protected CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Hook override so that objects built from a description, apartment and key are of this
		/// link type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDgnCardiologyDgu0h3gbk1LinkID
		{
			get { return (GuidField)Fields[aCdaDgnCardiologyDgu0h3gbk1LinkID]; }
		}

		/// <summary>
		/// Both references are read and written through Fields[...].Value. Setting one side leaves
		/// the other unchanged, so a complete pairing needs both set, and a stored object of the
		/// wrong type makes the getter throw InvalidCastException.
		/// </summary>
		public CDA_DGN_CARDIOLOGY CdaDgnCardiology
		{
			get { return (CDA_DGN_CARDIOLOGY)Fields[pCdaDgnCardiology].Value; }
			set { Fields[pCdaDgnCardiology].Value = value; }
		}

		public EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			get { return (EHR.Entities.EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value; }
			set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Routes to the apartment, or to BaseObject when apartment is null, keyed by _Entity;
		/// GetInstance() with no arguments binds here with isNew = true.
		/// </summary>
		public static CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK)BaseObject.GetInstance(_Entity, isNew) : (CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks an object up by primary key on the same route, and the cast throws if the result
		/// is not this type.
		/// </summary>
		public static CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DGN_CARDIOLOGY_DGU0H3GBK1_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The sip StepStrings wrap the two p constants and siaCdaDgnCardiologyDgu0h3gbk1LinkID
		/// wraps the identifier name; each is created once when the type initialises.
		/// </summary>
		public static readonly StepString siaCdaDgnCardiologyDgu0h3gbk1LinkID = new StepString(aCdaDgnCardiologyDgu0h3gbk1LinkID);
		public static readonly StepString sipCdaDgnCardiology = new StepString(pCdaDgnCardiology);
		public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1);
		#endregion
	}
}
