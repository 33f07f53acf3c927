namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;

	using EHR.Entities;
using AKUZ.Entities;
	
	/// <summary>
	/// Сопутствующая патология заключительного диагноза
	/// </summary>
	[Serializable]    
    public class CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO : AKUZDataObject
		{
			
			#region constants

			/// <summary>
			/// Наименование класса описания атрибута типа GuidField "CdaFinalDgnConcomitantPathologyRenmezoID"
			/// </summary>
            public const string aCdaFinalDgnConcomitantPathologyRenmezoID = "CdaFinalDgnConcomitantPathologyRenmezoID";

			/// <summary>
			/// Наименование класса описания атрибута типа StringField "DoctorDesc"
			/// </summary>
            public const string aDoctorDesc = "DoctorDesc";

			/// <summary>
			/// Наименование класса описания атрибута типа DateTimeField "DgnSetDate"
			/// </summary>
            public const string aDgnSetDate = "DgnSetDate";

			/// <summary>
			/// Наименование класса описания атрибута типа StringField "DoctorSnils"
			/// </summary>
            public const string aDoctorSnils = "DoctorSnils";

			/// <summary>
			/// Наименование класса описания атрибута типа StringField "PostCode"
			/// </summary>
            public const string aPostCode = "PostCode";

			/// <summary>
			/// Наименование класса описания атрибута типа StringField "MoId"
			/// </summary>
            public const string aMoId = "MoId";

			/// <summary>
			/// Наименование класса описания поссылки "EhrRusMk291qg5ln"
			/// </summary>
            public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";

			/// <summary>
			/// Наименование класса описания поссылки "EhrRusMkb308"
			/// </summary>
            public const string pEhrRusMkb308 = "EhrRusMkb308";

			/// <summary>
			/// Наименование класса описания поссылки "EhrRusPrk237"
			/// </summary>
            public const string pEhrRusPrk237 = "EhrRusPrk237";

			/// <summary>
			/// Наименование класса описания поссылки "Post"
			/// </summary>
            public const string pPost = "Post";

			/// <summary>
			/// Наименование класса описания поссылки "CdaFinalDgnRenmezo"
			/// </summary>
            public const string pCdaFinalDgnRenmezo = "CdaFinalDgnRenmezo";


			public const string ObjectDescription = "Сопутствующая патология заключительного диагноза";
			/// <summary>
			/// Must equal the data name passed by the public constructor, since both GetInstance
			/// overloads look the entity up by this string.
			/// </summary>
			public const string _Entity = "AKUZ.CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO";
			#endregion
			#region .ctor

			/// <summary>
			/// Конструктор по умолчанию
			/// </summary>
			public CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO()
				: base( "AKUZ.CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO")
			{}
			
			/// <summary>
			/// Конструктор по умолчанию
			/// </summary>
			protected CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO(string DataName)
				: base( DataName)
			{}

			/// <summary>
			/// Конструктор c необходимыми атрибутами
			/// </summary>
			protected CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			 : base(od,apartment,pkValue)
			{}

			/// <summary>
			/// Конструктор для работы сериализации
			/// </summary>
			protected CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
				: base(info, context)
			{}

			#endregion
			#region override: KernelGetObject

			protected override PriteTra.Common.BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, 
																	  PriteTra.Common.Apartment apartment, object pkValue)
			{
				// Instances are created through GetInstance, which casts to this class, so the
				// factory must return this class.
				return new CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO(od, apartment, pkValue);
			}

			protected override PriteTra.Common.BaseObject KernelGetObject()
			{
				// Uses this object's data name rather than _Entity, so an instance built with
				// another name is recreated under that name.
				return new CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO(this.DataName);
			}


			#endregion
			#region static sic


			/// <summary>
			/// Each StepString must carry the same field name as its constant above. The sia and
			/// sip prefixes mirror the a and p prefixes of those constants.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaCdaFinalDgnConcomitantPathologyRenmezoID = new PriteTra.Expression.StepString("CdaFinalDgnConcomitantPathologyRenmezoID");
			public static readonly PriteTra.Expression.StepString siaDoctorDesc = new PriteTra.Expression.StepString("DoctorDesc");
			public static readonly PriteTra.Expression.StepString siaDgnSetDate = new PriteTra.Expression.StepString("DgnSetDate");
			public static readonly PriteTra.Expression.StepString siaDoctorSnils = new PriteTra.Expression.StepString("DoctorSnils");
			public static readonly PriteTra.Expression.StepString siaPostCode = new PriteTra.Expression.StepString("PostCode");
			public static readonly PriteTra.Expression.StepString siaMoId = new PriteTra.Expression.StepString("MoId");
			public static readonly PriteTra.Expression.StepString sipEhrRusMk291qg5ln = new PriteTra.Expression.StepString("EhrRusMk291qg5ln");
			public static readonly PriteTra.Expression.StepString sipEhrRusMkb308 = new PriteTra.Expression.StepString("EhrRusMkb308");
			public static readonly PriteTra.Expression.StepString sipEhrRusPrk237 = new PriteTra.Expression.StepString("EhrRusPrk237");
			public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString("Post");
			public static readonly PriteTra.Expression.StepString sipCdaFinalDgnRenmezo = new PriteTra.Expression.StepString("CdaFinalDgnRenmezo");

			#endregion
			#region Attributes


			/// <summary>
			/// Aтрибут типа GuidField "CdaFinalDgnConcomitantPathologyRenmezoID"
			/// </summary>
			public GuidField CdaFinalDgnConcomitantPathologyRenmezoID
			{
				get
				{
					// Only the field object is exposed, and the ID value is read and written
					// through it.
					return (GuidField)this.Fields[aCdaFinalDgnConcomitantPathologyRenmezoID];
				}
			}

			/// <summary>
			/// Aтрибут типа StringField "DoctorDesc"
			/// </summary>
			public StringField DoctorDesc
			{
				get
				{
					// The doctor data is stored as plain strings, and this class applies no format
					// or length check to them.
					return (StringField)this.Fields[aDoctorDesc];
				}
			}

			/// <summary>
			/// Aтрибут типа DateTimeField "DgnSetDate"
			/// </summary>
			public DateTimeField DgnSetDate
			{
				get
				{
					// This class assigns no default date, so the field keeps whatever the base
					// initialization gives it.
					return (DateTimeField)this.Fields[aDgnSetDate];
				}
			}

			/// <summary>
			/// Aтрибут типа StringField "DoctorSnils"
			/// </summary>
			public StringField DoctorSnils
			{
				get
				{
					return (StringField)this.Fields[aDoctorSnils];
				}
			}

			/// <summary>
			/// Aтрибут типа StringField "PostCode"
			/// </summary>
			public StringField PostCode
			{
				get
				{
					return (StringField)this.Fields[aPostCode];
				}
			}

			/// <summary>
			/// Aтрибут типа StringField "MoId"
			/// </summary>
			public StringField MoId
			{
				get
				{
					return (StringField)this.Fields[aMoId];
				}
			}

			/// <summary>
			/// Ссылка на объект "Сопутствующие заболевания и состояния (КЛ003)"
			/// </summary>
			public EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
			{
				get
				{
					// Casting a null field value gives null, so reading an unset classifier never
					// throws. A value of another type throws InvalidCastException.
					return (EHR_RUS_MK291QG5LN)this.Fields[pEhrRusMk291qg5ln].Value;
				}
				set
				{
					// The value is stored as given, and null clears the classifier link.
					this.Fields[pEhrRusMk291qg5ln].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "OID 1.2.643.5.1.13.13.11.1005 (Международная статистическая классификация болезней и проблем, связанных со здоровьем, 10й пересмотр (МКБ-10))"
			/// </summary>
			public EHR_RUS_MKB308 EhrRusMkb308
			{
				get
				{
					return (EHR_RUS_MKB308)this.Fields[pEhrRusMkb308].Value;
				}
				set
				{
					this.Fields[pEhrRusMkb308].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "OID 1.2.643.5.1.13.13.11.1503 (Номенклатура медицинских услуг (НМУ))"
			/// </summary>
			public EHR_RUS_PRK237 EhrRusPrk237
			{
				get
				{
					return (EHR_RUS_PRK237)this.Fields[pEhrRusPrk237].Value;
				}
				set
				{
					this.Fields[pEhrRusPrk237].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "Должность (Классификатор должностей сотрудников медицинских организаций)"
			/// </summary>
			public POST Post
			{
				get
				{
					return (POST)this.Fields[pPost].Value;
				}
				set
				{
					this.Fields[pPost].Value=value;
				}
			}

			/// <summary>
			/// Ссылка на объект "Заключительный диагноз"
			/// </summary>
			public CDA_FINAL_DGN_RENMEZO CdaFinalDgnRenmezo
			{
				get
				{
					// Link to the final diagnosis this pathology belongs to. The cast yields null
					// while no diagnosis is linked and throws if the field holds another type.
					return (CDA_FINAL_DGN_RENMEZO)this.Fields[pCdaFinalDgnRenmezo].Value;
				}
				set
				{
					// Only the compile-time type is checked here. Setting null detaches the
					// pathology from its diagnosis.
					this.Fields[pCdaFinalDgnRenmezo].Value=value;
				}
			}

			#endregion
	
	
	
			#region static

			/// <summary>
			/// A null apartment falls back to the static lookup, otherwise the apartment's lookup
			/// is used. The cast throws if _Entity resolves to another class. A bool argument
			/// always selects this overload.
			/// </summary>
			public static CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				if (apartment == null)
					return (CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO)GetInstance(_Entity, isNew);
				return (CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO)apartment.GetInstance(_Entity, isNew);
			}

			/// <summary>
			/// Loads an existing pathology by key. Any non-bool key selects this overload.
			/// </summary>
			public static CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				if (apartment == null)
					return (CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO)GetInstance(_Entity, primaryKey);
				return (CDA_FINAL_DGN_CONCOMITANT_PATHOLOGY_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
			}


			#endregion


		}
}
