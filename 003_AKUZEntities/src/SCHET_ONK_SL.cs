/*
 * Typed entity over AKUZDataObject with twelve stored values: a Guid key, eight integers and three
 * decimals. It has two parent links, to SCHET_SLUCH and SCHET_USL, and three child collections.
 * Parent links read and write an object through a field's Value. Child collections instead return
 * the Fields entry itself cast to ChildList. Height is an IntField while weight and body surface
 * area are DecimalField, so only the latter two keep fractional values. Objects are created
 * through GetInstance or, from inherited code, through KernelGetObject.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{	[Serializable] 
	public class SCHET_ONK_SL:AKUZDataObject
	{	public SCHET_ONK_SL():base(_Entity) {} 	
		/// <summary>
		/// Accepts a data name other than _Entity; the parameterless KernelGetObject passes the
		/// current one through here.
		/// </summary>
		protected SCHET_ONK_SL(string DataName):base(DataName){}
		/// <summary>
		/// Hands description, Apartment and key value straight to the base.
		/// </summary>
		protected SCHET_ONK_SL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Serialization constructor that leaves all restoring to the base, since this class
		/// declares no instance fields.
		/// </summary>
		protected SCHET_ONK_SL(
            		System.Runtime.Serialization.SerializationInfo info,
            		System.Runtime.Serialization.StreamingContext context) : base(info, context)
        	{ }
		/// <summary>
		/// Override that makes inherited code create SCHET_ONK_SL objects rather than base objects.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue)
		{	return new SCHET_ONK_SL(od, apartment, pkValue);}
		/// <summary>
		/// Creates a new object with the same DataName as this one.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{	return new SCHET_ONK_SL(this.DataName);}
		///<summary>Случайный (формируемый) идентификатор</summary>
		public PriteTra.Common.Fields.GuidField SchetOnkSlID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aSchetOnkSlID]; }  }
		///<summary>Диагноз первичный (в ходе лечения)</summary>
		public PriteTra.Common.Fields.IntField DS1_T { get { return (PriteTra.Common.Fields.IntField)this.Fields[aDS1_T]; }  }
		///<summary>Стадия процесса</summary>
		public PriteTra.Common.Fields.IntField STAD { get { return (PriteTra.Common.Fields.IntField)this.Fields[aSTAD]; }  }
		///<summary>Результат операции (Т) (клинический)</summary>
		public PriteTra.Common.Fields.IntField ONK_T { get { return (PriteTra.Common.Fields.IntField)this.Fields[aONK_T]; }  }
		///<summary>Результат операции (N) (клинический)</summary>
		public PriteTra.Common.Fields.IntField ONK_N { get { return (PriteTra.Common.Fields.IntField)this.Fields[aONK_N]; }  }
		///<summary>Результат операции (М) (клинический)</summary>
		public PriteTra.Common.Fields.IntField ONK_M { get { return (PriteTra.Common.Fields.IntField)this.Fields[aONK_M]; }  }
		/// <summary>
		/// Has no summary of its own, and is read as an IntField under aMTSTZ like the fields
		/// around it.
		/// </summary>
		public PriteTra.Common.Fields.IntField MTSTZ { get { return (PriteTra.Common.Fields.IntField)this.Fields[aMTSTZ]; }  }
		///<summary>Суммарная очаговая доза - СОД</summary>
		public PriteTra.Common.Fields.DecimalField SOD { get { return (PriteTra.Common.Fields.DecimalField)this.Fields[aSOD]; }  }
		///<summary>Количество фракций</summary>
		public PriteTra.Common.Fields.IntField K_FR { get { return (PriteTra.Common.Fields.IntField)this.Fields[aK_FR]; }  }
		///<summary>Масса тела</summary>
		public PriteTra.Common.Fields.DecimalField WEI { get { return (PriteTra.Common.Fields.DecimalField)this.Fields[aWEI]; }  }
		///<summary>Рост</summary>
		public PriteTra.Common.Fields.IntField HEI { get { return (PriteTra.Common.Fields.IntField)this.Fields[aHEI]; }  }
		///<summary>Площадь поверхности тела</summary>
		public PriteTra.Common.Fields.DecimalField BSA { get { return (PriteTra.Common.Fields.DecimalField)this.Fields[aBSA]; }  }
		///<summary>Сведения о случае лечения онкологического заболевания</summary>
		public SCHET_SLUCH SchetSluch 
		{ 	get { return (SCHET_SLUCH)this.Fields[pSchetSluch].Value; } 
			// Stores the SCHET_SLUCH parent in the field's Value; the getter cast throws if
			// another type was stored.
			set { this.Fields[pSchetSluch].Value = value; } 
		}
		///<summary>Реквизиты реестра и записи о законченном случае, которая оплачивается за услу-гу</summary>
		public SCHET_USL SchetUsl 
		{ 	get { return (SCHET_USL)this.Fields[pSchetUsl].Value; } 
			// Second, independent parent link. Setting SchetUsl does not touch SchetSluch.
			set { this.Fields[pSchetUsl].Value = value; } 
		}
		/// <summary>
		/// Child collections have no setter and cast the Fields entry itself rather than a Value.
		/// Callers therefore work with the list object held in Fields instead of replacing it.
		/// </summary>
		public ChildList SchetBDiags
		{ get { return  (ChildList)this.Fields[cSchetBDiags]; } }
		public ChildList SchetBProts
		{ get { return  (ChildList)this.Fields[cSchetBProts]; } }
		public ChildList SchetOnkUsls
		{ get { return  (ChildList)this.Fields[cSchetOnkUsls]; } }
		/// <summary>
		/// Key prefixes: a marks value fields, p parent links and c child lists. Each key must
		/// match the entry name used in Fields.
		/// </summary>
		public const string aSchetOnkSlID = "SchetOnkSlID"; 
		public const string aDS1_T = "DS1_T"; 
		public const string aSTAD = "STAD"; 
		public const string aONK_T = "ONK_T"; 
		public const string aONK_N = "ONK_N"; 
		public const string aONK_M = "ONK_M"; 
		public const string aMTSTZ = "MTSTZ"; 
		public const string aSOD = "SOD"; 
		public const string aK_FR = "K_FR"; 
		public const string aWEI = "WEI"; 
		public const string aHEI = "HEI"; 
		public const string aBSA = "BSA"; 
		public const string pSchetSluch = "SchetSluch"; 
		public const string pSchetUsl = "SchetUsl"; 
		public const string cSchetBDiags = "SchetBDiags"; 
		public const string cSchetBProts = "SchetBProts"; 
		public const string cSchetOnkUsls = "SchetOnkUsls"; 
		/// <summary>
		/// The sia, sip and sic StepString fields follow the same a, p and c split over identical
		/// names.
		/// </summary>
		public static readonly StepString siaSchetOnkSlID = new StepString("SchetOnkSlID");
		public static readonly StepString siaDS1_T = new StepString("DS1_T");
		public static readonly StepString siaSTAD = new StepString("STAD");
		public static readonly StepString siaONK_T = new StepString("ONK_T");
		public static readonly StepString siaONK_N = new StepString("ONK_N");
		public static readonly StepString siaONK_M = new StepString("ONK_M");
		public static readonly StepString siaMTSTZ = new StepString("MTSTZ");
		public static readonly StepString siaSOD = new StepString("SOD");
		public static readonly StepString siaK_FR = new StepString("K_FR");
		public static readonly StepString siaWEI = new StepString("WEI");
		public static readonly StepString siaHEI = new StepString("HEI");
		public static readonly StepString siaBSA = new StepString("BSA");
		public static readonly StepString sipSchetSluch = new StepString("SchetSluch");
		public static readonly StepString sipSchetUsl = new StepString("SchetUsl");
		public static readonly StepString sicSchetBDiags = new StepString("SchetBDiags");
		public static readonly StepString sicSchetBProts = new StepString("SchetBProts");
		public static readonly StepString sicSchetOnkUsls = new StepString("SchetOnkUsls");
		/// <summary>
		/// isNew defaults to true. A null Apartment routes the call to the inherited static
		/// GetInstance for _Entity.
		/// </summary>
		public static SCHET_ONK_SL GetInstance(bool isNew = true, Apartment apartment = null)
		{	if(apartment==null)
				return (SCHET_ONK_SL)GetInstance(_Entity, isNew); 
			return (SCHET_ONK_SL)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Primary-key lookup that prefers the given Apartment and otherwise uses the inherited
		/// static lookup. The result is cast to SCHET_ONK_SL.
		/// </summary>
		public static SCHET_ONK_SL GetInstance(object primaryKey, Apartment apartment = null)
        	{	if(apartment==null)
				return (SCHET_ONK_SL)GetInstance(_Entity, primaryKey);
			return (SCHET_ONK_SL)apartment.GetInstance(_Entity, primaryKey);
		}
		public const string ObjectDescription = "Сведения о случае лечения онкологического заболевания"; 
		/// <summary>
		/// Entity name passed to the public constructor and to every GetInstance call in this
		/// class.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_ONK_SL";
	}
}
