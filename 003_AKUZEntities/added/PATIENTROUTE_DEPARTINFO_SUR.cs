/*
 * A DEPARTINFO_INNER_SECTION subtype whose only own attribute is the child list
 * PatientrouteDepartinfoSurgerys; everything else it has comes from the base class. The framework
 * builds instances through the two KernelGetObject factories. Callers obtain them through the
 * static GetInstance methods, and query paths name the list through the StepString declared at the
 * end. PATIENTROUTE_DEPARTINFO_SURGERY's PatientrouteDepartinfoSur reference is typed as this
 * class.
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
	/// _Entity is passed to the public constructor and to both GetInstance lookups, so all of them
	/// name the same entity; ObjectDescription only repeats the class name.
	/// </summary>
	[Serializable]
	public class PATIENTROUTE_DEPARTINFO_SUR : DEPARTINFO_INNER_SECTION
	{
		#region Attributes names
		public const string cPatientrouteDepartinfoSurgerys = "PatientrouteDepartinfoSurgerys";
		#endregion

		#region Object description
		public const string ObjectDescription = "PATIENTROUTE_DEPARTINFO_SUR";
		public const string _Entity = "AKUZ.PATIENTROUTE_DEPARTINFO_SUR";
		#endregion

		#region Constructors
		public PATIENTROUTE_DEPARTINFO_SUR() : base(_Entity)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_SUR(string DataName) : base(DataName)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_SUR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_SUR(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The framework calls this factory to make an object of this exact subclass from a
		/// description, an apartment and a key; if it made another type, the casts in GetInstance
		/// would throw.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENTROUTE_DEPARTINFO_SUR(od, apartment, pkValue);
		}

		/// <summary>
		/// This factory makes a copy of the same subclass from the current DataName alone, with no
		/// key or apartment.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PATIENTROUTE_DEPARTINFO_SUR(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the ChildList field stored under cPatientrouteDepartinfoSurgerys, cast from the
		/// field indexer rather than unwrapped from a Value.
		/// </summary>
		public ChildList PatientrouteDepartinfoSurgerys
		{
			get { return (ChildList)Fields[cPatientrouteDepartinfoSurgerys]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment the global BaseObject lookup is used, otherwise the apartment's own;
		/// either way the result is cast to this class, and a bare GetInstance() passes isNew true.
		/// </summary>
		public static PATIENTROUTE_DEPARTINFO_SUR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_SUR)BaseObject.GetInstance(_Entity, isNew) : (PATIENTROUTE_DEPARTINFO_SUR)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENTROUTE_DEPARTINFO_SUR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_SUR)BaseObject.GetInstance(_Entity, primaryKey) : (PATIENTROUTE_DEPARTINFO_SUR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// This step wraps the list's name, so a Path can go from this section into its child list.
		/// </summary>
		public static readonly StepString sicPatientrouteDepartinfoSurgerys = new StepString(cPatientrouteDepartinfoSurgerys);
		#endregion
	}
}
