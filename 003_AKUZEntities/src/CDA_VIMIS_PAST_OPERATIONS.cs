/*
 * Maps one past-operation record: an operation date plus two links, one to a
 * VIMIS_CONSULTATION_PROTOCOL_CUSTOM protocol and one to an EHR_RUS_E9KQBO3QN3 object. The
 * protocol link uses the same field name string as the past-illness record. Typed properties read
 * Fields by name constants, and the link properties go through each field's Value. The static
 * GetInstance helpers create or load the record through the inherited lookup or through a supplied
 * apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Перенесённые операции
	/// </summary>
	[Serializable]
	public class CDA_VIMIS_PAST_OPERATIONS: AKUZDataObject
	{
		//--------------------
		#region Attributes
		//--------------------
		public const string aCdaVimisPastOperationsID = "CdaVimisPastOperationsID";
		public const string aDateOperation = "DateOperation";
		public const string pVimisCosultationProtocolCustom = "VimisCosultationProtocolCustom";
		public const string pEhrRusE9KQBO3QN3 = "EhrRusE9KQBO3QN3";
		public const string ObjectDescription = "Перенесённые операции";
		/// <summary>
		/// Entity name for GetInstance. The public constructor repeats this literal, so a rename
		/// has to touch both places.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VIMIS_PAST_OPERATIONS";

		#endregion
		//--------------------
		#region .ctor

		public CDA_VIMIS_PAST_OPERATIONS() : base ("AKUZ.CDA_VIMIS_PAST_OPERATIONS") { }

		
		
		protected CDA_VIMIS_PAST_OPERATIONS(string DataName) : base (DataName) {}

	
		
		protected CDA_VIMIS_PAST_OPERATIONS(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VIMIS_PAST_OPERATIONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
: 
				base(info, context)
		{
		}
		#endregion
		//--------------------
		#region Overrides

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Factory hook override so that framework-created instances come out as this class
			// rather than as a base object.
			return  new CDA_VIMIS_PAST_OPERATIONS(od, apartment, pkValue);
		}
				
		protected override BaseObject KernelGetObject()
		{
			// Keeps this instance's DataName, which may differ from the entity name when the
			// protected name constructor was used.
			return new CDA_VIMIS_PAST_OPERATIONS(this.DataName);
		}
		
		#endregion
		//--------------------
		#region Fields
		
		public GuidField CdaVimisPastOperationsID
		{
			get
			{
				// Cast to GuidField. A field of another type under this name throws
				// InvalidCastException on read.
				return (GuidField)Fields[aCdaVimisPastOperationsID];
			}
		}
		
		public DateTimeField DateOperation
		{
			get
			{
				return (DateTimeField)Fields[aDateOperation];
			}
		}
		
		public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisCosultationProtocolCustom
		{
			get
			{
				// A null Value comes back as null. A Value of a different type fails the cast.
				return ((VIMIS_CONSULTATION_PROTOCOL_CUSTOM)(Fields[pVimisCosultationProtocolCustom].Value));
			}

			set
			{
				Fields[pVimisCosultationProtocolCustom].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_E9KQBO3QN3 EhrRusE9KQBO3QN3
		{
			get
			{
				// Reads the linked EHR object through Value. The setter below writes the same
				// slot, so the two never disagree.
				return ((EHR.Entities.EHR_RUS_E9KQBO3QN3)(Fields[pEhrRusE9KQBO3QN3].Value));
			}

			set
			{
				Fields[pEhrRusE9KQBO3QN3].Value = value;
			}
		}
		#endregion
		//--------------------
		#region Utils

		public static CDA_VIMIS_PAST_OPERATIONS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment selects the inherited static lookup by entity name. Otherwise the
			// apartment creates or fetches the instance.
			if (apartment == null)
				return (CDA_VIMIS_PAST_OPERATIONS)GetInstance(_Entity, isNew);
			else
				return (CDA_VIMIS_PAST_OPERATIONS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_VIMIS_PAST_OPERATIONS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Primary-key overload, chosen for any non-bool argument. The same
			// apartment-or-inherited choice applies.
			if (apartment == null)
				return (CDA_VIMIS_PAST_OPERATIONS)GetInstance(_Entity, primaryKey);
			else
				return (CDA_VIMIS_PAST_OPERATIONS)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// These four step names mirror the four field-name constants one for one and must keep
		/// identical spelling.
		/// </summary>
		public static readonly StepString siaCdaVimisPastOperationsID = new StepString("CdaVimisPastOperationsID");
		public static readonly StepString siaDateOperation = new StepString("DateOperation");
		public static readonly StepString sipVimisCosultationProtocolCustom = new StepString("VimisCosultationProtocolCustom");
		public static readonly StepString sipEhrRusE9KQBO3QN3 = new StepString("EhrRusE9KQBO3QN3");
		#endregion
	}
}
