/*
 * Typed entity over AKUZDataObject with nine stored values: a Guid key, two dates, three string
 * codes and three integers. It has two parent links, one to SCHET_USL and one to SCHET_SLUCH. Both
 * links are separate Fields entries, so either can hold an object while the other stays null; the
 * class itself does not check how they relate. Values go in and out of the inherited Fields
 * collection by string key. The object is obtained through GetInstance or, from inherited code,
 * through KernelGetObject.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{	[Serializable] 
	public class SCHET_NAPR:AKUZDataObject
	{	public SCHET_NAPR():base(_Entity) {} 	
		/// <summary>
		/// Used by the parameterless KernelGetObject to carry over the data name of an existing
		/// object.
		/// </summary>
		protected SCHET_NAPR(string DataName):base(DataName){}
		protected SCHET_NAPR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Constructor with the SerializationInfo and StreamingContext signature used by .NET
		/// serialization. It adds nothing, because every value lives in the base's Fields.
		/// </summary>
		protected SCHET_NAPR(
            		System.Runtime.Serialization.SerializationInfo info,
            		System.Runtime.Serialization.StreamingContext context) : base(info, context)
        	{ }
		/// <summary>
		/// Called by inherited code with a description, an Apartment and a key. It answers with a
		/// SCHET_NAPR built through the protected three-argument constructor.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue)
		{	return new SCHET_NAPR(od, apartment, pkValue);}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{	return new SCHET_NAPR(this.DataName);}
		///<summary>Случайный (формируемый) идентификатор</summary>
		public PriteTra.Common.Fields.GuidField SchetNaprID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aSchetNaprID]; }  }
		///<summary>Дата направления</summary>
		public PriteTra.Common.Fields.DateTimeField NAPR_DATE { get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aNAPR_DATE]; }  }
		///<summary>Код МО, куда направлен(ы) больной</summary>
		public PriteTra.Common.Fields.StringField NAPR_MO { get { return (PriteTra.Common.Fields.StringField)this.Fields[aNAPR_MO]; }  }
		///<summary>Код врача, направившего больного</summary>
		public PriteTra.Common.Fields.StringField NAPR_MR { get { return (PriteTra.Common.Fields.StringField)this.Fields[aNAPR_MR]; }  }
		///<summary>Специализация врача, направившего больного в соответствии с номенклатурой специальностей</summary>
		public PriteTra.Common.Fields.IntField NAPR_MR_PRVS { get { return (PriteTra.Common.Fields.IntField)this.Fields[aNAPR_MR_PRVS]; }  }
		///<summary>Вид направления</summary>
		public PriteTra.Common.Fields.IntField NAPR_V { get { return (PriteTra.Common.Fields.IntField)this.Fields[aNAPR_V]; }  }
		///<summary>Вид МИ (метода исследования)</summary>
		public PriteTra.Common.Fields.IntField MET_ISSL { get { return (PriteTra.Common.Fields.IntField)this.Fields[aMET_ISSL]; }  }
		///<summary>Код исследования</summary>
		public PriteTra.Common.Fields.StringField NAPR_USL { get { return (PriteTra.Common.Fields.StringField)this.Fields[aNAPR_USL]; }  }
		///<summary>Дата исполнения</summary>
		public PriteTra.Common.Fields.DateTimeField NAZ_DATE { get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aNAZ_DATE]; }  }
		///<summary>Сведения о направлениях на обследования</summary>
		public SCHET_USL SchetUsl 
		{ 	get { return (SCHET_USL)this.Fields[pSchetUsl].Value; } 
			// Setting stores the SCHET_USL reference in the field's Value. Reading casts it back,
			// and an object of another type there makes the getter throw InvalidCastException.
			set { this.Fields[pSchetUsl].Value = value; } 
		}
		///<summary>Сведения о направлениях на госпитализацию</summary>
		public SCHET_SLUCH SchetSluch 
		{ 	get { return (SCHET_SLUCH)this.Fields[pSchetSluch].Value; } 
			// Same pattern for the SCHET_SLUCH link, held in a separate entry under pSchetSluch.
			set { this.Fields[pSchetSluch].Value = value; } 
		}
		/// <summary>
		/// Keys into Fields. A property's cast fails if the entry under its key is not of the field
		/// type that property expects, such as IntField for NAPR_V.
		/// </summary>
		public const string aSchetNaprID = "SchetNaprID"; 
		public const string aNAPR_DATE = "NAPR_DATE"; 
		public const string aNAPR_MO = "NAPR_MO"; 
		public const string aNAPR_MR = "NAPR_MR"; 
		public const string aNAPR_MR_PRVS = "NAPR_MR_PRVS"; 
		public const string aNAPR_V = "NAPR_V"; 
		public const string aMET_ISSL = "MET_ISSL"; 
		public const string aNAPR_USL = "NAPR_USL"; 
		public const string aNAZ_DATE = "NAZ_DATE"; 
		public const string pSchetUsl = "SchetUsl"; 
		public const string pSchetSluch = "SchetSluch"; 
		public static readonly StepString siaSchetNaprID = new StepString("SchetNaprID");
		public static readonly StepString siaNAPR_DATE = new StepString("NAPR_DATE");
		public static readonly StepString siaNAPR_MO = new StepString("NAPR_MO");
		public static readonly StepString siaNAPR_MR = new StepString("NAPR_MR");
		public static readonly StepString siaNAPR_MR_PRVS = new StepString("NAPR_MR_PRVS");
		public static readonly StepString siaNAPR_V = new StepString("NAPR_V");
		public static readonly StepString siaMET_ISSL = new StepString("MET_ISSL");
		public static readonly StepString siaNAPR_USL = new StepString("NAPR_USL");
		public static readonly StepString siaNAZ_DATE = new StepString("NAZ_DATE");
		public static readonly StepString sipSchetUsl = new StepString("SchetUsl");
		public static readonly StepString sipSchetSluch = new StepString("SchetSluch");
		/// <summary>
		/// isNew defaults to true, so a bare GetInstance() call passes true to the inherited static
		/// factory for _Entity.
		/// </summary>
		public static SCHET_NAPR GetInstance(bool isNew = true, Apartment apartment = null)
		{	if(apartment==null)
				return (SCHET_NAPR)GetInstance(_Entity, isNew); 
			return (SCHET_NAPR)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Fetch-by-key overload. The key is passed on unchanged, and an Apartment, when given, is
		/// used instead of the static lookup.
		/// </summary>
		public static SCHET_NAPR GetInstance(object primaryKey, Apartment apartment = null)
        	{	if(apartment==null)
				return (SCHET_NAPR)GetInstance(_Entity, primaryKey);
			return (SCHET_NAPR)apartment.GetInstance(_Entity, primaryKey);
		}
		public const string ObjectDescription = "Направления"; 
		public const string _Entity = "AKUZ.SCHET_NAPR";
	}
}
