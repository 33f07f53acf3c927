/*
 * Typed wrapper for a urine-analysis record built on PREGNANT_RECORD. Each value has a name
 * constant and a property that casts the matching Fields entry, plus a StepString with the same
 * text. Sugar and Protein are exposed as ChoiceFields, and the nested classes give names to
 * integer codes under those two names. Instances are obtained through the GetInstance overloads,
 * which go to the given Apartment or, with none, to BaseObject.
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
	public class GENERAL_URINE_ANALYSIS : PREGNANT_RECORD
	{	public const string aSpecificWeight = "SpecificWeight";
		/// <summary>
		/// Same text as GENERAL_BLOOD_ANALYSIS.aL, but here L is read as a StringField rather than
		/// a DecimalField, so code shared between the two analyses can't treat L as a number.
		/// </summary>
		public const string aL = "L";
		public const string aEpithelium = "Epithelium";
		public const string aCylinder = "Cylinder";
		public const string aBak = "Bak";
		public const string aSalt = "Salt";
		/// <summary>
		/// The ch-prefixed names are the two values read below as ChoiceFields.
		/// </summary>
		public const string chSugar = "Sugar";
		public const string chProtein = "Protein";

        public const string ObjectDescription = "Общий анализ мочи";
        public const string _Entity = "AKUZ.GENERAL_URINE_ANALYSIS";


		/// <summary>
		/// Integer constants 0 to 2 under the Protein name. Nothing here checks that a stored
		/// Protein value is one of them.
		/// </summary>
		public static class _Protein {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}



		/// <summary>
		/// Only two codes, 0 and 1, are named under Sugar.
		/// </summary>
		public static class _Sugar {
			public const int _0 = 0;

			public const int _1 = 1;
		}

		#region Constructors
		public GENERAL_URINE_ANALYSIS()
			: base(_Entity)
		{}

		protected GENERAL_URINE_ANALYSIS(string DataName)
			: base(DataName)
		{}

		protected GENERAL_URINE_ANALYSIS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		protected GENERAL_URINE_ANALYSIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Both overrides build this class rather than the base type, so objects created through
		/// them keep these typed properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new GENERAL_URINE_ANALYSIS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new GENERAL_URINE_ANALYSIS(this.DataName);
		}
#endregion

		#region Fields
		/// <summary>
		/// SpecificWeight is an IntField, so it holds whole numbers only; the other non-choice
		/// values are free-text StringFields.
		/// </summary>
		public IntField SpecificWeight 
		{
			get {return (IntField)this.Fields[aSpecificWeight];}
		}		
		/// <summary>
		/// Reads Fields with the literal "L" instead of aL. They match now, but renaming the
		/// constant alone would leave this property on the old key.
		/// </summary>
		public StringField L 
		{
			get {return (StringField)this.Fields["L"];}
		}		
		public StringField Epithelium 
		{
			get {return (StringField)this.Fields[aEpithelium];}
		}		
		public StringField Cylinder 
		{
			get {return (StringField)this.Fields[aCylinder];}
		}		
		public StringField Bak 
		{
			get {return (StringField)this.Fields[aBak];}
		}		
		public StringField Salt 
		{
			get {return (StringField)this.Fields[aSalt];}
		}		
		/// <summary>
		/// Sugar and Protein return the ChoiceField object; the cast throws InvalidCastException if
		/// the stored field has another type.
		/// </summary>
		public ChoiceField Sugar 
		{
			get {return (ChoiceField)this.Fields[chSugar];}
		}		
		public ChoiceField Protein 
		{
			get {return (ChoiceField)this.Fields[chProtein];}
		}		
		#endregion		
		public static readonly StepString siaSpecificWeight = new StepString("SpecificWeight");
		public static readonly StepString siaL = new StepString("L");
		public static readonly StepString siaEpithelium = new StepString("Epithelium");
		public static readonly StepString siaCylinder = new StepString("Cylinder");
		public static readonly StepString siaBak = new StepString("Bak");
		public static readonly StepString siaSalt = new StepString("Salt");
		public static readonly StepString sichSugar = new StepString("Sugar");
		public static readonly StepString sichProtein = new StepString("Protein");	
		
		
		/// <summary>
		/// isNew defaults to true. A non-null apartment takes the request instead of BaseObject,
		/// and the result is cast to this class.
		/// </summary>
		public static GENERAL_URINE_ANALYSIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (GENERAL_URINE_ANALYSIS)(apartment == null ? BaseObject.GetInstance(GENERAL_URINE_ANALYSIS._Entity, isNew) : apartment.GetInstance(GENERAL_URINE_ANALYSIS._Entity, isNew));
		}
		
		public static GENERAL_URINE_ANALYSIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (GENERAL_URINE_ANALYSIS)(apartment == null ? BaseObject.GetInstance(GENERAL_URINE_ANALYSIS._Entity, primaryKey) : apartment.GetInstance(GENERAL_URINE_ANALYSIS._Entity, primaryKey));
		}

	}
}
