/*
 * Declares a serializable data object on EHRDataObject whose only attribute is a Guid key read by
 * name from the inherited Fields collection. The key's name constant drives both its typed getter
 * and its static StepString. _Entity is built from the class name and is the one name used by the
 * base constructor and the GetInstance lookups. The KernelGetObject overrides let the base create
 * instances of this concrete class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Key name; the getter and the StepString at the end both read it, so they change
		/// together.
		/// </summary>
		public const string aEhrRusTipPeredavaemogoMaterialaDljaPrizhiznennogoID = "EhrRusTipPeredavaemogoMaterialaDljaPrizhiznennogoID";
		#endregion

		#region Object description
		/// <summary>
		/// A readable label kept apart from _Entity, which alone is used for creation and lookup.
		/// </summary>
		public const string ObjectDescription = "Тип передаваемого материала для прижизненного патолого-анатомического исследования";
		/// <summary>
		/// Passed to the base constructor and to both GetInstance methods, so all of them address
		/// the same entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo";
		#endregion

		#region Constructors
		public EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo() : base(_Entity)
		{
		}

		protected EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class built from the description, apartment and key passed
		/// in.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo(od, apartment, pkValue);
		}

		/// <summary>
		/// Gives the new object this object's DataName instead of _Entity, so a non-default data
		/// name is kept.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusTipPeredavaemogoMaterialaDljaPrizhiznennogoID
		{
			// The cast throws InvalidCastException if the field stored under the key name is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRusTipPeredavaemogoMaterialaDljaPrizhiznennogoID]; }
		}

		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the static BaseObject lookup, otherwise the apartment's;
			// calling with no arguments lands here with isNew true.
			return apartment == null ? (EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Selected for an object-typed key such as a Guid, while a bool argument binds to the
			// overload above; the result is cast to this class.
			return apartment == null ? (EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_Tip_peredavaemogo_materiala_dlja_prizhiznennogo)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created once, when the class is first used, from the key name constant.
		/// </summary>
		public static readonly StepString siaEhrRusTipPeredavaemogoMaterialaDljaPrizhiznennogoID = new StepString(aEhrRusTipPeredavaemogoMaterialaDljaPrizhiznennogoID);
		#endregion
	}
}
