/*
 * Gives typed access to one record of the AKUZ.CDA_VRT_OVARIAL_FOLLICLES_PUNCTION entity. The
 * record holds an identifier and a link to its CDA_SECTION_VRT_PROC owner, both kept in the base
 * class's Fields collection and looked up by the name constants declared at the top. Objects come
 * from the static GetInstance overloads, which use the given Apartment or, when none is given,
 * BaseObject. The KernelGetObject overrides produce new objects of this same type. The StepString
 * fields wrap the same name constants, so renaming a stored attribute means changing its constant
 * only.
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
	public class CDA_VRT_OVARIAL_FOLLICLES_PUNCTION : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaVrtOvarialFolliclesPunctionID = "CdaVrtOvarialFolliclesPunctionID";
		public const string pCdaSectionVrtProc = "CdaSectionVrtProc";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_VRT_OVARIAL_FOLLICLES_PUNCTION";
		public const string _Entity = "AKUZ.CDA_VRT_OVARIAL_FOLLICLES_PUNCTION";
		#endregion

		#region Constructors
		public CDA_VRT_OVARIAL_FOLLICLES_PUNCTION() : base(_Entity)
		{
		}

		protected CDA_VRT_OVARIAL_FOLLICLES_PUNCTION(string DataName) : base(DataName)
		{
		}

		protected CDA_VRT_OVARIAL_FOLLICLES_PUNCTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Has the constructor signature that .NET runtime serialization uses to rebuild a
		/// [Serializable] object, and passes all state to the base.
		/// </summary>
		protected CDA_VRT_OVARIAL_FOLLICLES_PUNCTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this exact type rather than a base object, so objects built here can be cast to
		/// CDA_VRT_OVARIAL_FOLLICLES_PUNCTION.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_OVARIAL_FOLLICLES_PUNCTION(od, apartment, pkValue);
		}

		/// <summary>
		/// Copies this object's DataName into the new one. That name may differ from _Entity when
		/// the protected DataName constructor was used.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_OVARIAL_FOLLICLES_PUNCTION(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaVrtOvarialFolliclesPunctionID
		{
			get { return (GuidField)Fields[aCdaVrtOvarialFolliclesPunctionID]; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_VRT_PROC.CdaVrtOvarialFolliclesPunctions, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_VRT_PROC CdaSectionVrtProc
		{
			// A null slot value casts to null, and a value of another type throws
			// InvalidCastException.
			get { return (CDA_SECTION_VRT_PROC)Fields[pCdaSectionVrtProc].Value; }
			set { Fields[pCdaSectionVrtProc].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_VRT_OVARIAL_FOLLICLES_PUNCTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_OVARIAL_FOLLICLES_PUNCTION)BaseObject.GetInstance(_Entity, isNew) : (CDA_VRT_OVARIAL_FOLLICLES_PUNCTION)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_VRT_OVARIAL_FOLLICLES_PUNCTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_OVARIAL_FOLLICLES_PUNCTION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VRT_OVARIAL_FOLLICLES_PUNCTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaVrtOvarialFolliclesPunctionID = new StepString(aCdaVrtOvarialFolliclesPunctionID);
		public static readonly StepString sipCdaSectionVrtProc = new StepString(pCdaSectionVrtProc);
		#endregion
	}
}
