/*
 * Extends CDA_DGN_KAS_RENMEZO with one reference field and repeats the standard entity plumbing.
 * Its constructors forward to the base, its KernelGetObject overrides build this subclass, and its
 * static GetInstance overloads are keyed by its own entity name.
 */
using System;
using System.Runtime.Serialization;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Operation diagnosis. The diagnosis fields come from CDA_DGN_KAS_RENMEZO, and this class only
	/// adds the reference to CDA_OPERATION_KAS_RENMEZO.
	/// </summary>
	[Serializable]
	public class CDA_OPERATION_DGN_KAS_RENMEZO : CDA_DGN_KAS_RENMEZO
	{
		/// <summary>
		/// Stored in Fields under this key, which is the same text as the operation key in the
		/// anesthesia link class.
		/// </summary>
		public const string pCdaOperationNorviNex = "CdaOperationNorviNex";

		public const string ObjectDescription = "Диагноз";
		public const string _Entity = "AKUZ.CDA_OPERATION_DGN_KAS_RENMEZO";

		/// <summary>
		/// Passes this entity's own name to the base's DataName constructor, so the object carries
		/// this name instead of the base diagnosis entity's name.
		/// </summary>
		public CDA_OPERATION_DGN_KAS_RENMEZO() : base("AKUZ.CDA_OPERATION_DGN_KAS_RENMEZO") { }

		protected CDA_OPERATION_DGN_KAS_RENMEZO(string DataName) : base(DataName) { }
	
		protected CDA_OPERATION_DGN_KAS_RENMEZO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
	
		protected CDA_OPERATION_DGN_KAS_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Both overrides return this subclass, so objects the framework builds here expose the
		/// operation reference.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_OPERATION_DGN_KAS_RENMEZO(od, apartment, pkValue); }

		protected override BaseObject KernelGetObject() { return new CDA_OPERATION_DGN_KAS_RENMEZO(DataName); }

		
		public CDA_OPERATION_KAS_RENMEZO CdaOperationNorviNex
		{
			// A null Value gives null, and a value of another type throws InvalidCastException on
			// the cast.
			get { return (CDA_OPERATION_KAS_RENMEZO)this.Fields[pCdaOperationNorviNex].Value; }
			set { this.Fields[pCdaOperationNorviNex].Value = value;}
		}

		/// <summary>
		/// Inside this class, _Entity resolves to this class's constant, so these overloads request
		/// the subclass entity and cast to it.
		/// </summary>
		public static CDA_OPERATION_DGN_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) return (CDA_OPERATION_DGN_KAS_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_OPERATION_DGN_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_OPERATION_DGN_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return (CDA_OPERATION_DGN_KAS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_OPERATION_DGN_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}


		/// <summary>
		/// Path step with the same text as pCdaOperationNorviNex.
		/// </summary>
		public static readonly StepString sipCdaOperationNorviNex = new StepString("CdaOperationNorviNex");
	}
}
