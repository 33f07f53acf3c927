/*
 * Serves as the base for vaccination records on an ambulance card; VACCINATION_ACCEPT and
 * VACCINATION_CANCEL derive from it. It adds a next-vaccination date field and a rule that
 * PostingDate must be set. The rule is enforced by two coupled overrides: GetRequiredAttributes
 * requests PostingDate for validation contexts, and InternalValidate reports an error when it is
 * null.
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
	/// Вакцинации
	/// </summary>
	[Serializable()]
	public class VACCINATION_CARD_RECORD : AMBULANCE_CARD_RECORD
	{
		/// <summary>
		/// Field name for the next-vaccination date, shared by the DataVacctinationNext property
		/// and its path step.
		/// </summary>
		public const string aDataVacctinationNext = "DataVacctinationNext";
		public const string ObjectDescription = "Вакцинации";
		public const string _Entity = "AKUZ.VACCINATION_CARD_RECORD";
	
		public VACCINATION_CARD_RECORD()
			: base(_Entity) { }
	
		protected VACCINATION_CARD_RECORD(string DataName)
			: base(DataName) { }
	
		protected VACCINATION_CARD_RECORD(IObjectDescription od, Apartment apartment, object pkValue)
				: base(od, apartment, pkValue) { }

		protected VACCINATION_CARD_RECORD(SerializationInfo info, StreamingContext context)
			: base(info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription	od, Apartment apartment, object pkValue)
		{
			return new VACCINATION_CARD_RECORD(od, apartment, pkValue);
		}
	
		protected override BaseObject KernelGetObject()
		{
			return new VACCINATION_CARD_RECORD(DataName);
		}
	
	
		public DateTimeField DataVacctinationNext
		{
			get { return	(DateTimeField)Fields[aDataVacctinationNext]; }
		}
			
		public static readonly StepString siaDataVacctinationNext = new StepString("DataVacctinationNext");

		/// <summary>
		/// Looks up an instance through the given apartment, or through the inherited static lookup
		/// when none is given. The result is cast to this type.
		/// </summary>
		public static VACCINATION_CARD_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VACCINATION_CARD_RECORD)GetInstance(VACCINATION_CARD_RECORD._Entity, isNew) : (VACCINATION_CARD_RECORD)apartment.GetInstance(VACCINATION_CARD_RECORD._Entity, isNew);
		}
	
		public static VACCINATION_CARD_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VACCINATION_CARD_RECORD)GetInstance(VACCINATION_CARD_RECORD._Entity, primaryKey) : (VACCINATION_CARD_RECORD)apartment.GetInstance(VACCINATION_CARD_RECORD._Entity, primaryKey);
		}
		/// <summary>
		/// Adds PostingDate to whatever the base requires, and only when the context is a
		/// ValidationContext, which is where InternalValidate reads it.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection r = base.GetRequiredAttributes(context);
	
			if (context is ValidationContext)
				r.Add(new PathsCollection { AMBULANCE_CARD_RECORD.siaPostingDate });
	
			return r;
		}
		/// <summary>
		/// Runs base validation first and adds to its collection. Subclasses that call this first
		/// therefore receive its errors too. A null PostingDate yields the required-field error
		/// keyed by the PostingDate step.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection e = base.InternalValidate(context);
	
			if (PostingDate.IsNull)
				e[this, AMBULANCE_CARD_RECORD.siaPostingDate] = "Обязательное поле";
	
			return e;
		}
	}
}
