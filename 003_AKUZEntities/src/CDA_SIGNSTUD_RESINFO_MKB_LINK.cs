/*
 * Defines the data object that links a CDA_SIGNSTUD_RESINFO parent to one code and its
 * description. It holds a GUID key and two string fields, and it reads and writes every value
 * through the inherited Fields collection by the name constants below. Callers get instances
 * through GetInstance, which either asks a given Apartment or falls back to the inherited static
 * factory. The KernelGetObject overrides make sure objects created through that hook are of this
 * class.
 */
namespace AKUZ.Entities
{
	#region Using Directives

using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;


	#endregion

	[Serializable]
	public class CDA_SIGNSTUD_RESINFO_MKB_LINK : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// These strings are the keys for the Fields lookups in the properties, so each one must
		/// match a field of the entity named by _Entity.
		/// </summary>
		public const string aCdaSignstudResinfoMkbLinkID = "CdaSignstudResinfoMkbLinkID";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDesc = "MkbDesc";
		#endregion

		#region Ancestor's parent field names
		/// <summary>
		/// This hides the inherited constant of the same name, and only code that uses this class
		/// sees this value.
		/// </summary>
		public new const string pCdaSignstudResinfo = "CdaSignstudResinfo";
		#endregion

		#region Object description
        new public const string ObjectDescription = @"Связка инструментального исследования с МКБ";
		#endregion

		public new const string _Entity = "AKUZ.CDA_SIGNSTUD_RESINFO_MKB_LINK";
		public CDA_SIGNSTUD_RESINFO_MKB_LINK() : base("AKUZ.CDA_SIGNSTUD_RESINFO_MKB_LINK")
		{
		}
		/// <summary>
		/// Keeps a caller-supplied DataName, which KernelGetObject() depends on to recreate an
		/// object under the same name.
		/// </summary>
		protected CDA_SIGNSTUD_RESINFO_MKB_LINK(string DataName)
			:base(DataName)
		{
		}
		protected CDA_SIGNSTUD_RESINFO_MKB_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CDA_SIGNSTUD_RESINFO_MKB_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Builds the object with the description, apartment and primary key passed in, instead of
		/// the parameterless path that uses only a name.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SIGNSTUD_RESINFO_MKB_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SIGNSTUD_RESINFO_MKB_LINK(this.DataName);
		}

		#region Fields
        public GuidField CdaSignstudResinfoMkbLinkID { get { return (GuidField)this.Fields[aCdaSignstudResinfoMkbLinkID]; } }
        /// <summary>
        /// Both string properties return the field object itself rather than its text, so callers
        /// read or set the text through the field.
        /// </summary>
        public StringField MkbCode { get { return (StringField)this.Fields[aMkbCode]; } }
        public StringField MkbDesc { get { return (StringField)this.Fields[aMkbDesc]; } }
		#endregion

		#region Ancestor's parents
		public new AKUZ.Entities.CDA_SIGNSTUD_RESINFO CdaSignstudResinfo
		{
			// Setting this stores the parent object in the field, and reading it casts the field
			// value back, which gives null when no parent is set.
			get { return (AKUZ.Entities.CDA_SIGNSTUD_RESINFO)this.Fields[pCdaSignstudResinfo].Value;  }
			set { this.Fields[pCdaSignstudResinfo].Value = value;}
		}
		#endregion


		#region Static object instances retrieving methods
			public new static CDA_SIGNSTUD_RESINFO_MKB_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SIGNSTUD_RESINFO_MKB_LINK)GetInstance(_Entity, isNew) : (CDA_SIGNSTUD_RESINFO_MKB_LINK)apartment.GetInstance(_Entity, isNew);
			}
			/// <summary>
			/// If apartment is null, the lookup by key goes to the inherited static GetInstance;
			/// otherwise it goes to that Apartment. The result is cast directly, so an object of
			/// another type throws.
			/// </summary>
			public new static CDA_SIGNSTUD_RESINFO_MKB_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SIGNSTUD_RESINFO_MKB_LINK)GetInstance(_Entity, primaryKey) : (CDA_SIGNSTUD_RESINFO_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion

		#region Static step indentify declarations
			/// <summary>
			/// These are path keys that carry the same text as the name constants above.
			/// </summary>
			public new static readonly StepString siaCdaSignstudResinfoMkbLinkID = new StepString("CdaSignstudResinfoMkbLinkID");
			public new static readonly StepString siaMkbCode = new StepString("MkbCode");
			public new static readonly StepString siaMkbDesc = new StepString("MkbDesc");
			public new static readonly StepString sipCdaSignstudResinfo = new StepString("CdaSignstudResinfo");
		#endregion
	}
}
