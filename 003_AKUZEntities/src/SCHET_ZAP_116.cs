/*
 * Defines variant 116 of the invoice record, which adds five string attributes to SCHET_ZAP. They
 * are stored in the inherited Fields collection and exposed as typed properties the same way as
 * the base ones. Everything else is inherited, including the computed FIO names and the coloring.
 * The constructors, KernelGetObject overrides and GetInstance overloads make creation, lookup and
 * deserialization produce SCHET_ZAP_116. GetInstance goes through the given Apartment when there
 * is one and through the inherited lookup otherwise.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities
{
	/// <summary>
	///  Запись счета 16 (Татарстан)
	/// </summary>
	[Serializable]
	public class SCHET_ZAP_116 : SCHET_ZAP
	{
		/// <summary>
		/// These extra attribute names are keys into the same Fields collection as the base ones.
		/// Each has a StepString twin for building paths.
		/// </summary>
		public const string aSOC="SOC";
		public const string aADDRESS="ADDRESS";
		public const string aINN_WORK="INN_WORK";
		public const string aKODSZ="KODSZ";
		public const string aKATEG="KATEG";
		public const string ObjectDescription="Запись счета 16 (Татарстан)";
		public const string _Entity="AKUZ.SCHET_ZAP_116";
		public static readonly StepString siaSOC=new StepString("SOC");
		public static readonly StepString siaADDRESS=new StepString("ADDRESS");
		public static readonly StepString siaINN_WORK=new StepString("INN_WORK");
		public static readonly StepString siaKODSZ=new StepString("KODSZ");
		public static readonly StepString siaKATEG=new StepString("KATEG");
		
		public SCHET_ZAP_116():
			base("AKUZ.SCHET_ZAP_116")
		{
		}
		
		protected SCHET_ZAP_116(string DataName):
			base(DataName)
		{
		}
		
		protected SCHET_ZAP_116(IObjectDescription od, Apartment apartment, object pkValue):
			base(od,apartment,pkValue)
		{
		}
		
		protected SCHET_ZAP_116(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):
			base(info,context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This replaces SCHET_ZAP's factory, so objects the base builds through it have this
			// type and can reach the extra attributes.
			return new SCHET_ZAP_116 (od, apartment, pkValue); 
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_ZAP_116 (DataName);
		}
		[Description("")]
		public StringField SOC
		{
			get
			{
				// The cast throws InvalidCastException if the field stored under this key is not a
				// StringField, and the same holds for the other four.
				return (StringField)this.Fields[aSOC];
			}
		}
		[Description("")]
		public StringField ADDRESS
		{
			get
			{
				return (StringField)this.Fields[aADDRESS];
			}
		}
		[Description("")]
		public StringField INN_WORK
		{
			get
			{
				return (StringField)this.Fields[aINN_WORK];
			}
		}
		[Description("")]
		public StringField KODSZ
		{
			get
			{
				return (StringField)this.Fields[aKODSZ];
			}
		}
		[Description("")]
		public StringField KATEG
		{
			get
			{
				return (StringField)this.Fields[aKATEG];
			}
		}
		
		new public static SCHET_ZAP_116 GetInstance(bool isNew=true, Apartment apartment=null)
		{
			// The _Entity name selects this type in either lookup, and the result is cast to
			// SCHET_ZAP_116.
			if(apartment!=null)
				return (SCHET_ZAP_116)apartment.GetInstance(_Entity, isNew);
			else
				return (SCHET_ZAP_116)GetInstance(_Entity, isNew);
		}
		
		new public static SCHET_ZAP_116 GetInstance(object primaryKey, Apartment apartment=null)
		{
			if(apartment!=null)
				return (SCHET_ZAP_116)apartment.GetInstance(_Entity, primaryKey);
			else
				return (SCHET_ZAP_116)GetInstance(_Entity, primaryKey);
		}
		
	}
}
