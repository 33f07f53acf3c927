/*
 * Defines the CT record entity as a PULMO_RECORD subtype with one integer lesion value and an
 * optional link to a hospital movement card. The outpatient card relies on that link: its
 * GetRequiredAttributes path ends at sipPulmoHospitalMovementCard, and its CalculateAttribute
 * collects only CT records whose PulmoHospitalMovementCard is null. Renaming this parent field or
 * its step therefore changes the card's behaviour.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PULMO_COMPUTER_TOMOGRAPHY : PULMO_RECORD
	{
		
		#region Constants (4) 

		// attributes (1)
		public const string aCTLungLesion = "CTLungLesion";
		
		// parents (1)
		public const string pPulmoHospitalMovementCard = "PulmoHospitalMovementCard";
		
		public const string ObjectDescription = "КТ";
		/// <summary>
		/// _Entity is also the name the outpatient card passes to StepAs to narrow registry records
		/// to CT records.
		/// </summary>
		public const string _Entity = "AKUZ.PULMO_COMPUTER_TOMOGRAPHY";
		#endregion Constants 

		#region Constructors (3) 

		/// <summary>
		/// Public constructor bound to _Entity. The protected overloads serve subclasses and
		/// KernelGetObject.
		/// </summary>
		public PULMO_COMPUTER_TOMOGRAPHY() : base(_Entity) { }
		protected PULMO_COMPUTER_TOMOGRAPHY(string DataName) : base(DataName) { }
		protected PULMO_COMPUTER_TOMOGRAPHY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Desrialization
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		protected PULMO_COMPUTER_TOMOGRAPHY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }
		#endregion Constructors 

		#region Instance methods (2) 
		
		/// <summary>
		/// Factory hook that lets the base class create this concrete record type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PULMO_COMPUTER_TOMOGRAPHY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PULMO_COMPUTER_TOMOGRAPHY(base.DataName);
		}
		#endregion Instance methods 

		#region Properties (2) 

		// attributes (1)
		/// <summary>IntField</summary>
		public IntField CTLungLesion
		{
			// The cast requires the described field to be an IntField, otherwise
			// InvalidCastException is thrown.
			get { return (IntField)base.Fields[aCTLungLesion]; }
		}
		
		// parents (1)
		/// <summary>PULMO_HOSPITAL_MOVEMENT_CARD</summary>
		public PULMO_HOSPITAL_MOVEMENT_CARD PulmoHospitalMovementCard
		{
			// Reads the linked card through the field's Value, which is null when unlinked. The
			// outpatient card's filter tests for exactly that null.
			get { return (PULMO_HOSPITAL_MOVEMENT_CARD)base.Fields[pPulmoHospitalMovementCard].Value; }
			set { base.Fields[pPulmoHospitalMovementCard].Value = value; }
		}
		
		#endregion Properties 

		#region Static methods (2) 

		/// <summary>
		/// Return an instance of PULMO_COMPUTER_TOMOGRAPHY
		/// </summary>
		/// <param name="isNew">If <c>true</c> try to return cached instance</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Instance of PULMO_COMPUTER_TOMOGRAPHY</returns>
		public static PULMO_COMPUTER_TOMOGRAPHY GetInstance(bool isNew = true, Apartment apartment = null)
		{
        	// With no apartment the instance comes from BaseObject, otherwise from that apartment.
        	// The result is cast to this type.
        	if (apartment == null) return (PULMO_COMPUTER_TOMOGRAPHY)BaseObject.GetInstance(_Entity, isNew);
			return (PULMO_COMPUTER_TOMOGRAPHY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Return an instance of PULMO_COMPUTER_TOMOGRAPHY
		/// </summary>
		/// <param name="primaryKey">Primary key</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Instance of PULMO_COMPUTER_TOMOGRAPHY</returns>
		public static PULMO_COMPUTER_TOMOGRAPHY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return (PULMO_COMPUTER_TOMOGRAPHY)BaseObject.GetInstance(_Entity, primaryKey);
			return (PULMO_COMPUTER_TOMOGRAPHY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Static methods 
		#region Custom static fields (1)
    	/// <summary>
    	/// StepString twin of the attribute constant, and its text must match.
    	/// </summary>
    	public static readonly StepString siaCTLungLesion = new StepString("CTLungLesion");
		#endregion Custom static fields
		#region Custom static parent fields (1)
    	/// <summary>
    	/// Step used as the last segment of the outpatient card's required-attribute path, so its
    	/// text must stay equal to pPulmoHospitalMovementCard.
    	/// </summary>
    	public static readonly StepString sipPulmoHospitalMovementCard = new StepString("PulmoHospitalMovementCard");
		#endregion Custom static parent fields 
	}
}
