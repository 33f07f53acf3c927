/*
 * Defines a child entity of CDA_SECTION_ABOUTDEATH_SHORT that holds a Guid key, an effective time,
 * a disease-type choice field and a reference to a CDA_DIAGNOSIS object. Every property reads its
 * field from the inherited Fields collection by the name constants at the top, and the two
 * references also write through Value. The nested _DiseaseType class declares five integer
 * constants beside the choice field. The static GetInstance overloads create or load instances
 * through an Apartment or through BaseObject.
 */
#pragma warning disable 1591            // Disable warning CS1591 (indexing fields) in order to avoid redundant documentation now.
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	#region CDA_SECTION_CHILD_ABOUTDEATH_SHORT

	[Serializable]
	public class CDA_SECTION_CHILD_ABOUTDEATH_SHORT : AKUZDataObject
	{
		public const string aCdaSectionChildAboutdeathShortID                      = "CdaSectionChildAboutdeathShortID"                             ;
		/// <summary>
		/// EffectiveTime is read as a DateTimeField, so this constant must name a date-time field;
		/// a mismatch fails at the cast in the property.
		/// </summary>
		public const string aEffectiveTime                                          = "EffectiveTime"                                                ;
		public const string chDiseaseType                                           = "DiseaseType"                                                  ;
		public const string pCdaDiagnosis                                           = "CdaDiagnosis"                                                 ;
		public const string pCdaSectionAboutdeathShort                              = "CdaSectionAboutdeathShort"                                    ;

		public const string ObjectDescription = "Чайлд для секции ABOUTDEATH_SHORT";
		public const string _Entity = "AKUZ.CDA_SECTION_CHILD_ABOUTDEATH_SHORT";

		public CDA_SECTION_CHILD_ABOUTDEATH_SHORT() : 
				base("AKUZ.CDA_SECTION_CHILD_ABOUTDEATH_SHORT")
		{
		}

		/// <summary>
		/// Protected, so only subclasses and the KernelGetObject hook pick a different entity name.
		/// </summary>
		protected CDA_SECTION_CHILD_ABOUTDEATH_SHORT(string DataName) : 
				base(DataName)
		{
		}

		protected CDA_SECTION_CHILD_ABOUTDEATH_SHORT(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_CHILD_ABOUTDEATH_SHORT(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}

		/// <summary>
		/// Returns this class rather than AKUZDataObject, so a cast of an object built here to
		/// CDA_SECTION_CHILD_ABOUTDEATH_SHORT succeeds.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_SECTION_CHILD_ABOUTDEATH_SHORT(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_CHILD_ABOUTDEATH_SHORT(this.DataName);
		}

        public GuidField    CdaSectionChildAboutdeathShortID             { get { return (GuidField)(Fields[aCdaSectionChildAboutdeathShortID])                  ; } }
        public DateTimeField   EffectiveTime                              { get { return (DateTimeField)(Fields[aEffectiveTime])                                          ; } }
        public ChoiceField    DiseaseType                                { get { return (ChoiceField)(Fields[chDiseaseType])                                    ; } }
        /// <summary>
        /// The setter replaces the stored Value. The getter returns null if nothing is stored and
        /// throws InvalidCastException if the Value is not a CDA_DIAGNOSIS.
        /// </summary>
        public CDA_DIAGNOSIS    CdaDiagnosis                               { get { return (CDA_DIAGNOSIS)    (Fields[pCdaDiagnosis].Value)                        ; } set { Fields[pCdaDiagnosis].Value = value; } }
        /// <summary>
        /// Link to the owning section, using the same get and set pattern through Fields.
        /// </summary>
        public CDA_SECTION_ABOUTDEATH_SHORT    CdaSectionAboutdeathShort { get { return (CDA_SECTION_ABOUTDEATH_SHORT)(Fields[pCdaSectionAboutdeathShort].Value); } set { Fields[pCdaSectionAboutdeathShort].Value = value; } }

        #region Extended

        
		public static new CDA_SECTION_CHILD_ABOUTDEATH_SHORT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{ 
			if (apartment == null)
				return (CDA_SECTION_CHILD_ABOUTDEATH_SHORT) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_CHILD_ABOUTDEATH_SHORT._Entity, isNew));

			return (CDA_SECTION_CHILD_ABOUTDEATH_SHORT) (apartment.GetInstance(CDA_SECTION_CHILD_ABOUTDEATH_SHORT._Entity, isNew));
		}

		/// <summary>
		/// A non-null apartment routes the lookup to apartment.GetInstance, otherwise to the static
		/// BaseObject.GetInstance. In both cases the key and _Entity are passed unchanged and the
		/// result is cast to this type.
		/// </summary>
		public static new CDA_SECTION_CHILD_ABOUTDEATH_SHORT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{ 
			if (apartment == null)
				return (CDA_SECTION_CHILD_ABOUTDEATH_SHORT) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_CHILD_ABOUTDEATH_SHORT._Entity, primaryKey));

			return (CDA_SECTION_CHILD_ABOUTDEATH_SHORT) (apartment.GetInstance(CDA_SECTION_CHILD_ABOUTDEATH_SHORT._Entity, primaryKey));
		}

		#endregion Extended

		/// <summary>
		/// StepString copies of the name constants; sia, sich and sip match the a, ch and p
		/// constants one to one.
		/// </summary>
		public new static readonly StepString siaCdaSectionChildAboutdeathShortID                      = new StepString("CdaSectionChildAboutdeathShortID");
		public new static readonly StepString siaEffectiveTime                                          = new StepString("EffectiveTime");
		public new static readonly StepString sichDiseaseType                                           = new StepString("DiseaseType");
		public new static readonly StepString sipCdaDiagnosis                                           = new StepString("CdaDiagnosis");
		public new static readonly StepString sipCdaSectionAboutdeathShort                              = new StepString("CdaSectionAboutdeathShort");

	    #region Constants

		/// <summary>
		/// Five consecutive codes, 4549 through 4553. Each constant is named after its own value,
		/// so a name and its number must be changed together.
		/// </summary>
		public static class _DiseaseType
		{
			public const int _4549                                                                          = 4549;
			public const int _4550                                                                          = 4550;
			public const int _4551                                                                          = 4551;
			public const int _4552                                                                          = 4552;
			public const int _4553                                                                          = 4553;
		}
		#endregion Constants
	}

	#endregion CDA_SECTION_CHILD_ABOUTDEATH_SHORT
}
