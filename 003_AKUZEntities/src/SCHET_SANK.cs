/*
 * Defines the serializable entity "AKUZ.SCHET_SANK", which records a code, an amount, an integer
 * basis, a comment, an act date and number, an expert code, a type, a choice-valued source and a
 * link to a SCHET_SLUCH. Field names are string constants mirrored by static StepStrings, and
 * typed properties read them from the inherited Fields collection. GetInstance creates or loads
 * records through the global BaseObject factory or a given Apartment.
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
	 public class SCHET_SANK: AKUZDataObject
	 {
	
		
		/// <summary>
		/// Binds a new record to _Entity; the protected constructors take the data name or
		/// description from the caller.
		/// </summary>
		public SCHET_SANK() : base(_Entity) {}

		#region Внутренняя логика
		protected SCHET_SANK(string DataName) : base(DataName){}
		protected SCHET_SANK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected SCHET_SANK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Returns this subclass, so objects the base builds here pass the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {return new SCHET_SANK(od, apartment, pkValue);  }
		protected override BaseObject KernelGetObject() {return new SCHET_SANK(this.DataName);}
		#endregion Внутренняя логика

        #region Поля-свойства
        /// <summary>
        /// Keys into Fields: a for plain values, ch for the choice field and p for referenced
        /// objects.
        /// </summary>
        public const string aSchetSankID = "SchetSankID";
        public const string aS_CODE = "S_CODE";
        public const string aS_SUM = "S_SUM";
        public const string aS_OSN = "S_OSN";
        public const string aS_COM = "S_COM";
        public const string aDATE_ACT = "DATE_ACT";
        public const string aNUM_ACT = "NUM_ACT";
        public const string aCODE_EXP = "CODE_EXP";
        public const string aS_TIP = "S_TIP";
        public const string chS_IST = "S_IST";
        public const string pSchetSluch = "SchetSluch";
        /// <summary>
        /// pF014DenyReason has a name constant and a StepString here but no typed property, so code
        /// reaches it only by name through Fields.
        /// </summary>
        public const string pF014DenyReason = "F014DenyReason";

        public readonly static StepString siaSchetSankID = new StepString(SCHET_SANK.aSchetSankID);
        public readonly static StepString siaS_CODE = new StepString(SCHET_SANK.aS_CODE);
        public readonly static StepString siaS_SUM = new StepString(SCHET_SANK.aS_SUM);
        public readonly static StepString siaS_OSN = new StepString(SCHET_SANK.aS_OSN);
        public readonly static StepString siaS_COM = new StepString(SCHET_SANK.aS_COM);
        public readonly static StepString siaDATE_ACT = new StepString(SCHET_SANK.aDATE_ACT);
        public readonly static StepString siaNUM_ACT = new StepString(SCHET_SANK.aNUM_ACT);
        public readonly static StepString siaCODE_EXP = new StepString(SCHET_SANK.aCODE_EXP);
        public readonly static StepString siaS_TIP = new StepString(SCHET_SANK.aS_TIP);
        public readonly static StepString sichS_IST = new StepString(SCHET_SANK.chS_IST);
        public readonly static StepString sipSchetSluch = new StepString(SCHET_SANK.pSchetSluch);
        public readonly static StepString sipF014DenyReason = new StepString(SCHET_SANK.pF014DenyReason);

        /// <summary>
        /// Accessors cast with as; a field stored under the name with another type reads as null.
        /// </summary>
        public GuidField SchetSankID { get { return this.Fields[aSchetSankID] as GuidField; } }
        public StringField S_CODE { get { return this.Fields[aS_CODE] as StringField; } }
        public DecimalField S_SUM { get { return this.Fields[aS_SUM] as DecimalField; } }
        public IntField S_OSN { get { return this.Fields[aS_OSN] as IntField; } }
        public StringField S_COM { get { return this.Fields[aS_COM] as StringField; } }
        public DateTimeField DATE_ACT { get { return this.Fields[aDATE_ACT] as DateTimeField; } }
        public StringField NUM_ACT { get { return this.Fields[aNUM_ACT] as StringField; } }
        public StringField CODE_EXP { get { return this.Fields[aCODE_EXP] as StringField; } }
        public IntField S_TIP { get { return this.Fields[aS_TIP] as IntField; } }
        /// <summary>
        /// Holds one of the _S_IST codes, 1 or 2.
        /// </summary>
        public ChoiceField S_IST { get { return this.Fields[chS_IST] as ChoiceField; } }
        /// <summary>
        /// Reads and writes the linked SCHET_SLUCH through the field's Value; any other stored
        /// value reads back as null.
        /// </summary>
        public SCHET_SLUCH SchetSluch { get { return this.Fields[pSchetSluch].Value as SCHET_SLUCH; } set { this.Fields[pSchetSluch].Value = value; } }
        #endregion Поля-свойства
        #region Огрызки значений полей
        /// <summary>
        /// Allowed S_IST codes, named only by number.
        /// </summary>
        public static class _S_IST{
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion Огрызки значений полей
		
		#region Описание объекта
		/// <summary>
		/// Russian description meaning information about sanctions.
		/// </summary>
		public const string ObjectDescription = "Сведения о санкциях";
		public const string _Entity = "AKUZ.SCHET_SANK";
		#endregion Описание объекта

		#region Методы получения экземпляра класса
		/// <summary>
		/// Chooses the global BaseObject factory when no apartment is given, otherwise the
		/// apartment; GetInstance() alone binds here with isNew = true, and the explicit cast
		/// throws on a result of another type.
		/// </summary>
		public static new SCHET_SANK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_SANK)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_SANK)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Loads by primary key through the same two paths; give the key as object so it does not
		/// bind to the bool overload.
		/// </summary>
		public static new SCHET_SANK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_SANK)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_SANK)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion Методы получения экземпляра класса
	}//end of class SCHET_SANK
	
}//end of a namespace
