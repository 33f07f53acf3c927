/*
 * Declares SCHET_SLUCH_69, a SCHET_SLUCH subtype that adds one string attribute, PROFIL_T, to the
 * inherited fields. The attribute is reached by indexing the inherited Fields collection with its
 * name constant and casting to StringField. Instances come from the two static GetInstance
 * overloads, through the base class or a given Apartment.
 */
using System;
namespace AKUZ.Entities
{
	[Serializable]
	public class SCHET_SLUCH_69: SCHET_SLUCH
	{
		#region Constructors

		public SCHET_SLUCH_69() : base("AKUZ.SCHET_SLUCH_69")
		{
		}

		protected SCHET_SLUCH_69(string DataName) : base(DataName)
		{
		}

		protected SCHET_SLUCH_69(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		#region Serialization

		protected SCHET_SLUCH_69(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion

		#region Kernel

		/// <summary>
		/// Factory override so objects built through it are SCHET_SLUCH_69, as the GetInstance
		/// casts require.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH_69(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes this instance's DataName to the new object, not _Entity.
			return new SCHET_SLUCH_69(DataName);
		}
		#endregion

		#endregion

		#region Attribute names definition
		public const string aPROFIL_T = "PROFIL_T";

		#endregion //Attribute names definition

		#region Step attributes

		public static readonly PriteTra.Expression.StepString siaPROFIL_T = new PriteTra.Expression.StepString(aPROFIL_T);

		#endregion //Step attributes

		#region Choice values

		#endregion //Choice values
	
		#region Properties
		/// <summary>
		/// Throws InvalidCastException if the field stored under PROFIL_T is not a StringField.
		/// </summary>
		public PriteTra.Common.Fields.StringField PROFIL_T
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aPROFIL_T]; }
		}
		#endregion //Properties
		#region ObjectDescription
		public const string ObjectDescription = "Реестр сведения о случае 69";
		#endregion //ObjectDescription
		#region Entity
		public const string _Entity = "AKUZ.SCHET_SLUCH_69";
		#endregion //Entity

		#region GetInstance
			/// <summary>
			/// With no arguments, isNew is true and the lookup goes through the inherited static
			/// method rather than an Apartment.
			/// </summary>
			public static SCHET_SLUCH_69 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (SCHET_SLUCH_69)GetInstance(_Entity, isNew) : (SCHET_SLUCH_69)apartment.GetInstance(_Entity, isNew);
			}

			/// <summary>
			/// Only non-bool keys reach this overload; a bool argument binds to the one above.
			/// </summary>
			public static SCHET_SLUCH_69 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (SCHET_SLUCH_69)GetInstance(_Entity, primaryKey) : (SCHET_SLUCH_69)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion //GetInstance
	}
}
