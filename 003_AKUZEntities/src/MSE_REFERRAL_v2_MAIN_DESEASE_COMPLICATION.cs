/*
 * Gives typed access to one record of the entity named by _Entity. It has a Guid ID, two string
 * fields for a diagnosis text and its MKB code, and a reference back to an MSE_REFERRAL_v2 object.
 * String and ID values are field objects fetched from the inherited Fields collection by constant
 * name. The parent reference is read and assigned through the field's Value. Callers obtain
 * instances through GetInstance, either from a supplied Apartment or from BaseObject when none is
 * given. The base class can obtain instances through the KernelGetObject overrides.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Направление на МСЭ (версия 2). Осложение основного заболевания (Устаревшая сущность)
	/// </summary>
	[Serializable()]
	public class MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION : AKUZDataObject
	{
		/// <summary>
		/// These names index Fields directly, so each must match a field defined for the entity;
		/// the StepString copies at the end of the class must be kept in step.
		/// </summary>
		public const string aMseReferralV2MainDeseaseComplicationID = "MseReferralV2MainDeseaseComplicationID";
		public const string aDiagnosisMainDeseaseComplication = "DiagnosisMainDeseaseComplication";
		public const string aDiagnosisMainDeseaseComplicationMkbCode = "DiagnosisMainDeseaseComplicationMkbCode";

		public const string pMseReferralV2 = "MseReferralV2";
		
		public const string ObjectDescription = "Направление на МСЭ (версия 2). Осложение основного заболевания (Устаревшая сущность)";
		public const string _Entity = "AKUZ.MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION";

		/// <summary>
		/// The literal here duplicates _Entity; both must name the same entity for construction and
		/// GetInstance to agree.
		/// </summary>
		public MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION() : base("AKUZ.MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION") { }

		protected MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION(string DataName) :
			base(DataName) { }

		protected MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		/// <summary>
		/// Forwards serialization data to the base unchanged; this class keeps all state in
		/// inherited fields.
		/// </summary>
		protected MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION(SerializationInfo info, StreamingContext context) :
			base(info, context) { }

		/// <summary>
		/// Returns this concrete type built with the given description, apartment and key, so
		/// base-class code that creates objects through this override gets the subclass.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION(DataName);
		}
		
		public GuidField MseReferralV2MainDeseaseComplicationID
		{ 
			get { return (GuidField)Fields[aMseReferralV2MainDeseaseComplicationID]; }
		}

		/// <summary>
		/// Returns the field object, not the text; read or assign its value through the field. A
		/// field of another type makes the cast throw InvalidCastException.
		/// </summary>
		public StringField DiagnosisMainDeseaseComplication
		{ 
			get { return (StringField)Fields[aDiagnosisMainDeseaseComplication]; }
		}

		public StringField DiagnosisMainDeseaseComplicationMkbCode
		{ 
			get { return (StringField)Fields[aDiagnosisMainDeseaseComplicationMkbCode]; }
		}

		public MSE_REFERRAL_v2 MseReferralV2
		{
			// Null passes through the cast as null; a stored object that is not an MSE_REFERRAL_v2
			// throws InvalidCastException.
			get { return (MSE_REFERRAL_v2)Fields[pMseReferralV2].Value; }
			set { Fields[pMseReferralV2].Value = value; }
		}
		
		#region inject
		
		/// <summary>
		/// GetInstance() and GetInstance(false) bind to this overload, because a bool argument is
		/// an exact match, whereas a key passed as object binds to the next one.
		/// </summary>
		public static MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static BaseObject lookup is used; otherwise the apartment
			// supplies the instance.
			if (apartment==null)
				return (MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any non-bool key, for example a Guid, reaches this overload and is passed on as object
		/// without conversion.
		/// </summary>
		public static MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment==null) 
				return (MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MSE_REFERRAL_v2_MAIN_DESEASE_COMPLICATION)apartment.GetInstance(_Entity, primaryKey);
		}
	
		#endregion inject

		public static readonly StepString siaMseReferralV2MainDeseaseComplicationID = new StepString("MseReferralV2MainDeseaseComplicationID");
		public static readonly StepString siaDiagnosisMainDeseaseComplication = new StepString("DiagnosisMainDeseaseComplication");
		public static readonly StepString siaDiagnosisMainDeseaseComplicationMkbCode = new StepString("DiagnosisMainDeseaseComplicationMkbCode");

		public static readonly StepString sipMseReferralV2 = new StepString("MseReferralV2");
	}
}
