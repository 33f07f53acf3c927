/*
 * Represents one record of the entity named by _Entity. It holds a Guid ID, two string fields
 * MKBBegin and MKBEnd, and a reference to its MSE_REFERRAL_v2_NECESSARY_MEDEXAM parent. The parent
 * type exposes a ChildList under the name MseReferralV2NecessaryMedexamMkbLinks. The string fields
 * are fetched as field objects from the inherited Fields collection, while the parent is read and
 * assigned through the field's Value. Instances are obtained through GetInstance or, from
 * base-class code, through the KernelGetObject overrides.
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
	/// Направление на МСЭ (версия 2). Связка необходимого медицинского обследования и МКБ (Устаревшая сущность)
	/// </summary>
	[Serializable()]
	public class MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK : AKUZDataObject
	{
		/// <summary>
		/// Each name indexes Fields and must match the entity's field; the StepString fields at the
		/// end repeat these texts.
		/// </summary>
		public const string aMseReferralV2NecessaryMedexamMkbLinkID = "MseReferralV2NecessaryMedexamMkbLinkID";
		public const string aMKBEnd = "MKBEnd";
		public const string aMKBBegin = "MKBBegin";

		public const string pMseReferralV2NecessaryMedexam = "MseReferralV2NecessaryMedexam";
		
		public const string ObjectDescription = "Направление на МСЭ (версия 2). Связка необходимого медицинского обследования и МКБ (Устаревшая сущность)";
		public const string _Entity = "AKUZ.MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK";

		/// <summary>
		/// Uses the same literal as _Entity; a mismatch would make direct construction and
		/// GetInstance name different entities.
		/// </summary>
		public MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK() : base("AKUZ.MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK") { }

		protected MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK(string DataName) :
			base(DataName) { }

		protected MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		protected MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK(SerializationInfo info, StreamingContext context) :
			base(info, context) { }

		/// <summary>
		/// Builds this subclass from the description, apartment and key it is handed, for
		/// base-class code that needs the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK(DataName);
		}
		
		public GuidField MseReferralV2NecessaryMedexamMkbLinkID
		{ 
			get { return (GuidField)Fields[aMseReferralV2NecessaryMedexamMkbLinkID]; }
		}

		/// <summary>
		/// MKBEnd and MKBBegin are stored as two independent string fields; this class neither
		/// compares nor validates them.
		/// </summary>
		public StringField MKBEnd
		{ 
			get { return (StringField)Fields[aMKBEnd]; }
		}

		public StringField MKBBegin
		{ 
			get { return (StringField)Fields[aMKBBegin]; }
		}

		public MSE_REFERRAL_v2_NECESSARY_MEDEXAM MseReferralV2NecessaryMedexam
		{
			// A null Value returns null; a stored object of another type throws
			// InvalidCastException.
			get { return (MSE_REFERRAL_v2_NECESSARY_MEDEXAM)Fields[pMseReferralV2NecessaryMedexam].Value; }
			set { Fields[pMseReferralV2NecessaryMedexam].Value = value; }
		}
		
		#region inject
		
		/// <summary>
		/// No arguments or a bool select this overload; any object-typed argument selects the key
		/// overload.
		/// </summary>
		public static MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Uses the static BaseObject lookup when no apartment is supplied, otherwise the
			// apartment's own lookup.
			if (apartment==null)
				return (MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// For example, a Guid key binds here because it converts only to object.
		/// </summary>
		public static MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment==null) 
				return (MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
	
		#endregion inject

		public static readonly StepString siaMseReferralV2NecessaryMedexamMkbLinkID = new StepString("MseReferralV2NecessaryMedexamMkbLinkID");
		public static readonly StepString siaMKBEnd = new StepString("MKBEnd");
		public static readonly StepString siaMKBBegin = new StepString("MKBBegin");

		public static readonly StepString sipMseReferralV2NecessaryMedexam = new StepString("MseReferralV2NecessaryMedexam");
	}
}
