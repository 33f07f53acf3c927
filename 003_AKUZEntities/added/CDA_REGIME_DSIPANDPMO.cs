/*
 * Defines a serializable data object keyed by a GuidField that links to a
 * CDA_SECTION_REGIME_DSIPANDPMO, stores a referral date and references three EHR entities. Two of
 * those references use the same attribute names and types as in CDA_ONKO_SECTION_DIRECTION_INFO.
 * Accessors go through the inherited Fields collection by name constant, GetInstance overloads
 * pick between BaseObject and a supplied Apartment, and KernelGetObject keeps objects built
 * through it of this concrete type.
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
	public class CDA_REGIME_DSIPANDPMO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaRegimeDsipandpmoID = "CdaRegimeDsipandpmoID";
		public const string pCdaSectionRegimeDsipandpmo = "CdaSectionRegimeDsipandpmo";
		/// <summary>
		/// The accessor and StepString use this exact string as the field key, spelling included.
		/// </summary>
		public const string aRefferalDate = "RefferalDate";
		/// <summary>
		/// Same names and EHR types as the matching attributes of CDA_ONKO_SECTION_DIRECTION_INFO.
		/// </summary>
		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		public const string pEhrRusC42001 = "EhrRusC42001";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_REGIME_DSIPANDPMO";
		public const string _Entity = "AKUZ.CDA_REGIME_DSIPANDPMO";
		#endregion

		#region Constructors
		public CDA_REGIME_DSIPANDPMO() : base(_Entity)
		{
		}

		protected CDA_REGIME_DSIPANDPMO(string DataName) : base(DataName)
		{
		}

		protected CDA_REGIME_DSIPANDPMO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_REGIME_DSIPANDPMO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Called by the base with a description, apartment and key; returning this type keeps the
		/// typed properties available on the result.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_REGIME_DSIPANDPMO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_REGIME_DSIPANDPMO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaRegimeDsipandpmoID
		{
			get { return (GuidField)Fields[aCdaRegimeDsipandpmoID]; }
		}

		public CDA_SECTION_REGIME_DSIPANDPMO CdaSectionRegimeDsipandpmo
		{
			get { return (CDA_SECTION_REGIME_DSIPANDPMO)Fields[pCdaSectionRegimeDsipandpmo].Value; }
			set { Fields[pCdaSectionRegimeDsipandpmo].Value = value; }
		}

		/// <summary>
		/// Read-only property returning the DateTimeField; the date value is held in that field
		/// object.
		/// </summary>
		public DateTimeField RefferalDate
		{
			get { return (DateTimeField)Fields[aRefferalDate]; }
		}

		public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su
		{
			get { return (EHR.Entities.EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value; }
			set { Fields[pEhrRusUfv619e3su].Value = value; }
		}

		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}

		/// <summary>
		/// As with the other references, a stored value that is not an EHR_RUS_C42001 makes the
		/// getter throw InvalidCastException, and a null value reads as null.
		/// </summary>
		public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
		{
			get { return (EHR.Entities.EHR_RUS_C42001)Fields[pEhrRusC42001].Value; }
			set { Fields[pEhrRusC42001].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true; with a null apartment the request goes to BaseObject, otherwise
		/// to that apartment.
		/// </summary>
		public static CDA_REGIME_DSIPANDPMO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_REGIME_DSIPANDPMO)BaseObject.GetInstance(_Entity, isNew) : (CDA_REGIME_DSIPANDPMO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_REGIME_DSIPANDPMO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_REGIME_DSIPANDPMO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_REGIME_DSIPANDPMO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The sia and sip prefixes of these identifiers follow the a and p prefix of each constant
		/// they wrap.
		/// </summary>
		public static readonly StepString siaCdaRegimeDsipandpmoID = new StepString(aCdaRegimeDsipandpmoID);
		public static readonly StepString sipCdaSectionRegimeDsipandpmo = new StepString(pCdaSectionRegimeDsipandpmo);
		public static readonly StepString siaRefferalDate = new StepString(aRefferalDate);
		public static readonly StepString sipEhrRusUfv619e3su = new StepString(pEhrRusUfv619e3su);
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);
		#endregion
	}
}
