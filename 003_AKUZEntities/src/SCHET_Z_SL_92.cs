using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary><para>Сведения о законченном случае 92 (Севастополь)</para><para>Entity: <c>AKUZ.SCHET_Z_SL_92</c></para></summary>
	[global::System.Serializable]
	public class SCHET_Z_SL_92 : AKUZ.Entities.SCHET_Z_SL
	{
		
		/// <summary>
		/// Each of these names is the key that a getter below looks up in Fields. It must match the
		/// field name in the entity description exactly, so renaming a constant on its own breaks
		/// its getter.
		/// </summary>
		public const string aNPR_N = "NPR_N";
		
		public const string aCEL = "CEL";
		
		public const string aM_PR = "M_PR";
		
		public const string aSPO2_1 = "SPO2_1";
		
		public const string aSPO2_2 = "SPO2_2";
		
		public const string aT_1 = "T_1";
		
		public const string aT_2 = "T_2";
		
		public const string aBR_1 = "BR_1";
		
		public const string aBR_2 = "BR_2";
		
		public const string aPN = "PN";
		
		public const string aKT = "KT";
		
		public const string aIMP_CONS = "IMP_CONS";
		
		public const string aAMB_MESTO = "AMB_MESTO";
		
		public const string ObjectDescription = "Сведения о законченном случае 92 (Севастополь)";
		
		public const string _Entity = "AKUZ.SCHET_Z_SL_92";
		

		
		/// <summary>
		/// This passes the entity name as a literal rather than _Entity, so keep the two equal.
		/// GetInstance looks objects up by _Entity.
		/// </summary>
		public SCHET_Z_SL_92() : 
				base("AKUZ.SCHET_Z_SL_92")
		{
		}
		
		/// <summary>
		/// This keeps the DataName the caller passes in instead of forcing _Entity.
		/// KernelGetObject() relies on it to copy the current object's DataName.
		/// </summary>
		protected SCHET_Z_SL_92(string DataName) : 
				base(DataName)
		{
		}			

		protected SCHET_Z_SL_92(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// This is the deserialization constructor for this [Serializable] type and must stay. It
		/// holds no state of its own, so everything is restored by the base.
		/// </summary>
		protected SCHET_Z_SL_92(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}		

		/// <summary>
		/// Both factories return this derived type. GetInstance casts its results to SCHET_Z_SL_92,
		/// and that cast throws InvalidCastException if a less derived object comes back.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SCHET_Z_SL_92(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new SCHET_Z_SL_92(DataName);
		}

		/// <summary>
		/// StringField<br/>
		/// Обозначение поля: <b>NPR_N</b><br/>
		/// Тип данных: <b>string</b>
		/// </summary>
		
		public PriteTra.Common.Fields.StringField NPR_N
		{
			// The explicit cast throws InvalidCastException if the description registers NPR_N as
			// a different field type. The same holds for every getter below.
			get { return (PriteTra.Common.Fields.StringField)Fields[SCHET_Z_SL_92.aNPR_N]; }
		}
		
		/// <summary>
		/// IntField<br/>
		/// Обозначение поля: <b>CEL</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public PriteTra.Common.Fields.IntField CEL
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[SCHET_Z_SL_92.aCEL]; }
		}
		
		/// <summary>
		/// IntField<br/>
		/// Обозначение поля: <b>M_PR</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public PriteTra.Common.Fields.IntField M_PR
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[SCHET_Z_SL_92.aM_PR]; }
		}
		
		/// <summary>
		/// IntField<br/>
		/// Обозначение поля: <b>SPO2_1</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public PriteTra.Common.Fields.IntField SPO2_1
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[SCHET_Z_SL_92.aSPO2_1]; }
		}
		
		/// <summary>
		/// IntField<br/>
		/// Обозначение поля: <b>SPO2_2</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public PriteTra.Common.Fields.IntField SPO2_2
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[SCHET_Z_SL_92.aSPO2_2]; }
		}
		
		/// <summary>
		/// DecimalField<br/>
		/// Обозначение поля: <b>T_1</b><br/>
		/// Тип данных: <b>System.Decimal</b>
		/// </summary>
		
		public PriteTra.Common.Fields.DecimalField T_1
		{
			// T_1 and T_2 are the only decimal fields in this type, so their getters cast to
			// DecimalField, not IntField.
			get { return (PriteTra.Common.Fields.DecimalField)Fields[SCHET_Z_SL_92.aT_1]; }
		}
		
		/// <summary>
		/// DecimalField<br/>
		/// Обозначение поля: <b>T_2</b><br/>
		/// Тип данных: <b>System.Decimal</b>
		/// </summary>
		
		public PriteTra.Common.Fields.DecimalField T_2
		{
			get { return (PriteTra.Common.Fields.DecimalField)Fields[SCHET_Z_SL_92.aT_2]; }
		}
		
		/// <summary>
		/// IntField<br/>
		/// Обозначение поля: <b>BR_1</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public PriteTra.Common.Fields.IntField BR_1
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[SCHET_Z_SL_92.aBR_1]; }
		}
		
		/// <summary>
		/// IntField<br/>
		/// Обозначение поля: <b>BR_2</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public PriteTra.Common.Fields.IntField BR_2
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[SCHET_Z_SL_92.aBR_2]; }
		}
		
		/// <summary>
		/// IntField<br/>
		/// Обозначение поля: <b>PN</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public PriteTra.Common.Fields.IntField PN
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[SCHET_Z_SL_92.aPN]; }
		}
		
		/// <summary>
		/// IntField<br/>
		/// Обозначение поля: <b>KT</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public PriteTra.Common.Fields.IntField KT
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[SCHET_Z_SL_92.aKT]; }
		}
		
		/// <summary>
		/// IntField<br/>
		/// Обозначение поля: <b>IMP_CONS</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public PriteTra.Common.Fields.IntField IMP_CONS
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[SCHET_Z_SL_92.aIMP_CONS]; }
		}
		
		/// <summary>
		/// IntField<br/>
		/// Обозначение поля: <b>AMB_MESTO</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public PriteTra.Common.Fields.IntField AMB_MESTO
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[SCHET_Z_SL_92.aAMB_MESTO]; }
		}

		/// <summary>
		/// The new modifier hides the base GetInstance, so callers get this type without a cast of
		/// their own. A null apartment falls back to the global BaseObject factory; otherwise the
		/// given apartment creates the object. GetInstance() with no arguments binds here and
		/// returns a new instance.
		/// </summary>
		public new static SCHET_Z_SL_92 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_Z_SL_92)PriteTra.Common.BaseObject.GetInstance(SCHET_Z_SL_92._Entity, isNew);
			}
			else
			{
				return (SCHET_Z_SL_92)apartment.GetInstance(SCHET_Z_SL_92._Entity, isNew);
			}
		}
		
		/// <summary>
		/// A key whose static type is bool binds to the isNew overload above, not to this one. Pass
		/// such a key as object to load by primary key.
		/// </summary>
		public new static SCHET_Z_SL_92 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_Z_SL_92)PriteTra.Common.BaseObject.GetInstance(SCHET_Z_SL_92._Entity, primaryKey);
			}
			else
			{
				return (SCHET_Z_SL_92)apartment.GetInstance(SCHET_Z_SL_92._Entity, primaryKey);
			}	
		}

		/// <summary>
		/// Поле - Обозначение для выражений  
		/// StringField<br/>
		/// Обозначение поля: <b>NPR_N</b><br/>
		/// Тип данных: <b>string</b>
		/// </summary>
		
		public static readonly PriteTra.Expression.StepString siaNPR_N = new PriteTra.Expression.StepString("NPR_N");
		
		/// <summary>
		/// Поле - Обозначение для выражений  
		/// IntField<br/>
		/// Обозначение поля: <b>CEL</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public static readonly PriteTra.Expression.StepString siaCEL = new PriteTra.Expression.StepString("CEL");
		
		/// <summary>
		/// Поле - Обозначение для выражений  
		/// IntField<br/>
		/// Обозначение поля: <b>M_PR</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public static readonly PriteTra.Expression.StepString siaM_PR = new PriteTra.Expression.StepString("M_PR");
		
		/// <summary>
		/// Поле - Обозначение для выражений  
		/// IntField<br/>
		/// Обозначение поля: <b>SPO2_1</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public static readonly PriteTra.Expression.StepString siaSPO2_1 = new PriteTra.Expression.StepString("SPO2_1");
		
		/// <summary>
		/// Поле - Обозначение для выражений  
		/// IntField<br/>
		/// Обозначение поля: <b>SPO2_2</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public static readonly PriteTra.Expression.StepString siaSPO2_2 = new PriteTra.Expression.StepString("SPO2_2");
		
		/// <summary>
		/// Поле - Обозначение для выражений  
		/// DecimalField<br/>
		/// Обозначение поля: <b>T_1</b><br/>
		/// Тип данных: <b>System.Decimal</b>
		/// </summary>
		
		public static readonly PriteTra.Expression.StepString siaT_1 = new PriteTra.Expression.StepString("T_1");
		
		/// <summary>
		/// Поле - Обозначение для выражений  
		/// DecimalField<br/>
		/// Обозначение поля: <b>T_2</b><br/>
		/// Тип данных: <b>System.Decimal</b>
		/// </summary>
		
		public static readonly PriteTra.Expression.StepString siaT_2 = new PriteTra.Expression.StepString("T_2");
		
		/// <summary>
		/// Поле - Обозначение для выражений  
		/// IntField<br/>
		/// Обозначение поля: <b>BR_1</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public static readonly PriteTra.Expression.StepString siaBR_1 = new PriteTra.Expression.StepString("BR_1");
		
		/// <summary>
		/// Поле - Обозначение для выражений  
		/// IntField<br/>
		/// Обозначение поля: <b>BR_2</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public static readonly PriteTra.Expression.StepString siaBR_2 = new PriteTra.Expression.StepString("BR_2");
		
		/// <summary>
		/// Поле - Обозначение для выражений  
		/// IntField<br/>
		/// Обозначение поля: <b>PN</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public static readonly PriteTra.Expression.StepString siaPN = new PriteTra.Expression.StepString("PN");
		
		/// <summary>
		/// Поле - Обозначение для выражений  
		/// IntField<br/>
		/// Обозначение поля: <b>KT</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public static readonly PriteTra.Expression.StepString siaKT = new PriteTra.Expression.StepString("KT");
		
		/// <summary>
		/// Поле - Обозначение для выражений  
		/// IntField<br/>
		/// Обозначение поля: <b>IMP_CONS</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public static readonly PriteTra.Expression.StepString siaIMP_CONS = new PriteTra.Expression.StepString("IMP_CONS");
		
		/// <summary>
		/// Поле - Обозначение для выражений  
		/// IntField<br/>
		/// Обозначение поля: <b>AMB_MESTO</b><br/>
		/// Тип данных: <b>int</b>
		/// </summary>
		
		public static readonly PriteTra.Expression.StepString siaAMB_MESTO = new PriteTra.Expression.StepString("AMB_MESTO");
	}
}
