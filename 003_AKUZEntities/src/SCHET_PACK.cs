/*
 * Defines the serializable entity "AKUZ.SCHET_PACK". It holds a pack name and prefix, two sums,
 * three sanction amounts, text codes, a send status with a timestamp, a reference to a SCHET and
 * two child lists. Every field is named by a string constant, echoed by a static StepString and
 * read through a typed property over the inherited Fields collection. GetInstance creates or loads
 * instances either through the global BaseObject factory or through a supplied Apartment. The
 * KernelGetObject overrides let the base produce objects of this exact type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Controls;
using STOR.Entities;
using VCLib.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FIAS.Entities;
 

namespace AKUZ.Entities
{
	 [Serializable ()]
	 public class SCHET_PACK: AKUZDataObject
	 {
	
		
		/// <summary>
		/// Binds a new pack to _Entity; the protected constructors take their data name or
		/// description from the caller.
		/// </summary>
		public SCHET_PACK() : base(_Entity) {}

		#region Внутренняя логика
		protected SCHET_PACK(string DataName) : base(DataName){}
		protected SCHET_PACK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Serialization constructor that forwards the SerializationInfo and context unchanged to
		/// the base.
		/// </summary>
		protected SCHET_PACK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Returns this subclass, not a plain base object, so packs built through this hook survive
		/// the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {	return new SCHET_PACK(od, apartment, pkValue);}
		/// <summary>
		/// Copies this instance's DataName into the new object instead of using _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject() {return new SCHET_PACK(this.DataName);}
		#endregion Внутренняя логика
		
		#region Поля-свойства
		/// <summary>
		/// Keys into Fields: the a prefix marks plain values, ch the choice field, p the referenced
		/// SCHET and c the two child lists.
		/// </summary>
		public const  string aSchetPackID = "SchetPackID";
		public const  string aPackName = "PackName";
		public const  string aPackNamePrefix = "PackNamePrefix";
		public const  string aSUMMAV = "SUMMAV";
		public const  string aSUMMAP = "SUMMAP";
		public const  string aSANK_MEK = "SANK_MEK";
		public const  string aSANK_MEE = "SANK_MEE";
		public const  string aSANK_EKMP = "SANK_EKMP";
		public const  string aSMO = "SMO";
		public const  string aCODE_LPU = "CODE_LPU";
		public const  string aDISP = "DISP";
		public const  string aStatusSendTime = "StatusSendTime";
		public const  string chStatusSend = "StatusSend";
		public const  string pSchet = "Schet";
		public const  string cSchetZaps = "SchetZaps";
		public const  string cSchetDokts = "SchetDokts";

		/// <summary>
		/// Static StepStrings built from the constants above, so each always matches its constant's
		/// text.
		/// </summary>
		public readonly static StepString siaSchetPackID = new StepString(SCHET_PACK.aSchetPackID);
		public readonly static StepString siaPackName = new StepString(SCHET_PACK.aPackName);
		public readonly static StepString siaPackNamePrefix = new StepString(SCHET_PACK.aPackNamePrefix);
		public readonly static StepString siaSUMMAV = new StepString(SCHET_PACK.aSUMMAV);
		public readonly static StepString siaSUMMAP = new StepString(SCHET_PACK.aSUMMAP);
		public readonly static StepString siaSANK_MEK = new StepString(SCHET_PACK.aSANK_MEK);
		public readonly static StepString siaSANK_MEE = new StepString(SCHET_PACK.aSANK_MEE);
		public readonly static StepString siaSANK_EKMP = new StepString(SCHET_PACK.aSANK_EKMP);
		public readonly static StepString siaSMO = new StepString(SCHET_PACK.aSMO);
		public readonly static StepString siaCODE_LPU = new StepString(SCHET_PACK.aCODE_LPU);
		public readonly static StepString siaDISP = new StepString(SCHET_PACK.aDISP);
		public readonly static StepString siaStatusSendTime = new StepString(SCHET_PACK.aStatusSendTime);
		public readonly static StepString sichStatusSend = new StepString(SCHET_PACK.chStatusSend);
		public readonly static StepString sipSchet = new StepString(SCHET_PACK.pSchet);
		public readonly static StepString sicSchetZaps = new StepString(SCHET_PACK.cSchetZaps);
		public readonly static StepString sicSchetDokts = new StepString(SCHET_PACK.cSchetDokts);

		/// <summary>
		/// Accessors cast with as, so a field under this name with a different field type gives
		/// null rather than an exception.
		/// </summary>
		public GuidField SchetPackID
		{ get { return this.Fields[aSchetPackID] as GuidField; } }

		public StringField PackName
		{ get { return this.Fields[aPackName] as StringField; } }

		public StringField PackNamePrefix
		{ get { return this.Fields[aPackNamePrefix] as StringField; } }

		public DecimalField SUMMAV
		{ get { return this.Fields[aSUMMAV] as DecimalField; } }

		public DecimalField SUMMAP
		{ get { return this.Fields[aSUMMAP] as DecimalField; } }

		public DecimalField SANK_MEK
		{ get { return this.Fields[aSANK_MEK] as DecimalField; } }

		public DecimalField SANK_MEE
		{ get { return this.Fields[aSANK_MEE] as DecimalField; } }

		public DecimalField SANK_EKMP
		{ get { return this.Fields[aSANK_EKMP] as DecimalField; } }

		public StringField SMO
		{ get { return this.Fields[aSMO] as StringField; } }

		public StringField CODE_LPU
		{ get { return this.Fields[aCODE_LPU] as StringField; } }

		public StringField DISP
		{ get { return this.Fields[aDISP] as StringField; } }

		public DateTimeField StatusSendTime
		{ get { return this.Fields[aStatusSendTime] as DateTimeField; } }

		/// <summary>
		/// Holds one of the _StatusSend codes; this class does not link it to StatusSendTime, so
		/// callers that change one decide whether to update the other.
		/// </summary>
		public ChoiceField StatusSend
		{ get { return this.Fields[chStatusSend] as ChoiceField; } }

		/// <summary>
		/// Reads and writes the referenced object through the field's Value; a stored value that is
		/// not a SCHET reads back as null.
		/// </summary>
		public SCHET Schet
		{ get { return this.Fields[pSchet].Value as SCHET; } set { this.Fields[pSchet].Value = value; } }

		/// <summary>
		/// Both child lists are returned as the collections held in Fields, so changes made through
		/// them act on this pack's own lists.
		/// </summary>
		public ChildList SchetZaps
		{ get { return this.Fields[cSchetZaps] as ChildList; } }

		public ChildList SchetDokts
		{ get { return this.Fields[cSchetDokts] as ChildList; } }
		#endregion Поля-свойства

		#region Огрызки значений полей
		/// <summary>
		/// Allowed StatusSend codes, named only by number: 0, 1 and 2.
		/// </summary>
		public static class _StatusSend{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion Огрызки значений полей

		
		#region Описание объекта
		/// <summary>
		/// Russian description of the entity, meaning an invoice pack.
		/// </summary>
		public const string ObjectDescription = "Пакет счета";
		public const string _Entity = "AKUZ.SCHET_PACK";
		#endregion Описание объекта

		#region Методы получения экземпляра класса
		/// <summary>
		/// With a null apartment this asks the global BaseObject factory, otherwise the given
		/// apartment; GetInstance() alone resolves here with isNew = true, and a result of another
		/// type makes the cast throw.
		/// </summary>
		public static new SCHET_PACK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_PACK)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_PACK)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Loads by primary key through the same two paths; pass the key as object so it does not
		/// bind to the bool overload.
		/// </summary>
		public static new SCHET_PACK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_PACK)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_PACK)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion Методы получения экземпляра класса
	}//end of class SCHET_PACK
	
}//end of a namespace
