/*
 * Exposes one record of the entity named by _Entity. It has a Guid ID and a Research string, two
 * choice fields ResearchType and AgeCategory, and a ChildList of linked records. Every accessor
 * fetches its field from the inherited Fields collection by constant name and casts it. The class
 * holds no reference-valued properties. Instances come from GetInstance, through an Apartment or
 * BaseObject, or from the KernelGetObject overrides.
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
	/// Направление на МСЭ (версия 2). Необходимое медицинское обследование (Устаревшая сущность)
	/// </summary>
	[Serializable()]
	public class MSE_REFERRAL_v2_NECESSARY_MEDEXAM : AKUZDataObject
	{
		public const string aMseReferralV2NecessaryMedexamID = "MseReferralV2NecessaryMedexamID";
		public const string aResearch = "Research";

		/// <summary>
		/// Plain integer constants 0, 1 and 2 named after the AgeCategory choice field; nothing in
		/// this class checks the field's value against them.
		/// </summary>
		public static class _AgeCategory
		{
			public const int _0 = 0;

			public const int _1 = 1;

			public const int _2 = 2;
		}

		/// <summary>
		/// Integer constants 0 and 1 named after the ResearchType choice field; the class does not
		/// apply them itself.
		/// </summary>
		public static class _ResearchType
		{
			public const int _0 = 0;

			public const int _1 = 1;
		}

		/// <summary>
		/// Field names for the two choice fields; the StepString copies at the end of the class
		/// repeat the same text and must change with these.
		/// </summary>
		public const string chResearchType = "ResearchType";
		public const string chAgeCategory = "AgeCategory";

		/// <summary>
		/// Name under which Fields holds the child list; MSE_REFERRAL_v2_NECESSARY_MEDEXAM_MKB_LINK
		/// has a reference property typed back to this class.
		/// </summary>
		public const string cMseReferralV2NecessaryMedexamMkbLinks = "MseReferralV2NecessaryMedexamMkbLinks";
		
		public const string ObjectDescription = "Направление на МСЭ (версия 2). Необходимое медицинское обследование (Устаревшая сущность)";
		public const string _Entity = "AKUZ.MSE_REFERRAL_v2_NECESSARY_MEDEXAM";

		/// <summary>
		/// Passes the same literal as _Entity; keep them equal.
		/// </summary>
		public MSE_REFERRAL_v2_NECESSARY_MEDEXAM() : base("AKUZ.MSE_REFERRAL_v2_NECESSARY_MEDEXAM") { }

		protected MSE_REFERRAL_v2_NECESSARY_MEDEXAM(string DataName) :
			base(DataName) { }

		protected MSE_REFERRAL_v2_NECESSARY_MEDEXAM(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		protected MSE_REFERRAL_v2_NECESSARY_MEDEXAM(SerializationInfo info, StreamingContext context) :
			base(info, context) { }

		/// <summary>
		/// Returns this subclass built from the given description, apartment and key, so base-class
		/// creation yields the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MSE_REFERRAL_v2_NECESSARY_MEDEXAM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MSE_REFERRAL_v2_NECESSARY_MEDEXAM(DataName);
		}
		
		public GuidField MseReferralV2NecessaryMedexamID
		{ 
			get { return (GuidField)Fields[aMseReferralV2NecessaryMedexamID]; }
		}

		public StringField Research
		{ 
			get { return (StringField)Fields[aResearch]; }
		}

		/// <summary>
		/// Returns the ChoiceField object; a field of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public ChoiceField ResearchType
		{ 
			get { return (ChoiceField)Fields[chResearchType]; }
		}

		public ChoiceField AgeCategory
		{ 
			get { return (ChoiceField)Fields[chAgeCategory]; }
		}

		/// <summary>
		/// Returns the collection object itself, so changes through it act on this record's list
		/// rather than on a copy made here.
		/// </summary>
		public ChildList MseReferralV2NecessaryMedexamMkbLinks
		{
			get { return (ChildList)Fields[cMseReferralV2NecessaryMedexamMkbLinks]; }
		}
		
		#region inject
		
		/// <summary>
		/// A call with no arguments or a bool binds here, whereas an object-typed key binds to the
		/// overload below.
		/// </summary>
		public static MSE_REFERRAL_v2_NECESSARY_MEDEXAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static BaseObject lookup is used; the cast throws if the
			// result is another type.
			if (apartment==null)
				return (MSE_REFERRAL_v2_NECESSARY_MEDEXAM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (MSE_REFERRAL_v2_NECESSARY_MEDEXAM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// For example, a Guid key binds here and is handed on unchanged.
		/// </summary>
		public static MSE_REFERRAL_v2_NECESSARY_MEDEXAM GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment==null) 
				return (MSE_REFERRAL_v2_NECESSARY_MEDEXAM) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MSE_REFERRAL_v2_NECESSARY_MEDEXAM)apartment.GetInstance(_Entity, primaryKey);
		}
	
		#endregion inject

		/// <summary>
		/// Created once at type initialization from the same literals as the constants above.
		/// </summary>
		public static readonly StepString siaMseReferralV2NecessaryMedexamID = new StepString("MseReferralV2NecessaryMedexamID");
		public static readonly StepString siaResearch = new StepString("Research");
		public static readonly StepString sichResearchType = new StepString("ResearchType");
		public static readonly StepString sichAgeCategory = new StepString("AgeCategory");
		public static readonly StepString sicMseReferralV2NecessaryMedexamMkbLinks = new StepString("MseReferralV2NecessaryMedexamMkbLinks");
	}
}
