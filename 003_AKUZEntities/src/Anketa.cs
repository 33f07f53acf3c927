/*
 * Entity class for records named AKUZ.ANKETA. It adds one reference, ExaminationBase, to
 * AMBULANCE_RECORD and keeps it in the inherited Fields collection under the key held in
 * pExaminationBase. The static GetInstance overloads create or load instances by that entity name.
 * The KernelGetObject overrides let the base layer build further instances of this same class.
 */
using PriteTra.Common;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Анкета
	/// </summary>
	[Serializable]
	public class ANKETA : AMBULANCE_RECORD
	{
		public const string pExaminationBase = "ExaminationBase";

		public ANKETA() : base(_Entity) {}
		protected ANKETA(string DataName) : base(DataName) {}
		protected ANKETA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
		protected ANKETA(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		/// <summary>
		/// Overridden so that objects the base layer builds through this hook are ANKETA instances,
		/// which the casts in GetInstance require.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ANKETA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ANKETA(this.DataName);
		}

		public EXAMINATION_BASE ExaminationBase
		{
			// The cast yields null when the field holds no object and throws InvalidCastException
			// if it holds an object of another type.
			get { return (EXAMINATION_BASE) Fields[pExaminationBase].Value; }
			set { Fields[pExaminationBase].Value = value; }
		}

		public static new ANKETA GetInstance(bool isNew = true, Apartment apartment = null)
        {
			if (apartment == null) return (ANKETA) PriteTra.Common.BaseObject.GetInstance(_Entity , isNew);
			return (ANKETA) apartment.GetInstance(_Entity, isNew); 
        }

		public static new ANKETA GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment == null) return (ANKETA) PriteTra.Common.BaseObject.GetInstance(_Entity , primaryKey);
			return (ANKETA) apartment.GetInstance(_Entity, primaryKey);
        }

		public static readonly StepString sipExaminationBase = new StepString("ExaminationBase");

		public const string ObjectDescription = "Анкета";
		public const string _Entity = "AKUZ.ANKETA";
	}
}
