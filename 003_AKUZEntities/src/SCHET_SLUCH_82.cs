/*
 * Declares SCHET_SLUCH_82, a SCHET_SLUCH subtype that adds two string attributes, several integer
 * attributes and a child collection, SchetLs82s. Attributes are reached by indexing the inherited
 * Fields collection with name constants and casting to the field type. The collection is also
 * stored in Fields and is returned as the ChildList itself, not through a Value. StepString
 * constants mirror every name for use in expressions. Instances come from the static GetInstance
 * overloads, either from the base class or from a given Apartment.
 */
using System;
namespace AKUZ.Entities
{
	[Serializable]
	public class SCHET_SLUCH_82: SCHET_SLUCH
	{
		#region Constructors

		/// <summary>
		/// The name passed to the base must match _Entity.
		/// </summary>
		public SCHET_SLUCH_82() : base("AKUZ.SCHET_SLUCH_82")
		{
		}

		protected SCHET_SLUCH_82(string DataName) : base(DataName)
		{
		}

		protected SCHET_SLUCH_82(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		#region Serialization

		protected SCHET_SLUCH_82(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion

		#region Kernel

		/// <summary>
		/// Factory override so objects built through the base hook are SCHET_SLUCH_82, which the
		/// casts in GetInstance need.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH_82(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Hands this instance's DataName on to the new object.
			return new SCHET_SLUCH_82(DataName);
		}
		#endregion

		#endregion

		#region Attribute names definition
		/// <summary>
		/// Keys into Fields. PROFIL_BED and NPR_N are read as strings; the other a-names are read
		/// as integers.
		/// </summary>
		public const string aPROFIL_BED = "PROFIL_BED";
		public const string aHOSP_PARENT = "HOSP_PARENT";
		public const string aNPR_N = "NPR_N";
		public const string aINCOMPLETE = "INCOMPLETE";
		public const string aSOC_STATUS = "SOC_STATUS";
		public const string aMRS = "MRS";
		public const string aAMB_MESTO = "AMB_MESTO";
		public const string aSTENT = "STENT";
		public const string aBARTEL = "BARTEL";
		public const string aMRT_KT = "MRT_KT";
		/// <summary>
		/// Key of the child collection. Unlike the a-names, the entry stored under it is cast to
		/// ChildList rather than to a single-value field.
		/// </summary>
		public const string cSchetLs82s = "SchetLs82s";

		#endregion //Attribute names definition

		#region Step attributes

		public static readonly PriteTra.Expression.StepString siaPROFIL_BED = new PriteTra.Expression.StepString(aPROFIL_BED);
		public static readonly PriteTra.Expression.StepString siaHOSP_PARENT = new PriteTra.Expression.StepString(aHOSP_PARENT);
		public static readonly PriteTra.Expression.StepString siaNPR_N = new PriteTra.Expression.StepString(aNPR_N);
		public static readonly PriteTra.Expression.StepString siaINCOMPLETE = new PriteTra.Expression.StepString(aINCOMPLETE);
		public static readonly PriteTra.Expression.StepString siaSOC_STATUS = new PriteTra.Expression.StepString(aSOC_STATUS);
		public static readonly PriteTra.Expression.StepString siaMRS = new PriteTra.Expression.StepString(aMRS);
		public static readonly PriteTra.Expression.StepString siaAMB_MESTO = new PriteTra.Expression.StepString(aAMB_MESTO);
		public static readonly PriteTra.Expression.StepString siaSTENT = new PriteTra.Expression.StepString(aSTENT);
		public static readonly PriteTra.Expression.StepString siaBARTEL = new PriteTra.Expression.StepString(aBARTEL);
		public static readonly PriteTra.Expression.StepString siaMRT_KT = new PriteTra.Expression.StepString(aMRT_KT);
		public static readonly PriteTra.Expression.StepString sicSchetLs82s = new PriteTra.Expression.StepString(cSchetLs82s);

		#endregion //Step attributes

		#region Choice values

		#endregion //Choice values
	
		#region Properties
		public PriteTra.Common.Fields.StringField PROFIL_BED
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aPROFIL_BED]; }
		}
		public PriteTra.Common.Fields.IntField HOSP_PARENT
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aHOSP_PARENT]; }
		}
		public PriteTra.Common.Fields.StringField NPR_N
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aNPR_N]; }
		}
		public PriteTra.Common.Fields.IntField INCOMPLETE
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aINCOMPLETE]; }
		}
		public PriteTra.Common.Fields.IntField SOC_STATUS
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aSOC_STATUS]; }
		}
		public PriteTra.Common.Fields.IntField MRS
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aMRS]; }
		}
		public PriteTra.Common.Fields.IntField AMB_MESTO
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aAMB_MESTO]; }
		}
		public PriteTra.Common.Fields.IntField STENT
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aSTENT]; }
		}
		public PriteTra.Common.Fields.IntField BARTEL
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aBARTEL]; }
		}
		public PriteTra.Common.Fields.IntField MRT_KT
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aMRT_KT]; }
		}
		/// <summary>
		/// Read-only property. Callers work with the returned ChildList directly, and there is no
		/// setter to replace it.
		/// </summary>
		public PriteTra.Common.Collections.ChildList SchetLs82s
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cSchetLs82s]; }
		}
		#endregion //Properties
		#region ObjectDescription
		public const string ObjectDescription = "Реестр сведения о случае 82 (Крым)";
		#endregion //ObjectDescription
		#region Entity
		public const string _Entity = "AKUZ.SCHET_SLUCH_82";
		#endregion //Entity

		#region GetInstance
			/// <summary>
			/// isNew defaults to true and apartment to null, so a call with no arguments goes to
			/// the inherited static lookup with the entity name.
			/// </summary>
			public static SCHET_SLUCH_82 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (SCHET_SLUCH_82)GetInstance(_Entity, isNew) : (SCHET_SLUCH_82)apartment.GetInstance(_Entity, isNew);
			}

			/// <summary>
			/// A bool argument binds to the overload above, so keys arriving here are never plain
			/// bools.
			/// </summary>
			public static SCHET_SLUCH_82 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (SCHET_SLUCH_82)GetInstance(_Entity, primaryKey) : (SCHET_SLUCH_82)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion //GetInstance
	}
}
