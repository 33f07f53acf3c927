/*
 * Defines a serializable data object keyed by a GuidField that owns a ChildList named
 * ProcServicesDsips and refers to a CDA_SECTION_PROC_DSIPANDPMO, with an extra integer attribute
 * used by client forms. Accessors fetch fields from the inherited Fields collection by name
 * constant. Static GetInstance overloads obtain instances from BaseObject or a given Apartment,
 * and the KernelGetObject overrides let the base produce this concrete type.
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
	public class CDA_PROC_SERVICES_DSIP : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaProcServicesDsipID = "CdaProcServicesDsipID";
		/// <summary>
		/// The c prefix marks the child collection, exposed as a ChildList and given a sic
		/// StepString below.
		/// </summary>
		public const string cProcServicesDsips = "ProcServicesDsips";
		/// <summary>
		/// Same string as the attribute of the same name in CDA_PROC_VITALPARAM_DSIP, where it is
		/// also typed as CDA_SECTION_PROC_DSIPANDPMO.
		/// </summary>
		public const string pCdaSectionProcDsipandpmo = "CdaSectionProcDsipandpmo";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_PROC_SERVICES_DSIP";
		public const string _Entity = "AKUZ.CDA_PROC_SERVICES_DSIP";
		#endregion

		#region Constructors
		public CDA_PROC_SERVICES_DSIP() : base(_Entity)
		{
		}

		protected CDA_PROC_SERVICES_DSIP(string DataName) : base(DataName)
		{
		}

		protected CDA_PROC_SERVICES_DSIP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_PROC_SERVICES_DSIP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_PROC_SERVICES_DSIP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_PROC_SERVICES_DSIP(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaProcServicesDsipID
		{
			get { return (GuidField)Fields[aCdaProcServicesDsipID]; }
		}

		/// <summary>
		/// Only a getter: the list object is returned as is, so children are added or removed on
		/// the list itself and the property cannot be replaced.
		/// </summary>
		public ChildList ProcServicesDsips
		{
			get { return (ChildList)Fields[cProcServicesDsips]; }
		}

		public CDA_SECTION_PROC_DSIPANDPMO CdaSectionProcDsipandpmo
		{
			get { return (CDA_SECTION_PROC_DSIPANDPMO)Fields[pCdaSectionProcDsipandpmo].Value; }
			set { Fields[pCdaSectionProcDsipandpmo].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments isNew is true and the static BaseObject.GetInstance is used; passing
		/// an Apartment sends the same request to it instead.
		/// </summary>
		public static CDA_PROC_SERVICES_DSIP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_PROC_SERVICES_DSIP)BaseObject.GetInstance(_Entity, isNew) : (CDA_PROC_SERVICES_DSIP)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_PROC_SERVICES_DSIP GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_PROC_SERVICES_DSIP)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_PROC_SERVICES_DSIP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaProcServicesDsipID = new StepString(aCdaProcServicesDsipID);
		public static readonly StepString sicProcServicesDsips = new StepString(cProcServicesDsips);
		public static readonly StepString sipCdaSectionProcDsipandpmo = new StepString(pCdaSectionProcDsipandpmo);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// A stored integer field of its own; nothing in this class derives it from the number of
		/// entries in ProcServicesDsips.
		/// </summary>
		public const string aMedServicesCount = "MedServicesCount";
		public global::PriteTra.Common.Fields.IntField MedServicesCount
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aMedServicesCount]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMedServicesCount = new global::PriteTra.Expression.StepString(aMedServicesCount);
		#endregion
	}
}
