/*
 * Typed entity over AKUZDataObject carrying twelve stored values: a Guid key, six integers, three
 * string codes and two dates. It has one link to a SCHET_SLUCH parent. It declares the key names
 * NAZ_DATE, NAPR_DATE and NAPR_MO, which SCHET_NAPR also declares. Each class owns its own
 * constants, so renaming a key in one does not carry over to the other. Access flows through the
 * inherited Fields collection, and objects come from GetInstance or, inside inherited code, from
 * KernelGetObject.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{	[Serializable] 
	public class SCHET_NAZ:AKUZDataObject
	{	public SCHET_NAZ():base(_Entity) {} 	
		/// <summary>
		/// Keeps a caller-supplied data name instead of _Entity; the parameterless KernelGetObject
		/// relies on it.
		/// </summary>
		protected SCHET_NAZ(string DataName):base(DataName){}
		/// <summary>
		/// Forwards description, Apartment and primary key value to the base without touching them.
		/// </summary>
		protected SCHET_NAZ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Serialization constructor. Nothing is restored here, because the class keeps all values
		/// in the base's Fields.
		/// </summary>
		protected SCHET_NAZ(
            		System.Runtime.Serialization.SerializationInfo info,
            		System.Runtime.Serialization.StreamingContext context) : base(info, context)
        	{ }
		/// <summary>
		/// Factory used by inherited code. Returning the concrete SCHET_NAZ lets callers cast
		/// results to this type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue)
		{	return new SCHET_NAZ(od, apartment, pkValue);}
		/// <summary>
		/// Builds a new SCHET_NAZ that takes over only this object's DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{	return new SCHET_NAZ(this.DataName);}
		///<summary>Случайный (формируемый) идентификатор</summary>
		public PriteTra.Common.Fields.GuidField SchetNazID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aSchetNazID]; }  }
		///<summary>Номер назначения</summary>
		public PriteTra.Common.Fields.IntField NAZ_N { get { return (PriteTra.Common.Fields.IntField)this.Fields[aNAZ_N]; }  }
		///<summary>Тип назначения</summary>
		public PriteTra.Common.Fields.IntField NAZ_R { get { return (PriteTra.Common.Fields.IntField)this.Fields[aNAZ_R]; }  }
		///<summary>Код идентификации врача, выполнившего запись (ФОМС)</summary>
		public PriteTra.Common.Fields.StringField NAZ_IDDOKT { get { return (PriteTra.Common.Fields.StringField)this.Fields[aNAZ_IDDOKT]; }  }
		///<summary>Специалист, выдавший назначение (специализация по НомСпец)</summary>
		public PriteTra.Common.Fields.IntField NAZ_SP { get { return (PriteTra.Common.Fields.IntField)this.Fields[aNAZ_SP]; }  }
		///<summary>Вид назначения</summary>
		public PriteTra.Common.Fields.IntField NAZ_V { get { return (PriteTra.Common.Fields.IntField)this.Fields[aNAZ_V]; }  }
		///<summary>Пункт выполнения</summary>
		public PriteTra.Common.Fields.IntField NAZ_PMP { get { return (PriteTra.Common.Fields.IntField)this.Fields[aNAZ_PMP]; }  }
		///<summary>Признак положительного значения при выполнении реабилитационного мероприятия</summary>
		public PriteTra.Common.Fields.IntField NAZ_PK { get { return (PriteTra.Common.Fields.IntField)this.Fields[aNAZ_PK]; }  }
		///<summary>Код услуги из (НСИ)</summary>
		public PriteTra.Common.Fields.StringField NAZ_USL { get { return (PriteTra.Common.Fields.StringField)this.Fields[aNAZ_USL]; }  }
		///<summary>Дата исполнения</summary>
		public PriteTra.Common.Fields.DateTimeField NAZ_DATE { get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aNAZ_DATE]; }  }
		///<summary>Дата назначения</summary>
		public PriteTra.Common.Fields.DateTimeField NAPR_DATE { get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aNAPR_DATE]; }  }
		///<summary>Код МО</summary>
		public PriteTra.Common.Fields.StringField NAPR_MO { get { return (PriteTra.Common.Fields.StringField)this.Fields[aNAPR_MO]; }  }
		///<summary>Сведения о назначениях (93)</summary>
		public SCHET_SLUCH SchetSluch 
		{ 	get { return (SCHET_SLUCH)this.Fields[pSchetSluch].Value; } 
			// Writes the parent into the field's Value. The getter reads the same slot and casts
			// it, so only SCHET_SLUCH or null belongs there.
			set { this.Fields[pSchetSluch].Value = value; } 
		}
		/// <summary>
		/// Field keys. A key that does not match an entry in Fields makes the matching property
		/// fail, so these strings must stay in step with the entity's field set.
		/// </summary>
		public const string aSchetNazID = "SchetNazID"; 
		public const string aNAZ_N = "NAZ_N"; 
		public const string aNAZ_R = "NAZ_R"; 
		public const string aNAZ_IDDOKT = "NAZ_IDDOKT"; 
		public const string aNAZ_SP = "NAZ_SP"; 
		public const string aNAZ_V = "NAZ_V"; 
		public const string aNAZ_PMP = "NAZ_PMP"; 
		public const string aNAZ_PK = "NAZ_PK"; 
		public const string aNAZ_USL = "NAZ_USL"; 
		public const string aNAZ_DATE = "NAZ_DATE"; 
		public const string aNAPR_DATE = "NAPR_DATE"; 
		public const string aNAPR_MO = "NAPR_MO"; 
		public const string pSchetSluch = "SchetSluch"; 
		/// <summary>
		/// StepString copies of the same names. Keep them identical to the string constants above
		/// when editing either.
		/// </summary>
		public static readonly StepString siaSchetNazID = new StepString("SchetNazID");
		public static readonly StepString siaNAZ_N = new StepString("NAZ_N");
		public static readonly StepString siaNAZ_R = new StepString("NAZ_R");
		public static readonly StepString siaNAZ_IDDOKT = new StepString("NAZ_IDDOKT");
		public static readonly StepString siaNAZ_SP = new StepString("NAZ_SP");
		public static readonly StepString siaNAZ_V = new StepString("NAZ_V");
		public static readonly StepString siaNAZ_PMP = new StepString("NAZ_PMP");
		public static readonly StepString siaNAZ_PK = new StepString("NAZ_PK");
		public static readonly StepString siaNAZ_USL = new StepString("NAZ_USL");
		public static readonly StepString siaNAZ_DATE = new StepString("NAZ_DATE");
		public static readonly StepString siaNAPR_DATE = new StepString("NAPR_DATE");
		public static readonly StepString siaNAPR_MO = new StepString("NAPR_MO");
		public static readonly StepString sipSchetSluch = new StepString("SchetSluch");
		/// <summary>
		/// Without an Apartment, the inherited static GetInstance for _Entity is used with the
		/// given isNew flag. With one, the Apartment's own GetInstance is used.
		/// </summary>
		public static SCHET_NAZ GetInstance(bool isNew = true, Apartment apartment = null)
		{	if(apartment==null)
				return (SCHET_NAZ)GetInstance(_Entity, isNew); 
			return (SCHET_NAZ)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Retrieves by primary key through the Apartment if supplied, else through the inherited
		/// static lookup. The result is cast to SCHET_NAZ.
		/// </summary>
		public static SCHET_NAZ GetInstance(object primaryKey, Apartment apartment = null)
        	{	if(apartment==null)
				return (SCHET_NAZ)GetInstance(_Entity, primaryKey);
			return (SCHET_NAZ)apartment.GetInstance(_Entity, primaryKey);
		}
		public const string ObjectDescription = "Назначения"; 
		/// <summary>
		/// Entity name shared by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_NAZ";
	}
}
