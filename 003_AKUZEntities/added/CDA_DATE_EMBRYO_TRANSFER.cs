/*
 * Declares CDA_DATE_EMBRYO_TRANSFER, an entity with an identifier, a reference to a
 * CDA_SECTION_USE_ASSIST_REP_TECH object, a DateTimeField and an IntField. Each is exposed as a
 * name constant, a property backed by Fields and a static StepString. GetInstance sends creation
 * or lookup to the given Apartment or to BaseObject by _Entity, and the KernelGetObject overrides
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
	/// The class keeps no state of its own; every attribute is read from or written to the
	/// inherited Fields collection.
	/// </summary>
	[Serializable]
	public class CDA_DATE_EMBRYO_TRANSFER : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaDateEmbryoTransferID = "CdaDateEmbryoTransferID";
		public const string pCdaSectionUseAssistRepTech = "CdaSectionUseAssistRepTech";
		public const string aDateEmbryoTransfer = "DateEmbryoTransfer";
		public const string aNumberEmbryo = "NumberEmbryo";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_DATE_EMBRYO_TRANSFER";
		public const string _Entity = "AKUZ.CDA_DATE_EMBRYO_TRANSFER";
		#endregion

		#region Constructors
		public CDA_DATE_EMBRYO_TRANSFER() : base(_Entity)
		{
		}

		protected CDA_DATE_EMBRYO_TRANSFER(string DataName) : base(DataName)
		{
		}

		protected CDA_DATE_EMBRYO_TRANSFER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_DATE_EMBRYO_TRANSFER(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Hook override so that objects created from a description, apartment and key are
		/// CDA_DATE_EMBRYO_TRANSFER instances.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DATE_EMBRYO_TRANSFER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DATE_EMBRYO_TRANSFER(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDateEmbryoTransferID
		{
			get { return (GuidField)Fields[aCdaDateEmbryoTransferID]; }
		}

		/// <summary>
		/// The getter casts the stored Value to CDA_SECTION_USE_ASSIST_REP_TECH, so an object of
		/// another type throws InvalidCastException, and the setter replaces Value.
		/// </summary>
		public CDA_SECTION_USE_ASSIST_REP_TECH CdaSectionUseAssistRepTech
		{
			get { return (CDA_SECTION_USE_ASSIST_REP_TECH)Fields[pCdaSectionUseAssistRepTech].Value; }
			set { Fields[pCdaSectionUseAssistRepTech].Value = value; }
		}

		public DateTimeField DateEmbryoTransfer
		{
			get { return (DateTimeField)Fields[aDateEmbryoTransfer]; }
		}

		/// <summary>
		/// Returns the IntField itself. This class adds no limits of its own to the number it
		/// holds.
		/// </summary>
		public IntField NumberEmbryo
		{
			get { return (IntField)Fields[aNumberEmbryo]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Without an apartment the call goes to BaseObject.GetInstance, otherwise to the
		/// apartment, keyed by _Entity; GetInstance() binds here with isNew = true.
		/// </summary>
		public static CDA_DATE_EMBRYO_TRANSFER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATE_EMBRYO_TRANSFER)BaseObject.GetInstance(_Entity, isNew) : (CDA_DATE_EMBRYO_TRANSFER)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks an object up by primary key on the same route, and the cast throws if the result
		/// is of another type.
		/// </summary>
		public static CDA_DATE_EMBRYO_TRANSFER GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATE_EMBRYO_TRANSFER)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DATE_EMBRYO_TRANSFER)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the constant with the same suffix and is created once when the
		/// type initialises.
		/// </summary>
		public static readonly StepString siaCdaDateEmbryoTransferID = new StepString(aCdaDateEmbryoTransferID);
		public static readonly StepString sipCdaSectionUseAssistRepTech = new StepString(pCdaSectionUseAssistRepTech);
		public static readonly StepString siaDateEmbryoTransfer = new StepString(aDateEmbryoTransfer);
		public static readonly StepString siaNumberEmbryo = new StepString(aNumberEmbryo);
		#endregion
	}
}
