/*
 * Defines the entity AKUZ.FETUS_TEMPERATURE_LIST_NEW, which holds a Pulse integer, two choice
 * fields (FetusMoves and PresentationPosition) and links to a TEMPERATURE_LIST_NEW, an
 * EHR_RUS_UHNLURVPE1 and an EHR_RUS_BRI5J3HU44. Every property reaches its data through the
 * inherited Fields collection by a constant string key, and each has a StepString twin for
 * building paths. Nested static classes give the integer codes the choice fields accept named
 * constants. The static GetInstance overloads return typed instances, either from a given
 * Apartment or from the inherited factory.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common.Fields;
using VCLib.Expressions;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{

	[Serializable()]
    public class FETUS_TEMPERATURE_LIST_NEW  : AKUZDataObject
	{

		 public new const string ObjectDescription = "Данные по плоду в температурном листе беременной" ;

 		public new const string _Entity="AKUZ.FETUS_TEMPERATURE_LIST_NEW";

        public FETUS_TEMPERATURE_LIST_NEW() : base("AKUZ.FETUS_TEMPERATURE_LIST_NEW")
		{
		}

        protected FETUS_TEMPERATURE_LIST_NEW(string DataName) : base(DataName)
		{

		}
		
		/// <summary>
		/// KernelGetObject(od, apartment, pkValue) calls this constructor to build an object bound
		/// to a description, apartment and key value. It only forwards them to the base.
		/// </summary>
		protected FETUS_TEMPERATURE_LIST_NEW(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue)
		{

		}
		
        /// <summary>
        /// This is the signature .NET serialization calls when it rebuilds a type with custom
        /// serialization data. Here it only passes the data on to the base.
        /// </summary>
        protected FETUS_TEMPERATURE_LIST_NEW(SerializationInfo info, StreamingContext context) : base(info,context)
		{

		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FETUS_TEMPERATURE_LIST_NEW(od,apartment,pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new FETUS_TEMPERATURE_LIST_NEW(base.DataName);
		}
		
		
		#region Fields
		public const string aFetusTemperatureListNewID = "FetusTemperatureListNewID";
		public GuidField FetusTemperatureListNewID
		{ 
			get 
			{
				return (GuidField)this.Fields[aFetusTemperatureListNewID];
			}
		}

        public static readonly StepString siaFetusTemperatureListNewID = new StepString("FetusTemperatureListNewID") ;
 
		/// <summary>
		/// Pulse is an IntField, so values are whole numbers. This class sets no range or default
		/// for it.
		/// </summary>
		public const string aPulse = "Pulse";
		public IntField Pulse
		{ 
			get 
			{
				return (IntField)this.Fields[aPulse];
			}
		}

        public static readonly StepString siaPulse = new StepString("Pulse") ;
 
		/// <summary>
		/// Names the integer codes 0, 1 and 2 for code that assigns or compares FetusMoves values.
		/// It adds no text or meaning to the numbers.
		/// </summary>
		public static class _FetusMoves
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Choice fields use a ch prefix for their key instead of a. The getter still returns the
		/// field object itself, so callers read or write the code through it.
		/// </summary>
		public const string chFetusMoves = "FetusMoves"; 
		public ChoiceField FetusMoves
		{ 
			get 
			{
				return (ChoiceField)this.Fields[chFetusMoves];
			}
		}

        public static readonly StepString sichFetusMoves = new StepString("FetusMoves") ;
 
		public static class _PresentationPosition
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		public const string chPresentationPosition = "PresentationPosition"; 
		public ChoiceField PresentationPosition
		{ 
			get 
			{
				return (ChoiceField)this.Fields[chPresentationPosition];
			}
		}

        public static readonly StepString sichPresentationPosition = new StepString("PresentationPosition") ;
 
		#endregion

		#region Relations
		/// <summary>
		/// Assigning a TEMPERATURE_LIST_NEW stores it as the field's Value. Reading it back casts
		/// to that type, so any other object stored under this key throws InvalidCastException.
		/// </summary>
		public const string pTemperatureListNew = "TemperatureListNew";

		public TEMPERATURE_LIST_NEW TemperatureListNew
		{ 
			get 
			{
				return (TEMPERATURE_LIST_NEW)this.Fields[pTemperatureListNew].Value;
			}
			set
			{
				this.Fields[pTemperatureListNew].Value = value;
			}
		}
		
		public static readonly StepString sipTemperatureListNew = new StepString("TemperatureListNew") ;
 
		public const string pPosition = "Position";

		public EHR_RUS_UHNLURVPE1 Position
		{ 
			get 
			{
				return (EHR_RUS_UHNLURVPE1)this.Fields[pPosition].Value;
			}
			set
			{
				this.Fields[pPosition].Value = value;
			}
		}
		
		public static readonly StepString sipPosition = new StepString("Position") ;
 
		public const string pPresentation = "Presentation";

		public EHR_RUS_BRI5J3HU44 Presentation
		{ 
			get 
			{
				return (EHR_RUS_BRI5J3HU44)this.Fields[pPresentation].Value;
			}
			set
			{
				this.Fields[pPresentation].Value = value;
			}
		}
		
		public static readonly StepString sipPresentation = new StepString("Presentation") ;
 
		#endregion

		#region Metods
		#region Статические методы
		/// <summary>
		/// Passing an Apartment routes creation through it; leaving it null uses the inherited
		/// GetInstance(string, bool). The result is cast to this class either way.
		/// </summary>
		public static new FETUS_TEMPERATURE_LIST_NEW GetInstance(bool isNew = true, Apartment apartment = null)
		{ 
			if(apartment==null)
			{
				return (FETUS_TEMPERATURE_LIST_NEW)GetInstance(_Entity,isNew);
			}
			else
			{
				return (FETUS_TEMPERATURE_LIST_NEW)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// A null apartment sends the lookup by primaryKey through the inherited
		/// GetInstance(string, object). The cast fails if the returned object is of another type.
		/// </summary>
		public new static FETUS_TEMPERATURE_LIST_NEW GetInstance(object primaryKey, Apartment apartment = null)
		{ 
			if(apartment==null)
			{
				return (FETUS_TEMPERATURE_LIST_NEW)GetInstance(_Entity,primaryKey);
			}
			else
			{
				return (FETUS_TEMPERATURE_LIST_NEW)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		#endregion

		#endregion 
	}
}
