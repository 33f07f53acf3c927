/*
 * Typed entity over AKUZDataObject holding a Guid key, one date, three string codes and a link to
 * a SCHET_SLUCH_92 parent. Values are read and written through the inherited Fields collection,
 * keyed by the string constants below, and the StepString fields carry the same names. Inherited
 * code creates new objects through the KernelGetObject overrides. Callers use GetInstance,
 * optionally routed through an Apartment.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{	[Serializable] 
	public class SCHET_MUR_92:AKUZDataObject
	{	public SCHET_MUR_92():base(_Entity) {} 	
		protected SCHET_MUR_92(string DataName):base(DataName){}
		protected SCHET_MUR_92(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected SCHET_MUR_92(
            		System.Runtime.Serialization.SerializationInfo info,
            		System.Runtime.Serialization.StreamingContext context) : base(info, context)
        	{ }
		/// <summary>
		/// Factory override that returns a fresh SCHET_MUR_92 rather than a base object, so
		/// inherited code calling it gets this concrete type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue)
		{	return new SCHET_MUR_92(od, apartment, pkValue);}
		/// <summary>
		/// Parameterless variant that passes only the current DataName to the new object.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{	return new SCHET_MUR_92(this.DataName);}
		///<summary>Случайный (формируемый) идентификатор</summary>
		public PriteTra.Common.Fields.GuidField SchetMur92ID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aSchetMur92ID]; }  }
		///<summary>Дата выдачи направления на МСЭ</summary>
		public PriteTra.Common.Fields.DateTimeField M_NPR_D { get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aM_NPR_D]; }  }
		///<summary>Номер направления на МСЭ</summary>
		public PriteTra.Common.Fields.StringField M_NPR_N { get { return (PriteTra.Common.Fields.StringField)this.Fields[aM_NPR_N]; }  }
		///<summary>Код направленной на МСЭ услуги</summary>
		public PriteTra.Common.Fields.StringField M_CODE_USL { get { return (PriteTra.Common.Fields.StringField)this.Fields[aM_CODE_USL]; }  }
		///<summary>Организация, направившая на проведение МСЭ (код по Реестру)</summary>
		public PriteTra.Common.Fields.StringField M_LPU { get { return (PriteTra.Common.Fields.StringField)this.Fields[aM_LPU]; }  }
		///<summary>Сведения о направлениях в др.МО (92)</summary>
		public SCHET_SLUCH_92 SchetSluch92 
		{ 	get { return (SCHET_SLUCH_92)this.Fields[pSchetSluch92].Value; } 
			// The setter writes the parent object into the field's Value. The getter casts it
			// back, so anything stored there must be a SCHET_SLUCH_92 or null.
			set { this.Fields[pSchetSluch92].Value = value; } 
		}
		public const string aSchetMur92ID = "SchetMur92ID"; 
		public const string aM_NPR_D = "M_NPR_D"; 
		public const string aM_NPR_N = "M_NPR_N"; 
		public const string aM_CODE_USL = "M_CODE_USL"; 
		public const string aM_LPU = "M_LPU"; 
		public const string pSchetSluch92 = "SchetSluch92"; 
		/// <summary>
		/// StepString forms of the same keys. A renamed field has to change in both the constant
		/// and this wrapper.
		/// </summary>
		public static readonly StepString siaSchetMur92ID = new StepString("SchetMur92ID");
		public static readonly StepString siaM_NPR_D = new StepString("M_NPR_D");
		public static readonly StepString siaM_NPR_N = new StepString("M_NPR_N");
		public static readonly StepString siaM_CODE_USL = new StepString("M_CODE_USL");
		public static readonly StepString siaM_LPU = new StepString("M_LPU");
		public static readonly StepString sipSchetSluch92 = new StepString("SchetSluch92");
		public static SCHET_MUR_92 GetInstance(bool isNew = true, Apartment apartment = null)
		{	if(apartment==null)
				return (SCHET_MUR_92)GetInstance(_Entity, isNew); 
			return (SCHET_MUR_92)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Looks up an existing object by primary key. It goes through the Apartment when one is
		/// given, and otherwise through the inherited static lookup for _Entity.
		/// </summary>
		public static SCHET_MUR_92 GetInstance(object primaryKey, Apartment apartment = null)
        	{	if(apartment==null)
				return (SCHET_MUR_92)GetInstance(_Entity, primaryKey);
			return (SCHET_MUR_92)apartment.GetInstance(_Entity, primaryKey);
		}
		public const string ObjectDescription = "Сведения о направлениях в др.МО (92)"; 
		/// <summary>
		/// Entity name passed to the public constructor and to every GetInstance call, so changing
		/// it affects all of them at once.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_MUR_92";
	}
}
