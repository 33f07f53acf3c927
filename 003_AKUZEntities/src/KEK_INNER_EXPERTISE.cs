/*
 * Defines KEK_INNER_EXPERTISE, an AKUZDataObject that records a nested conclusion: referral and
 * receiving dates, result text, a validity period held as text, additional info, and references to
 * LpuMain and a KEK_EVENT. All values are stored in the inherited Fields collection and read
 * through typed properties keyed by the name constants. KEK_EVENT points back at one of these
 * through its KekInnerExpertise property. When the event has no MseReferral, the event shows this
 * object's DisplayName as its InnerExpertiseResult. The GetInstance overloads create or load
 * instances globally or within an Apartment.
 */
using System;

using System.Runtime.Serialization;


using PriteTra;

using PriteTra.Common;

using PriteTra.Common.Fields;

using PriteTra.Common.Collections;




using PriteTra.Expression;

using PriteTra.Description;

namespace AKUZ.Entities
	{
	[Serializable]
	public class KEK_INNER_EXPERTISE : AKUZDataObject
		{
		#region Attributes

		/// <summary>
		/// Fields keys used by the getters below. The spellings here must match the stored field
		/// names exactly, and the code is not the place to correct them.
		/// </summary>
		public const string aRefferalDate  = "RefferalDate";
		public const string aExspertiseResult  = "ExspertiseResult";
		public const string aRecievingDate  = "RecievingDate";
		public const string aValidityPeriod  = "ValidityPeriod";
		public const string aAdditionalInfo  = "AdditionalInfo";
		public const string aKekInnerExpertiseID  = "KekInnerExpertiseID";

		/// <summary>
		/// References are stored as object values in Fields, unlike the typed field wrappers above.
		/// </summary>
		public const string pLpuMain  = "LpuMain";
		public const string pKekEvent  = "KekEvent";

		#endregion
		#region Const

		public const string ObjectDescription  = "Вложенное заключение";
		public const string _Entity = "AKUZ.KEK_INNER_EXPERTISE";

		#endregion
		#region Expressions

		public static readonly StepString siaRefferalDate = new StepString (aRefferalDate);
		public static readonly StepString siaExspertiseResult = new StepString (aExspertiseResult);
		public static readonly StepString siaRecievingDate = new StepString (aRecievingDate);
		public static readonly StepString siaValidityPeriod = new StepString (aValidityPeriod);
		public static readonly StepString siaAdditionalInfo = new StepString (aAdditionalInfo);
		public static readonly StepString siaKekInnerExpertiseID = new StepString (aKekInnerExpertiseID);
		public static readonly StepString sipLpuMain = new StepString (pLpuMain);
		public static readonly StepString sipKekEvent = new StepString (pKekEvent);

		#endregion
		#region Declare

		/// <summary>
		/// The base name passed here equals _Entity.
		/// </summary>
		public KEK_INNER_EXPERTISE() : base("AKUZ.KEK_INNER_EXPERTISE")
			{
			}


		protected KEK_INNER_EXPERTISE(string DataName) : base(DataName)
			{
			}


		protected KEK_INNER_EXPERTISE(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue)
			{
			}


		protected KEK_INNER_EXPERTISE(SerializationInfo info, StreamingContext context) : base(info,context)
			{
			}


		/// <summary>
		/// Both KernelGetObject overrides return this subclass, so the base class creates instances
		/// of KEK_INNER_EXPERTISE.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
			{
			return new KEK_INNER_EXPERTISE (od,apartment,pkValue);
			}


		protected override BaseObject KernelGetObject()
			{
			return new KEK_INNER_EXPERTISE (DataName);
			}


		#endregion
		#region Properties

		/// <summary>
		/// RefferalDate and RecievingDate are separate DateTimeFields, and nothing here requires
		/// one to come before the other.
		/// </summary>
		public  DateTimeField RefferalDate
			{
			get { return (DateTimeField)Fields[aRefferalDate]; }
			}


		public  StringField ExspertiseResult
			{
			get { return (StringField)Fields[aExspertiseResult]; }
			}


		public  DateTimeField RecievingDate
			{
			get { return (DateTimeField)Fields[aRecievingDate]; }
			}


		/// <summary>
		/// A StringField, so the period is free text with no date parsing or range check here.
		/// </summary>
		public  StringField ValidityPeriod
			{
			get { return (StringField)Fields[aValidityPeriod]; }
			}


		public  StringField AdditionalInfo
			{
			get { return (StringField)Fields[aAdditionalInfo]; }
			}


		public  GuidField KekInnerExpertiseID
			{
			get { return (GuidField)Fields[aKekInnerExpertiseID]; }
			}


		public  AKUZ.Entities.LPU_MAIN LpuMain
			{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
			}


		/// <summary>
		/// A back reference to the owning event, separate from KEK_EVENT.KekInnerExpertise. Setting
		/// one does not set the other in this code.
		/// </summary>
		public  AKUZ.Entities.KEK_EVENT KekEvent
			{
			get { return (KEK_EVENT)Fields[pKekEvent].Value; }
			set { Fields[pKekEvent].Value = value; }
			}


		#endregion
		#region Methods

		/// <summary>
		/// A null apartment goes to BaseObject.GetInstance. Otherwise the apartment creates the
		/// object.
		/// </summary>
		public static KEK_INNER_EXPERTISE GetInstance (bool isNew = true, Apartment apartment = null)
			{
			if (apartment == null) return (KEK_INNER_EXPERTISE)BaseObject.GetInstance(_Entity,isNew);
			return (KEK_INNER_EXPERTISE)apartment.GetInstance(_Entity,isNew);
			}


		/// <summary>
		/// A bool argument picks the overload above, so primary keys of any other type come here.
		/// </summary>
		public static KEK_INNER_EXPERTISE GetInstance (object primaryKey, Apartment apartment = null)
			{
			if (apartment == null) return (KEK_INNER_EXPERTISE)BaseObject.GetInstance(_Entity,primaryKey);
			return (KEK_INNER_EXPERTISE)apartment.GetInstance(_Entity,primaryKey);
			}


		#endregion
		#region Serialize

		#endregion

		}
	}
