/*
 * Maps a record tied to an ambulance card onto typed properties. Only a Guid key and one
 * AMBULANCE_CARD reference are declared. Properties reach the fields by the name constants, and
 * GetInstance creates or loads records globally or in an Apartment.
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
	[Serializable]
	public class SKIP_DUBLICATE_CONTROL_REASON : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The spelling Dublicate belongs to the stored names and must be kept, since the constants
		/// key the fields and the StepStrings.
		/// </summary>
		public const string aSkipDublicateControlReasonID = "SkipDublicateControlReasonID";
		public const string pAmbulanceCard = "AmbulanceCard";
		#endregion

		#region Object description
		/// <summary>
		/// Human-readable caption of the entity. _Entity is the data name used by the public
		/// constructor and by GetInstance.
		/// </summary>
		public const string ObjectDescription = "Причина пропуска контроля дублей";
		public const string _Entity = "AKUZ.SKIP_DUBLICATE_CONTROL_REASON";
		#endregion

		#region Constructors
		public SKIP_DUBLICATE_CONTROL_REASON() : base(_Entity)
		{
		}

		protected SKIP_DUBLICATE_CONTROL_REASON(string DataName) : base(DataName)
		{
		}

		protected SKIP_DUBLICATE_CONTROL_REASON(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SKIP_DUBLICATE_CONTROL_REASON(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override returning SKIP_DUBLICATE_CONTROL_REASON, so the casts in GetInstance
		/// hold.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SKIP_DUBLICATE_CONTROL_REASON(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SKIP_DUBLICATE_CONTROL_REASON(DataName);
		}
		#endregion

		#region Fields
		public GuidField SkipDublicateControlReasonID
		{
			get { return (GuidField)Fields[aSkipDublicateControlReasonID]; }
		}

		/// <summary>
		/// Get casts the field's Value to AMBULANCE_CARD, throwing InvalidCastException on another
		/// type. Set stores the card object.
		/// </summary>
		public AMBULANCE_CARD AmbulanceCard
		{
			get { return (AMBULANCE_CARD)Fields[pAmbulanceCard].Value; }
			set { Fields[pAmbulanceCard].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Creates or fetches through the global kernel when apartment is null, otherwise through
		/// that Apartment.
		/// </summary>
		public static SKIP_DUBLICATE_CONTROL_REASON GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SKIP_DUBLICATE_CONTROL_REASON)BaseObject.GetInstance(_Entity, isNew) : (SKIP_DUBLICATE_CONTROL_REASON)apartment.GetInstance(_Entity, isNew);
		}

		public static SKIP_DUBLICATE_CONTROL_REASON GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SKIP_DUBLICATE_CONTROL_REASON)BaseObject.GetInstance(_Entity, primaryKey) : (SKIP_DUBLICATE_CONTROL_REASON)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Path steps; sipAmbulanceCard lets a query find the records of one card.
		/// </summary>
		public static readonly StepString siaSkipDublicateControlReasonID = new StepString(aSkipDublicateControlReasonID);
		public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
		#endregion
	}
}
