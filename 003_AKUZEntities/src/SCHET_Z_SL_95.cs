/*
 * Declares an entity that adds no fields of its own to SCHET_Z_SL but has its own entity name,
 * "AKUZ.SCHET_Z_SL_95". Its factory overrides and typed GetInstance wrappers return this subtype
 * rather than the base class.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary><para>Сведения о законченном случае 95 (Херсонская обл.)</para><para>Entity: <c>AKUZ.SCHET_Z_SL_95</c></para></summary>
	[global::System.Serializable]
	public class SCHET_Z_SL_95 : AKUZ.Entities.SCHET_Z_SL
	{
		
		public const string ObjectDescription = "Сведения о законченном случае 95 (Херсонская обл.)";
		
		/// <summary>
		/// Same string the parameterless constructor passes to the base; both GetInstance overloads
		/// look the entity up by it.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_Z_SL_95";
		
		public SCHET_Z_SL_95() : 
				base("AKUZ.SCHET_Z_SL_95")
		{
		}
		
		protected SCHET_Z_SL_95(string DataName) : 
				base(DataName)
		{
		}			

		protected SCHET_Z_SL_95(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		protected SCHET_Z_SL_95(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}		

		/// <summary>
		/// Each override builds this type rather than the base one, passing its arguments through
		/// unchanged.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SCHET_Z_SL_95(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new SCHET_Z_SL_95(DataName);
		}

		public new static SCHET_Z_SL_95 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the static BaseObject lookup is used; otherwise the given
			// apartment's own GetInstance. The cast throws InvalidCastException if the result is
			// not this type.
			if (apartment == null)
			{
				return (SCHET_Z_SL_95)PriteTra.Common.BaseObject.GetInstance(SCHET_Z_SL_95._Entity, isNew);
			}
			else
			{
				return (SCHET_Z_SL_95)apartment.GetInstance(SCHET_Z_SL_95._Entity, isNew);
			}
		}
		
		/// <summary>
		/// Makes the same apartment choice, but fetches by primary key instead of by isNew.
		/// </summary>
		public new static SCHET_Z_SL_95 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_Z_SL_95)PriteTra.Common.BaseObject.GetInstance(SCHET_Z_SL_95._Entity, primaryKey);
			}
			else
			{
				return (SCHET_Z_SL_95)apartment.GetInstance(SCHET_Z_SL_95._Entity, primaryKey);
			}	
		}
	}
}
