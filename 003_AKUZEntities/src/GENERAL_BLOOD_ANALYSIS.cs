/*
 * Typed wrapper for a blood-analysis record built on PREGNANT_RECORD. Each measurement has a name
 * constant, a property that casts the matching Fields entry to its field type, and a StepString
 * built from the same name. Instances come from the two GetInstance overloads, which ask the given
 * Apartment or, with none, BaseObject. The KernelGetObject overrides keep any object made through
 * them of this class.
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
	public class GENERAL_BLOOD_ANALYSIS : PREGNANT_RECORD
	{	public const string aHb = "Hb";
		public const string aEr = "Er";
		public const string aColorIndex = "ColorIndex";
		/// <summary>
		/// aL holds the same text that the L property spells out literally, so the two must stay
		/// equal.
		/// </summary>
		public const string aL = "L";
		public const string aESR = "ESR";
		public const string aTr = "Tr";
		public const string aCoagulability = "Coagulability";
		public const string aLfor = "Lfor";

        public const string ObjectDescription = "Общий анализ крови";
        public const string _Entity = "AKUZ.GENERAL_BLOOD_ANALYSIS";


		#region Constructors
		public GENERAL_BLOOD_ANALYSIS()
			: base(_Entity)
		{}

		protected GENERAL_BLOOD_ANALYSIS(string DataName)
			: base(DataName)
		{}

		protected GENERAL_BLOOD_ANALYSIS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		protected GENERAL_BLOOD_ANALYSIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Both overrides build this class rather than the base type, one from a description,
		/// apartment and key, the other from the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new GENERAL_BLOOD_ANALYSIS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new GENERAL_BLOOD_ANALYSIS(this.DataName);
		}
		#endregion		
		
		#region Fields
		/// <summary>
		/// Hb, ESR and Tr are IntFields and hold whole numbers only; Er, ColorIndex and L are
		/// DecimalFields and accept fractions.
		/// </summary>
		public IntField Hb 
		{
			get {return (IntField)this.Fields[aHb];}
		}		
		public DecimalField Er 
		{
			get {return (DecimalField)this.Fields[aEr];}
		}		
		public DecimalField ColorIndex 
		{
			get {return (DecimalField)this.Fields[aColorIndex];}
		}		
		/// <summary>
		/// Reads Fields with the literal "L" instead of aL. They match now, but renaming the
		/// constant alone would leave this property on the old key.
		/// </summary>
		public DecimalField L 
		{
			get {return (DecimalField)this.Fields["L"];}
		}		
		public IntField ESR 
		{
			get {return (IntField)this.Fields[aESR];}
		}		
		public IntField Tr 
		{
			get {return (IntField)this.Fields[aTr];}
		}		
		/// <summary>
		/// Coagulability and Lfor are StringFields, so their contents are free text that nothing
		/// here parses.
		/// </summary>
		public StringField Coagulability 
		{
			get {return (StringField)this.Fields[aCoagulability];}
		}		
		public StringField Lfor 
		{
			get {return (StringField)this.Fields[aLfor];}
		}		
		#endregion		
		public static readonly StepString siaHb = new StepString("Hb");
		public static readonly StepString siaEr = new StepString("Er");
		public static readonly StepString siaColorIndex = new StepString("ColorIndex");
		public static readonly StepString siaL = new StepString("L");
		public static readonly StepString siaESR = new StepString("ESR");
		public static readonly StepString siaTr = new StepString("Tr");
		public static readonly StepString siaCoagulability = new StepString("Coagulability");
		public static readonly StepString siaLfor = new StepString("Lfor");	
		
		
		/// <summary>
		/// isNew defaults to true, so a bare call asks for a new object. A non-null apartment takes
		/// the request instead of BaseObject.
		/// </summary>
		public static GENERAL_BLOOD_ANALYSIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (GENERAL_BLOOD_ANALYSIS)(apartment == null ? BaseObject.GetInstance(GENERAL_BLOOD_ANALYSIS._Entity, isNew) : apartment.GetInstance(GENERAL_BLOOD_ANALYSIS._Entity, isNew));
		}
		
		/// <summary>
		/// Looks up by primary key and casts the result to this class; an object of another type
		/// would throw InvalidCastException.
		/// </summary>
		public static GENERAL_BLOOD_ANALYSIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (GENERAL_BLOOD_ANALYSIS)(apartment == null ? BaseObject.GetInstance(GENERAL_BLOOD_ANALYSIS._Entity, primaryKey) : apartment.GetInstance(GENERAL_BLOOD_ANALYSIS._Entity, primaryKey));
		}

	}
}
