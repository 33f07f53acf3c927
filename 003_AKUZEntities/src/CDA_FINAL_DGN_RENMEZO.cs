namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;

	
	/// <summary>
	/// Заключительный диагноз
	/// </summary>
	[Serializable]    
    public class CDA_FINAL_DGN_RENMEZO : CDA_DGN_RENMEZO
		{
			
			#region constants

			/// <summary>
			/// Наименование класса описания атрибута типа выбираемое "Тип заключительного диагноза"
			/// </summary>
            public const string chDgnType = "DgnType";

			/// <summary>
			/// Наименование класса описания атрибута типа ссылка на список "Список сопутствующей патологии основного заключительного диагноза"
			/// </summary>
            public const string cCdaFinalDgnConcomitantPathologyAkeneos = "CdaFinalDgnConcomitantPathologyAkeneos";


			public const string ObjectDescription = "Заключительный диагноз";
			public const string _Entity = "AKUZ.CDA_FINAL_DGN_RENMEZO";
			#endregion
			#region .ctor

			/// <summary>
			/// Конструктор по умолчанию
			/// </summary>
			public CDA_FINAL_DGN_RENMEZO()
				: base( "AKUZ.CDA_FINAL_DGN_RENMEZO")
			{}
			
			/// <summary>
			/// Конструктор по умолчанию
			/// </summary>
			protected CDA_FINAL_DGN_RENMEZO(string DataName)
				: base( DataName)
			{}

			/// <summary>
			/// Конструктор c необходимыми атрибутами
			/// </summary>
			protected CDA_FINAL_DGN_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			 : base(od,apartment,pkValue)
			{}

			/// <summary>
			/// Конструктор для работы сериализации
			/// </summary>
			protected CDA_FINAL_DGN_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
				: base(info, context)
			{}

			#endregion
			#region override: KernelGetObject

			/// <summary>
			/// Both GetInstance overloads cast the created object to this class, so the factory
			/// overrides must return this class or those casts throw InvalidCastException.
			/// </summary>
			protected override PriteTra.Common.BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, 
																	  PriteTra.Common.Apartment apartment, object pkValue)
			{
				return new CDA_FINAL_DGN_RENMEZO(od, apartment, pkValue);
			}

			/// <summary>
			/// Passes this object's data name on instead of _Entity, so an instance built through
			/// the protected name constructor keeps its name.
			/// </summary>
			protected override PriteTra.Common.BaseObject KernelGetObject()
			{
				return new CDA_FINAL_DGN_RENMEZO(this.DataName);
			}


			#endregion
			#region static sic


			/// <summary>
			/// Each StepString must carry the same field name as its constant above, or paths built
			/// from it name no field.
			/// </summary>
			public static readonly PriteTra.Expression.StepString sichDgnType = new PriteTra.Expression.StepString("DgnType");
			public static readonly PriteTra.Expression.StepString sicCdaFinalDgnConcomitantPathologyAkeneos = new PriteTra.Expression.StepString("CdaFinalDgnConcomitantPathologyAkeneos");

			#endregion
			#region Attributes


			/// <summary>
			/// Атрибут типа выбираемое "Тип заключительного диагноза"
			/// </summary>
			public ChoiceField DgnType
			{
				get
				{
					return (ChoiceField)this.Fields[chDgnType];
				}
			}

			/// <summary>
			/// Атрибут типа ссылка на список "Список сопутствующей патологии основного заключительного диагноза"
			/// </summary>
			public ChildList CdaFinalDgnConcomitantPathologyAkeneos
			{
				get
				{
					return (ChildList)this.Fields[cCdaFinalDgnConcomitantPathologyAkeneos];
				}
			}


			#endregion
	
	
	
			#region static

			/// <summary>
			/// A null apartment falls back to the static lookup, otherwise the apartment's lookup
			/// is used. A bool argument always selects this overload, never the primary-key one.
			/// </summary>
			public static CDA_FINAL_DGN_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				if (apartment == null)
					return (CDA_FINAL_DGN_RENMEZO)GetInstance(_Entity, isNew);
				return (CDA_FINAL_DGN_RENMEZO)apartment.GetInstance(_Entity, isNew);
			}

			public static CDA_FINAL_DGN_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				if (apartment == null)
					return (CDA_FINAL_DGN_RENMEZO)GetInstance(_Entity, primaryKey);
				return (CDA_FINAL_DGN_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
			}


			#endregion

			#region static consts




			/// <summary>
			/// These are the values DgnType holds. Only 0 and 1 are defined for this class.
			/// </summary>
			public static class _DgnType
			{
				//Основной заключительный диагноз
                public const int _0 = 0;
				//Заключительный диагноз с осложнениями
                public const int _1 = 1;
			}

			/// <summary>
			/// DgnType codes by the kind of diagnosis they mark in the section: preliminary (0) or final (1).
			/// </summary>
			public static class enmDgnType
			{
				public static class CDAFDDTSentChoices
				{
					public const int Предварительный = _DgnType._0;
					public const int Заключительный = _DgnType._1;
				}
			}


			#endregion
			#region override: Initialize

			/// <summary>
			/// A new final diagnosis starts as type _1, with complications, rather than the main
			/// type _0. The value is set before base.Initialize() runs. Anything the base
			/// initialization assigns to DgnType therefore replaces this default, and moving the
			/// line below that call would override whatever the base set.
			/// </summary>
			protected override void Initialize()
			{
				this.DgnType.Value =  _DgnType._1 ;				
				base.Initialize();
			}
			#endregion


		}
}
