/*
 * Declares a persisted entity type that adds no fields of its own to CDA_SUR_SUTURE_TYPE. It
 * supplies only the constructors and factory hooks the base object model expects. Callers get
 * instances through the static GetInstance overloads, which look the type up by its _Entity name,
 * either globally or inside a given Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SUR_APONEUROSIS_SUTURE: CDA_SUR_SUTURE_TYPE
	{
		 /// <summary>
		 /// _Entity is the lookup key for every GetInstance call below, and it equals the literal
		 /// that the parameterless constructor passes to its base.
		 /// </summary>
		 public const string ObjectDescription = "Вид шва на апоневрозе мышц живота";		 public const string _Entity = "AKUZ.CDA_SUR_APONEUROSIS_SUTURE";

		public CDA_SUR_APONEUROSIS_SUTURE() : base("AKUZ.CDA_SUR_APONEUROSIS_SUTURE")
        {
        }

		protected CDA_SUR_APONEUROSIS_SUTURE(string DataName) : base(DataName)
        {
        }

		protected CDA_SUR_APONEUROSIS_SUTURE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

		protected CDA_SUR_APONEUROSIS_SUTURE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }


        /// <summary>
        /// Gives the base model a fresh instance of this exact type, bound to the given
        /// description, apartment and key. The parameterless overload below reuses this object's
        /// DataName instead.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SUR_APONEUROSIS_SUTURE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUR_APONEUROSIS_SUTURE(this.DataName);
        }


		/// <summary>
		/// This overload hides the base one and ends in an explicit cast, so a lookup that yields
		/// an object of another type throws InvalidCastException rather than returning null.
		/// </summary>
		public static new CDA_SUR_APONEUROSIS_SUTURE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SUR_APONEUROSIS_SUTURE)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_SUR_APONEUROSIS_SUTURE)apartment.GetInstance(_Entity, isNew);
			}
		}

		public static new CDA_SUR_APONEUROSIS_SUTURE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SUR_APONEUROSIS_SUTURE)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_SUR_APONEUROSIS_SUTURE)apartment.GetInstance(_Entity, primaryKey);
			}
		}
	}
}
