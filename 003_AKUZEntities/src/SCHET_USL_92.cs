/*
 * Defines service register 92, which adds five attributes to SCHET_USL. Each attribute is stored
 * in the inherited Fields collection under a string key and exposed through a typed property.
 * GetInstance goes through the given Apartment when there is one and through the inherited static
 * lookup otherwise. The KernelGetObject overrides return SCHET_USL_92, so objects that the base
 * builds through them keep this type. Initialize gives a new object PR_TNMK zero on top of the
 * base defaults.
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
	///  Реестр услуг 92
	/// </summary>
	[Serializable]
	public class SCHET_USL_92 : SCHET_USL
	{
		/// <summary>
		/// These attribute names are the keys the properties below use in Fields. Each one has a
		/// StepString twin further down for building attribute paths.
		/// </summary>
		public const string aPR_TNMK="PR_TNMK";
		public const string aDATE_TNMK="DATE_TNMK";
		public const string aN_TNMK="N_TNMK";
		public const string aTOOTH="TOOTH";
		public const string aSTM_BLACK="STM_BLACK";
		public const string ObjectDescription="Реестр услуг 92";
		public const string _Entity="AKUZ.SCHET_USL_92";
		public static readonly StepString siaPR_TNMK=new StepString("PR_TNMK");
		public static readonly StepString siaDATE_TNMK=new StepString("DATE_TNMK");
		public static readonly StepString siaN_TNMK=new StepString("N_TNMK");
		public static readonly StepString siaTOOTH=new StepString("TOOTH");
		public static readonly StepString siaSTM_BLACK=new StepString("STM_BLACK");
		
		public SCHET_USL_92():
			base("AKUZ.SCHET_USL_92")
		{
		}
		
		protected SCHET_USL_92(string DataName):
			base(DataName)
		{
		}
		
		protected SCHET_USL_92(IObjectDescription od, Apartment apartment, object pkValue):
			base(od,apartment,pkValue)
		{
		}
		
		protected SCHET_USL_92(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):
			base(info,context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this exact type, not SCHET_USL, keeps the subclass's extra attributes on
			// objects the base creates through this override.
			return new SCHET_USL_92 (od, apartment, pkValue); 
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new SCHET_USL_92 (DataName);
		}
		[Description("")]
		public ByteField PR_TNMK
		{
			get
			{
				// The cast throws InvalidCastException if the field stored under this key is not a
				// ByteField. The same holds for each property below with its own field type.
				return (ByteField)this.Fields[aPR_TNMK];
			}
		}
		[Description("")]
		public DateTimeField DATE_TNMK
		{
			get
			{
				return (DateTimeField)this.Fields[aDATE_TNMK];
			}
		}
		[Description("")]
		public IntField N_TNMK
		{
			get
			{
				return (IntField)this.Fields[aN_TNMK];
			}
		}
		[Description("")]
		public StringField TOOTH
		{
			get
			{
				return (StringField)this.Fields[aTOOTH];
			}
		}
		[Description("")]
		public IntField STM_BLACK
		{
			get
			{
				return (IntField)this.Fields[aSTM_BLACK];
			}
		}
		/// <summary>
		/// The _Entity name picks this type in either lookup, and the result is cast to
		/// SCHET_USL_92. A lookup that returns another type fails with InvalidCastException.
		/// </summary>
		new public static SCHET_USL_92 GetInstance(bool isNew=true, Apartment apartment=null)
		{
			if(apartment!=null)
				return (SCHET_USL_92)apartment.GetInstance(_Entity, isNew);
			else
				return (SCHET_USL_92)GetInstance(_Entity, isNew);
		}
		
		new public static SCHET_USL_92 GetInstance(object primaryKey, Apartment apartment=null)
		{
			if(apartment!=null)
				return (SCHET_USL_92)apartment.GetInstance(_Entity, primaryKey);
			else
				return (SCHET_USL_92)GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Устанавливает значения по умолчанию 
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// This runs after base.Initialize, so it is the last value written to PR_TNMK. The
			// byte cast makes the stored number match the ByteField.
			this.PR_TNMK.Value=(byte)0;			
		}
	}
}
