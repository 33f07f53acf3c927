/*
 * Defines a serializable data object keyed by a GuidField, holding a ChildList named
 * ProcVitalparamDsips and a reference to a CDA_SECTION_PROC_DSIPANDPMO, plus a measure date and a
 * text comment for client forms. It follows the same pattern as CDA_PROC_SERVICES_DSIP: name
 * constants key the inherited Fields collection, reference values are cast from a field's Value,
 * and child collections come back as ChildList. GetInstance chooses between BaseObject and a
 * supplied Apartment, and KernelGetObject keeps objects built through it of this type.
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
	public class CDA_PROC_VITALPARAM_DSIP : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaProcVitalparamDsipID = "CdaProcVitalparamDsipID";
		public const string cProcVitalparamDsips = "ProcVitalparamDsips";
		/// <summary>
		/// Shares its string with CDA_PROC_SERVICES_DSIP, so both classes look up their section
		/// reference under the same key.
		/// </summary>
		public const string pCdaSectionProcDsipandpmo = "CdaSectionProcDsipandpmo";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_PROC_VITALPARAM_DSIP";
		public const string _Entity = "AKUZ.CDA_PROC_VITALPARAM_DSIP";
		#endregion

		#region Constructors
		public CDA_PROC_VITALPARAM_DSIP() : base(_Entity)
		{
		}

		protected CDA_PROC_VITALPARAM_DSIP(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject below; the description, apartment and key are handed to the base
		/// unchanged.
		/// </summary>
		protected CDA_PROC_VITALPARAM_DSIP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_PROC_VITALPARAM_DSIP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_PROC_VITALPARAM_DSIP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_PROC_VITALPARAM_DSIP(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaProcVitalparamDsipID
		{
			get { return (GuidField)Fields[aCdaProcVitalparamDsipID]; }
		}

		/// <summary>
		/// The ChildList is the field object itself, so changes made through it act on this
		/// object's collection; there is no setter.
		/// </summary>
		public ChildList ProcVitalparamDsips
		{
			get { return (ChildList)Fields[cProcVitalparamDsips]; }
		}

		public CDA_SECTION_PROC_DSIPANDPMO CdaSectionProcDsipandpmo
		{
			// Reading casts the stored Value: a null reference reads as null, and a value of
			// another type throws InvalidCastException.
			get { return (CDA_SECTION_PROC_DSIPANDPMO)Fields[pCdaSectionProcDsipandpmo].Value; }
			set { Fields[pCdaSectionProcDsipandpmo].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_PROC_VITALPARAM_DSIP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_PROC_VITALPARAM_DSIP)BaseObject.GetInstance(_Entity, isNew) : (CDA_PROC_VITALPARAM_DSIP)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// primaryKey is typed object, so a bool argument still binds to the isNew overload above;
		/// cast a bool key to object to reach this one.
		/// </summary>
		public static CDA_PROC_VITALPARAM_DSIP GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_PROC_VITALPARAM_DSIP)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_PROC_VITALPARAM_DSIP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaProcVitalparamDsipID = new StepString(aCdaProcVitalparamDsipID);
		public static readonly StepString sicProcVitalparamDsips = new StepString(cProcVitalparamDsips);
		public static readonly StepString sipCdaSectionProcDsipandpmo = new StepString(pCdaSectionProcDsipandpmo);
		#endregion

		#region Attributes the client forms use
		public const string aMeasureDate = "MeasureDate";
		/// <summary>
		/// Returned as a DateTimeField; the date is read and written through the field object, not
		/// through this property.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField MeasureDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aMeasureDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMeasureDate = new global::PriteTra.Expression.StepString(aMeasureDate);

		public const string aDocComment = "DocComment";
		public global::PriteTra.Common.Fields.StringField DocComment
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocComment]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocComment = new global::PriteTra.Expression.StepString(aDocComment);
		#endregion
	}
}
