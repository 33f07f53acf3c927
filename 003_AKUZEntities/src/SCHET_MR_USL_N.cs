/*
 * Typed entity over AKUZDataObject. Each value sits in the inherited Fields collection under a
 * string key, and the properties here only look that key up and cast the entry. The class declares
 * no instance fields and links upward to one SCHET_USL object. Inherited code creates objects of
 * this exact type through the KernelGetObject overrides. Callers use the static GetInstance
 * overloads instead, which go through an Apartment when one is passed.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{	[Serializable] 
	public class SCHET_MR_USL_N:AKUZDataObject
	{	public SCHET_MR_USL_N():base(_Entity) {} 	
		/// <summary>
		/// Builds the object under a data name other than _Entity; the parameterless
		/// KernelGetObject forwards here with the current DataName.
		/// </summary>
		protected SCHET_MR_USL_N(string DataName):base(DataName){}
		/// <summary>
		/// Passes a description, an Apartment and a primary key value to the base; the
		/// three-argument KernelGetObject forwards here.
		/// </summary>
		protected SCHET_MR_USL_N(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Deserialization path. All state is restored by the base, since this class declares no
		/// instance fields of its own.
		/// </summary>
		protected SCHET_MR_USL_N(
            		System.Runtime.Serialization.SerializationInfo info,
            		System.Runtime.Serialization.StreamingContext context) : base(info, context)
        	{ }
		protected override PriteTra.Common.BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue)
		{	return new SCHET_MR_USL_N(od, apartment, pkValue);}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{	return new SCHET_MR_USL_N(this.DataName);}
		///<summary>Код идентификации медицинского работника, выполнившего услугу</summary>
		public PriteTra.Common.Fields.GuidField SchetMrUslNID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aSchetMrUslNID]; }  }
		///<summary>Сведения о медицинских работниках, выполнивших услугу</summary>
		public PriteTra.Common.Fields.IntField MR_N { get { return (PriteTra.Common.Fields.IntField)this.Fields[aMR_N]; }  }
		///<summary>Специализация медицинского работника по номенклатуре специальностей</summary>
		public PriteTra.Common.Fields.IntField PRVS { get { return (PriteTra.Common.Fields.IntField)this.Fields[aPRVS]; }  }
		///<summary>Код выполнившего услугу медицинского работника</summary>
		public PriteTra.Common.Fields.StringField CODE_MD { get { return (PriteTra.Common.Fields.StringField)this.Fields[aCODE_MD]; }  }
		///<summary>Реквизиты реестра и записи о законченном случае, которая оплачивается за услу-гу</summary>
		public SCHET_USL SchetUsl 
		{ 	get { return (SCHET_USL)this.Fields[pSchetUsl].Value; } 
			// Assigns the linked SCHET_USL through the field's Value, the same slot the getter
			// casts back from.
			set { this.Fields[pSchetUsl].Value = value; } 
		}
		/// <summary>
		/// Keys for the Fields indexer. The a prefix marks plain value fields, and the p prefix
		/// marks the reference to a parent object.
		/// </summary>
		public const string aSchetMrUslNID = "SchetMrUslNID"; 
		public const string aMR_N = "MR_N"; 
		public const string aPRVS = "PRVS"; 
		public const string aCODE_MD = "CODE_MD"; 
		public const string pSchetUsl = "SchetUsl"; 
		public static readonly StepString siaSchetMrUslNID = new StepString("SchetMrUslNID");
		public static readonly StepString siaMR_N = new StepString("MR_N");
		public static readonly StepString siaPRVS = new StepString("PRVS");
		public static readonly StepString siaCODE_MD = new StepString("CODE_MD");
		public static readonly StepString sipSchetUsl = new StepString("SchetUsl");
		/// <summary>
		/// With no Apartment, falls back to the inherited static GetInstance for _Entity; otherwise
		/// the Apartment supplies the object. The cast throws InvalidCastException if the object
		/// returned is of another type.
		/// </summary>
		public static SCHET_MR_USL_N GetInstance(bool isNew = true, Apartment apartment = null)
		{	if(apartment==null)
				return (SCHET_MR_USL_N)GetInstance(_Entity, isNew); 
			return (SCHET_MR_USL_N)apartment.GetInstance(_Entity, isNew);
		}
		public static SCHET_MR_USL_N GetInstance(object primaryKey, Apartment apartment = null)
        	{	if(apartment==null)
				return (SCHET_MR_USL_N)GetInstance(_Entity, primaryKey);
			return (SCHET_MR_USL_N)apartment.GetInstance(_Entity, primaryKey);
		}
		public const string ObjectDescription = "Сведения о медицинских работниках, выполнивших услугу"; 
		public const string _Entity = "AKUZ.SCHET_MR_USL_N";
	}
}
