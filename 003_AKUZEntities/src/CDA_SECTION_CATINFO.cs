/*
 * Defines an entity recording one category entry for a CDA_ADMISSION_TO_DRIVING parent. It holds a
 * Guid key field, a choice field named Category and the parent reference, each read from the
 * inherited Fields collection by name. The nested _Category class lists integer values as named
 * constants. Instances come from the static GetInstance overloads, which use a given Apartment or
 * fall back to BaseObject.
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
	#region CDA_SECTION_CATINFO

	[Serializable]
	public class CDA_SECTION_CATINFO : AKUZDataObject
	{
		public const string aCdaSectionCatinfoID                                    = "CdaSectionCatinfoID"                                          ;
		/// <summary>
		/// This key is read through ChoiceField rather than a plain typed field; its StepString
		/// counterpart is sichCategory.
		/// </summary>
		public const string chCategory                                              = "Category"                                                     ;
		public const string pCdaAdmissionToDriving                                  = "CdaAdmissionToDriving"                                        ;

		public const string ObjectDescription = "Категории и подкатегории ТС, на которые предоставляется право управления ТС";
		public const string _Entity = "AKUZ.CDA_SECTION_CATINFO";

		public CDA_SECTION_CATINFO() : 
				base("AKUZ.CDA_SECTION_CATINFO")
		{
		}

		protected CDA_SECTION_CATINFO(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>
		/// Called from the three-argument KernelGetObject so an instance can be built bound to an
		/// apartment and a primary key.
		/// </summary>
		protected CDA_SECTION_CATINFO(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_CATINFO(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			return new CDA_SECTION_CATINFO(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_CATINFO(this.DataName);
		}

        public GuidField    CdaSectionCatinfoID                          { get { return (GuidField)(Fields[aCdaSectionCatinfoID])                               ; } }
        /// <summary>
        /// The cast to ChoiceField throws InvalidCastException if the field stored under Category
        /// is of another field type.
        /// </summary>
        public ChoiceField    Category                                   { get { return (ChoiceField)(Fields[chCategory])                                       ; } }
        /// <summary>
        /// The setter stores the parent object in the field's Value, and the getter casts it back,
        /// giving null when nothing is set.
        /// </summary>
        public CDA_ADMISSION_TO_DRIVING    CdaAdmissionToDriving           { get { return (CDA_ADMISSION_TO_DRIVING)(Fields[pCdaAdmissionToDriving].Value)       ; } set { Fields[pCdaAdmissionToDriving].Value = value; } }

        #region Extended

        
		/// <summary>
		/// A plain GetInstance() call means isNew = true with no apartment, so it goes through
		/// BaseObject.GetInstance.
		/// </summary>
		public static new CDA_SECTION_CATINFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{ 
			if (apartment == null)
				return (CDA_SECTION_CATINFO) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_CATINFO._Entity, isNew));

			return (CDA_SECTION_CATINFO) (apartment.GetInstance(CDA_SECTION_CATINFO._Entity, isNew));
		}

		/// <summary>
		/// The primary key is typed as object, so any key type compiles; only a bool argument is
		/// sent to the other overload by overload resolution.
		/// </summary>
		public static new CDA_SECTION_CATINFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{ 
			if (apartment == null)
				return (CDA_SECTION_CATINFO) (PriteTra.Common.BaseObject.GetInstance(CDA_SECTION_CATINFO._Entity, primaryKey));

			return (CDA_SECTION_CATINFO) (apartment.GetInstance(CDA_SECTION_CATINFO._Entity, primaryKey));
		}

		#endregion Extended

		public new static readonly StepString siaCdaSectionCatinfoID                                    = new StepString("CdaSectionCatinfoID");
		public new static readonly StepString sichCategory                                              = new StepString("Category");
		public new static readonly StepString sipCdaAdmissionToDriving                                  = new StepString("CdaAdmissionToDriving");

	    #region Constants

		/// <summary>
		/// The sixteen values are the powers of two from 2^0 to 2^15, one bit each, and each
		/// constant is named after its own value. Combined with bitwise OR they stay separable: for
		/// example, 4 | 32 = 36 and 36 &amp; 4 = 4, and all sixteen together give 65535.
		/// </summary>
		public static class _Category
		{
			public const int _1                                                                             = 1;
			public const int _2                                                                             = 2;
			public const int _4                                                                             = 4;
			public const int _8                                                                             = 8;
			public const int _16                                                                            = 16;
			public const int _32                                                                            = 32;
			public const int _64                                                                            = 64;
			public const int _128                                                                           = 128;
			public const int _256                                                                           = 256;
			public const int _512                                                                           = 512;
			public const int _1024                                                                          = 1024;
			public const int _2048                                                                          = 2048;
			public const int _4096                                                                          = 4096;
			public const int _8192                                                                          = 8192;
			public const int _16384                                                                         = 16384;
			public const int _32768                                                                         = 32768;
		}
		#endregion Constants
	}

	#endregion CDA_SECTION_CATINFO
}
