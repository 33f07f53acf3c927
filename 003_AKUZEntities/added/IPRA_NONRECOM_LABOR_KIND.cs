/*
 * Defines the AKUZ.IPRA_NONRECOM_LABOR_KIND entity as an AKUZDataObject subclass. Its properties
 * look up the inherited Fields collection by name. LaborName, IsLimitationOfFunctions and Comment
 * return field objects, and IpraMain links to the owning IPRA_MAIN record through the slot's
 * Value. Instances are created or fetched through the static GetInstance overloads. The base
 * obtains correctly typed objects through the KernelGetObject overrides.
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
	public class IPRA_NONRECOM_LABOR_KIND : AKUZDataObject
	{
		#region Attributes names
		public const string aIpraNonrecomLaborKindID = "IpraNonrecomLaborKindID";
		public const string pIpraMain = "IpraMain";
		public const string aLaborName = "LaborName";
		/// <summary>
		/// Like the other a-prefixed constants, this string is the key into Fields. Changing it
		/// changes which slot the property reads.
		/// </summary>
		public const string aIsLimitationOfFunctions = "IsLimitationOfFunctions";
		public const string aComment = "Comment";
		#endregion

		#region Object description
		/// <summary>
		/// ObjectDescription is human-readable text. _Entity is the entity name passed to the base
		/// constructor and to every GetInstance call.
		/// </summary>
		public const string ObjectDescription = "Противопоказанные условия труда";
		public const string _Entity = "AKUZ.IPRA_NONRECOM_LABOR_KIND";
		#endregion

		#region Constructors
		public IPRA_NONRECOM_LABOR_KIND() : base(_Entity)
		{
		}

		protected IPRA_NONRECOM_LABOR_KIND(string DataName) : base(DataName)
		{
		}

		protected IPRA_NONRECOM_LABOR_KIND(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected IPRA_NONRECOM_LABOR_KIND(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The base calls this override to create an object for a given description, apartment and
		/// key. Without it the base could not produce this subclass.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_NONRECOM_LABOR_KIND(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IPRA_NONRECOM_LABOR_KIND(DataName);
		}
		#endregion

		#region Fields
		public GuidField IpraNonrecomLaborKindID
		{
			get { return (GuidField)Fields[aIpraNonrecomLaborKindID]; }
		}

		/// <summary>
		/// The getter casts the stored value, so a slot holding something other than IPRA_MAIN
		/// makes it throw InvalidCastException.
		/// </summary>
		public IPRA_MAIN IpraMain
		{
			get { return (IPRA_MAIN)Fields[pIpraMain].Value; }
			set { Fields[pIpraMain].Value = value; }
		}

		public StringField LaborName
		{
			get { return (StringField)Fields[aLaborName]; }
		}

		public BoolField IsLimitationOfFunctions
		{
			get { return (BoolField)Fields[aIsLimitationOfFunctions]; }
		}

		public StringField Comment
		{
			get { return (StringField)Fields[aComment]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments, isNew is true. With a non-null apartment, the Apartment creates the
		/// instance instead of BaseObject.
		/// </summary>
		public static IPRA_NONRECOM_LABOR_KIND GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_NONRECOM_LABOR_KIND)BaseObject.GetInstance(_Entity, isNew) : (IPRA_NONRECOM_LABOR_KIND)apartment.GetInstance(_Entity, isNew);
		}

		public static IPRA_NONRECOM_LABOR_KIND GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (IPRA_NONRECOM_LABOR_KIND)BaseObject.GetInstance(_Entity, primaryKey) : (IPRA_NONRECOM_LABOR_KIND)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString is built once at type initialisation from its name constant and shared
		/// by every caller.
		/// </summary>
		public static readonly StepString siaIpraNonrecomLaborKindID = new StepString(aIpraNonrecomLaborKindID);
		public static readonly StepString sipIpraMain = new StepString(pIpraMain);
		public static readonly StepString siaLaborName = new StepString(aLaborName);
		public static readonly StepString siaIsLimitationOfFunctions = new StepString(aIsLimitationOfFunctions);
		public static readonly StepString siaComment = new StepString(aComment);
		#endregion
	}
}
