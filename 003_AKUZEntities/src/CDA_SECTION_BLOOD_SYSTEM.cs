/*
 * Defines an entity with one text field, a Guid key field and a reference to a parent
 * CDA_SECTION_EXAMINATION_MEDICAL object, all stored in the inherited Fields collection under the
 * string constants below. Static GetInstance overloads create or load instances through a supplied
 * Apartment, or through BaseObject when none is given, and cast the result to this type.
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
	#region CDA_SECTION_BLOOD_SYSTEM

	[Serializable]
	public class CDA_SECTION_BLOOD_SYSTEM : AKUZDataObject
	{
		public const string aBloodSystem                                            = "BloodSystem"                                                  ;
		public const string aCdaSectionBloodSystemID                                = "CdaSectionBloodSystemID"                                      ;
		public const string pCdaSectionExaminationMedical                           = "CdaSectionExaminationMedical"                                 ;

		/// <summary>
		/// CDA_SECTION_CARDIOVASCULAR_AUTOPSY uses the same description text, so this string alone
		/// does not tell the two entities apart.
		/// </summary>
		public const string ObjectDescription = "Система кровообращения";
		public const string _Entity = "AKUZ.CDA_SECTION_BLOOD_SYSTEM";

		public CDA_SECTION_BLOOD_SYSTEM() : 
				base("AKUZ.CDA_SECTION_BLOOD_SYSTEM")
		{
		}

		protected CDA_SECTION_BLOOD_SYSTEM(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>
		/// Constructor used by the three-argument KernelGetObject override below to build an
		/// instance bound to an apartment and a primary key.
		/// </summary>
		protected CDA_SECTION_BLOOD_SYSTEM(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_BLOOD_SYSTEM(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_SECTION_BLOOD_SYSTEM(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			// Passes on this object's DataName, so the copy keeps whatever entity name the current
			// instance was constructed with.
			return new CDA_SECTION_BLOOD_SYSTEM(this.DataName);
		}

        public StringField    BloodSystem                                { get { return (StringField)(Fields[aBloodSystem])                                     ; } }
        public GuidField    CdaSectionBloodSystemID                      { get { return (GuidField)(Fields[aCdaSectionBloodSystemID])                           ; } }
        /// <summary>
        /// Unlike the read-only field properties, this reference has a setter that assigns
        /// Fields[...].Value. Reading casts that Value, which gives null when it is unset and
        /// throws when it holds a different type.
        /// </summary>
        public CDA_SECTION_EXAMINATION_MEDICAL    CdaSectionExaminationMedical { get { return (CDA_SECTION_EXAMINATION_MEDICAL) (Fields[pCdaSectionExaminationMedical].Value) ; } set { Fields[pCdaSectionExaminationMedical].Value = value; } }

        #region Extended

        
		public static new CDA_SECTION_BLOOD_SYSTEM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{ 
			// The source is chosen only by whether apartment is null; isNew is passed unchanged to
			// whichever GetInstance is called.
			if (apartment == null)
				return (CDA_SECTION_BLOOD_SYSTEM) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_BLOOD_SYSTEM._Entity, isNew));

			return (CDA_SECTION_BLOOD_SYSTEM) (apartment.GetInstance(CDA_SECTION_BLOOD_SYSTEM._Entity, isNew));
		}

		public static new CDA_SECTION_BLOOD_SYSTEM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{ 
			if (apartment == null)
				return (CDA_SECTION_BLOOD_SYSTEM) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_BLOOD_SYSTEM._Entity, primaryKey));

			return (CDA_SECTION_BLOOD_SYSTEM) (apartment.GetInstance(CDA_SECTION_BLOOD_SYSTEM._Entity, primaryKey));
		}

		#endregion Extended

		/// <summary>
		/// Static path strings that mirror the constants above; keep each text equal to its
		/// constant when renaming a field.
		/// </summary>
		public new static readonly StepString siaBloodSystem                                            = new StepString("BloodSystem");
		public new static readonly StepString siaCdaSectionBloodSystemID                                = new StepString("CdaSectionBloodSystemID");
		public new static readonly StepString sipCdaSectionExaminationMedical                           = new StepString("CdaSectionExaminationMedical");
	}

	#endregion CDA_SECTION_BLOOD_SYSTEM
}
