/*
 * Wraps one stored record type as typed accessors over the name-keyed Fields collection inherited
 * from AKUZDataObject. Each field name is held in a constant that the properties use as the Fields
 * key, and the same text is repeated in a StepString static, so a rename has to touch both.
 * Objects come from the two static GetInstance overloads, which ask the given Apartment or, when
 * none is given, BaseObject. The protected constructors and the KernelGetObject overrides let the
 * base produce objects of this exact class.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
	[Serializable()]
	public class FLUOROGRAPHY_FAMILY_MEMBERS : AKUZDataObject
	{	public const string aFluorographyFamilyMembersID = "FluorographyFamilyMembersID";
		public const string aResult = "Result";
		public const string aDate = "Date";
		public const string pFiliation = "Filiation";
		public const string pMotherhoodEvent = "MotherhoodEvent";

        public const string ObjectDescription = "Флюорография членов семьи";
        /// <summary>
        /// _Entity is passed to the base by the public constructor and to both GetInstance
        /// overloads, so changing it changes which entity every lookup and creation targets.
        /// </summary>
        public const string _Entity = "AKUZ.FLUOROGRAPHY_FAMILY_MEMBERS";

        #region Constructors
		public FLUOROGRAPHY_FAMILY_MEMBERS()
			: base(_Entity)
		{}

		protected FLUOROGRAPHY_FAMILY_MEMBERS(string DataName)
			: base(DataName)
		{}

		protected FLUOROGRAPHY_FAMILY_MEMBERS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		protected FLUOROGRAPHY_FAMILY_MEMBERS(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Returns a new object of this class rather than of the base, built from the description,
		/// apartment and primary key it is handed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FLUOROGRAPHY_FAMILY_MEMBERS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new FLUOROGRAPHY_FAMILY_MEMBERS(this.DataName);
		}
		#endregion
		
		#region Fields
		public GuidField FluorographyFamilyMembersID 
		{
			get {return (GuidField)this.Fields[aFluorographyFamilyMembersID];}
		}		
		public StringField Result 
		{
			get {return (StringField)this.Fields[aResult];}
		}		
		public DateTimeField Date 
		{
			get {return (DateTimeField)this.Fields[aDate];}
		}		
		/// <summary>
		/// Unlike the three properties above, which return the field object itself, this one and
		/// MotherhoodEvent read and write the field's Value cast to the object type; a Value of
		/// another type makes the getter throw InvalidCastException.
		/// </summary>
		public ENUMS Filiation 
		{
			get {return (ENUMS)this.Fields[pFiliation].Value;}
			set {this.Fields[pFiliation].Value = value;}
		}		
		public MOTHERHOOD_EVENT MotherhoodEvent 
		{
			get {return (MOTHERHOOD_EVENT)this.Fields[pMotherhoodEvent].Value;}
			set {this.Fields[pMotherhoodEvent].Value = value;}
		}		
		#endregion		
		public static readonly StepString siaFluorographyFamilyMembersID = new StepString("FluorographyFamilyMembersID");
		public static readonly StepString siaResult = new StepString("Result");
		public static readonly StepString siaDate = new StepString("Date");
		public static readonly StepString sipFiliation = new StepString("Filiation");
		public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");	
		
		
		/// <summary>
		/// With no apartment, the request goes to BaseObject.GetInstance; otherwise it goes to that
		/// apartment's own GetInstance. Either result is cast to this class.
		/// </summary>
		public static FLUOROGRAPHY_FAMILY_MEMBERS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (FLUOROGRAPHY_FAMILY_MEMBERS)(apartment == null ? BaseObject.GetInstance(FLUOROGRAPHY_FAMILY_MEMBERS._Entity, isNew) : apartment.GetInstance(FLUOROGRAPHY_FAMILY_MEMBERS._Entity, isNew));
		}
		
		public static FLUOROGRAPHY_FAMILY_MEMBERS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (FLUOROGRAPHY_FAMILY_MEMBERS)(apartment == null ? BaseObject.GetInstance(FLUOROGRAPHY_FAMILY_MEMBERS._Entity, primaryKey) : apartment.GetInstance(FLUOROGRAPHY_FAMILY_MEMBERS._Entity, primaryKey));
		}	


	}
}
