/*
 * Declares the pregnant-diagnostics entity, which adds no fields or rules of its own to
 * DIAGNOSTICS_RESULTS and only binds the name "AKUZ.PREGNANT_DIAGNOSTICS" to this class. Its
 * constructors forward to the base. KernelGetObject returns new instances of this subtype to base
 * code. The two GetInstance overloads either create a new object or fetch one by key, through
 * BaseObject or a given Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PREGNANT_DIAGNOSTICS : DIAGNOSTICS_RESULTS
	{
		#region Именованные константы : PELVETEC.PREGNANT_DIAGNOSTICS
		
		public const string ObjectDescription = "Диагностика беременных";
		public const string _Entity			  = "AKUZ.PREGNANT_DIAGNOSTICS";
		#endregion

		#region Constructors
		
	    public PREGNANT_DIAGNOSTICS () 
		 : base ("AKUZ.PREGNANT_DIAGNOSTICS") 
		{

		}
    
	    protected PREGNANT_DIAGNOSTICS (string DataName) 
		 : base (DataName) 
		{

		}

	    protected PREGNANT_DIAGNOSTICS (IObjectDescription od, Apartment apartment, object pkValue) 
		 : base (od, apartment, pkValue) 
		{

		}

		protected PREGNANT_DIAGNOSTICS(SerializationInfo info, StreamingContext context)
		 : base (info, context) 
		{

		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    return new PREGNANT_DIAGNOSTICS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
		    return new PREGNANT_DIAGNOSTICS(this.DataName);
		}

		#endregion

		#region Static GetInstance

		/// <summary>
		/// isNew is forwarded unchanged; casting the result throws if _Entity yields an object of
		/// another class.
		/// </summary>
		public static PREGNANT_DIAGNOSTICS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PREGNANT_DIAGNOSTICS)BaseObject.GetInstance(_Entity, isNew) : (PREGNANT_DIAGNOSTICS)apartment.GetInstance(_Entity, isNew);
		}
		
		public static PREGNANT_DIAGNOSTICS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PREGNANT_DIAGNOSTICS)BaseObject.GetInstance(_Entity, primaryKey) : (PREGNANT_DIAGNOSTICS)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion
	}
}
