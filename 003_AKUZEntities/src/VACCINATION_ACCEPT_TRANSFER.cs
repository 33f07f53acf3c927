/*
 * Holds one history row for a vaccination record moved between ambulance cards, stating when it
 * was moved, who moved it, and which card, user and post it had before. TransferToMyLpu in
 * VACCINATION_ACCEPT creates these rows through its VaccinationAcceptTransfers child list. It
 * fills in the time, previous card ID, previous user, previous post and transferring user. Like
 * the other entities here, the class is a typed view over a name-keyed field store, reached
 * through GetInstance or KernelGetObject.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Common.Collections;
using VCLib.Expressions;
using VCLib.Common;
using PriteTra.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Перенос прививки в другую МО 
	/// </summary>
	[Serializable()]
	public class VACCINATION_ACCEPT_TRANSFER : AKUZDataObject
	{
		/// <summary>
		/// Field names: the a prefix marks values read as typed fields and the p prefix marks
		/// references to other entities. Each must match the name in the field store.
		/// </summary>
		public const string aVaccinationAcceptTransferID = "VaccinationAcceptTransferID";
		public const string aTransferDateTime = "TransferDateTime";
		/// <summary>
		/// Holds only the old card's ID as a Guid, not a reference to the card itself.
		/// </summary>
		public const string aPreviousAmbulanceCardID = "PreviousAmbulanceCardID";
		public const string pVaccinationAccept = "VaccinationAccept";
		public const string pPreviousUser = "PreviousUser";
		public const string pTransferingUser = "TransferingUser";
		public const string pPreviousPost = "PreviousPost";
		public const string ObjectDescription = "Перенос прививки в другую МО";
		public const string _Entity = "AKUZ.VACCINATION_ACCEPT_TRANSFER";
	
		public VACCINATION_ACCEPT_TRANSFER()
			: base(_Entity) { }
	
		protected VACCINATION_ACCEPT_TRANSFER(string DataName)
			: base(DataName) { }
	
		protected VACCINATION_ACCEPT_TRANSFER(IObjectDescription od, Apartment apartment, object pkValue)
				: base(od, apartment, pkValue) { }

		protected VACCINATION_ACCEPT_TRANSFER(SerializationInfo info, StreamingContext context)
			: base(info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription	od, Apartment apartment, object pkValue)
		{
			return new VACCINATION_ACCEPT_TRANSFER(od, apartment, pkValue);
		}
	
		protected override BaseObject KernelGetObject()
		{
			return new VACCINATION_ACCEPT_TRANSFER(DataName);
		}
	
	
		public GuidField VaccinationAcceptTransferID
		{
			get { return	(GuidField)Fields[aVaccinationAcceptTransferID]; }
		}
		
		public DateTimeField TransferDateTime
		{
			get { return	(DateTimeField)Fields[aTransferDateTime]; }
		}
		
		public GuidField PreviousAmbulanceCardID
		{
			get { return	(GuidField)Fields[aPreviousAmbulanceCardID]; }
		}
	
		/// <summary>
		/// Reference back to a VACCINATION_ACCEPT. TransferToMyLpu does not set it directly; it
		/// creates the row through the parent's child list instead.
		/// </summary>
		public VACCINATION_ACCEPT VaccinationAccept
		{
			get { return (VACCINATION_ACCEPT)Fields[pVaccinationAccept].Value; }
			set { Fields[pVaccinationAccept].Value = value; }
		}
			
		/// <summary>
		/// In TransferToMyLpu, PreviousUser gets the record's Users value from before the move, and
		/// TransferingUser gets the configured current user.
		/// </summary>
		public USERS PreviousUser
		{
			get { return (USERS)Fields[pPreviousUser].Value; }
			set { Fields[pPreviousUser].Value = value; }
		}
			
		public USERS TransferingUser
		{
			get { return (USERS)Fields[pTransferingUser].Value; }
			set { Fields[pTransferingUser].Value = value; }
		}
			
		/// <summary>
		/// Filled from the record's Post just before TransferToMyLpu clears that Post.
		/// </summary>
		public POST PreviousPost
		{
			get { return (POST)Fields[pPreviousPost].Value; }
			set { Fields[pPreviousPost].Value = value; }
		}
			
		public static readonly StepString siaVaccinationAcceptTransferID = new StepString("VaccinationAcceptTransferID");
	
		public static readonly StepString siaTransferDateTime = new StepString("TransferDateTime");
	
		public static readonly StepString siaPreviousAmbulanceCardID = new StepString("PreviousAmbulanceCardID");
	
		public static readonly StepString sipVaccinationAccept = new StepString("VaccinationAccept");
	
		public static readonly StepString sipPreviousUser = new StepString("PreviousUser");
	
		public static readonly StepString sipTransferingUser = new StepString("TransferingUser");
	
		public static readonly StepString sipPreviousPost = new StepString("PreviousPost");

		/// <summary>
		/// Uses the apartment's GetInstance when an apartment is given and the inherited static one
		/// otherwise. Each result is cast to this type.
		/// </summary>
		public static VACCINATION_ACCEPT_TRANSFER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VACCINATION_ACCEPT_TRANSFER)GetInstance(VACCINATION_ACCEPT_TRANSFER._Entity, isNew) : (VACCINATION_ACCEPT_TRANSFER)apartment.GetInstance(VACCINATION_ACCEPT_TRANSFER._Entity, isNew);
		}
	
		public static VACCINATION_ACCEPT_TRANSFER GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VACCINATION_ACCEPT_TRANSFER)GetInstance(VACCINATION_ACCEPT_TRANSFER._Entity, primaryKey) : (VACCINATION_ACCEPT_TRANSFER)apartment.GetInstance(VACCINATION_ACCEPT_TRANSFER._Entity, primaryKey);
		}
	}
}
