using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

/* このファイルは自動的に作成されたエンティティクラスファイルです。 */
namespace AKUZ.Entities
{
	/// <summary>
	/// Дополнительная информация о взятии биологического (биопсийного/операционного) материала
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SECTION_BIO_MATERIAL_TAKING : AKUZDataObject
	{
		/// <summary>
		/// _属性名 : ID дополнительной информации о взятии биологического (биопсийного/операционного) материала
		/// _説明 : 
		/// _データ型 : System.Guid
		/// </summary>
		public const string aCdaOnkoSectionBioMaterialTakingID = "CdaOnkoSectionBioMaterialTakingID";

		/// <summary>
		/// _拡張属性名 : Код пути поступления в медицинскую организацию/попадания в патологоанатомическое отделение
		/// _説明 : Путь поступления в медицинскую организацию/попадания в патологоанатомическое отделение
		/// _データ型 : Entity Reference
		///  - リンク先エンティティ名 : AKUZ.CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE
		/// </summary>
		public const string pCdaOnkoRouteToMedicalService = "CdaOnkoRouteToMedicalService";

		/// <summary>
		/// _配列属性名 : Cписок взятых в патологоанатомическом отделении и/или направленных в патологоанатомическое отделение биоматериалов
		/// _説明 : 
		/// _データ型 : 
		///  - 子エンティティ名 : AKUZ.CDA_ONKO_BIO_MATERIAL
		/// </summary>
		public const string cCdaOnkoBioMaterials = "CdaOnkoBioMaterials";

		/// <summary>
		/// 説明
		/// </summary>
		public const string ObjectDescription = "Дополнительная информация о взятии биологического (биопсийного/операционного) материала";
		
		/// <summary>
		/// エンティティ名
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_BIO_MATERIAL_TAKING";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CDA_ONKO_SECTION_BIO_MATERIAL_TAKING() : base("AKUZ.CDA_ONKO_SECTION_BIO_MATERIAL_TAKING") {}
		protected CDA_ONKO_SECTION_BIO_MATERIAL_TAKING(string DataName) : base(DataName) {}
		protected CDA_ONKO_SECTION_BIO_MATERIAL_TAKING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Passes the serialized state on to the base constructor when an instance is deserialized.
		/// </summary>
		protected CDA_ONKO_SECTION_BIO_MATERIAL_TAKING(SerializationInfo info, StreamingContext context) : base(info, context) {}
	
		/// <summary>
		/// Supplies this concrete class when the base builds an object for a description, apartment
		/// and key. The casts in GetInstance depend on that.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_BIO_MATERIAL_TAKING(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_ONKO_SECTION_BIO_MATERIAL_TAKING(this.DataName);
		}
		
		#region プロパティ
		/// <summary>
		/// ID дополнительной информации о взятии биологического (биопсийного/операционного) материала [Guid]
		/// </summary>
		public GuidField CdaOnkoSectionBioMaterialTakingID
		{
			get { return (GuidField)this.Fields[CDA_ONKO_SECTION_BIO_MATERIAL_TAKING.aCdaOnkoSectionBioMaterialTakingID]; }
		}	
		
		
		
		/// <summary>
		/// Код пути поступления в медицинскую организацию/попадания в патологоанатомическое отделение [AKUZ.CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE]
		/// </summary>
		public CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE CdaOnkoRouteToMedicalService
		{
			// An unset reference casts to null. A value of another type throws
			// InvalidCastException.
			get { return (CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE)this.Fields[CDA_ONKO_SECTION_BIO_MATERIAL_TAKING.pCdaOnkoRouteToMedicalService].Value; }
			set { this.Fields[CDA_ONKO_SECTION_BIO_MATERIAL_TAKING.pCdaOnkoRouteToMedicalService].Value = value; }
		}
		
		
		
		/// <summary>
		/// Cписок взятых в патологоанатомическом отделении и/или направленных в патологоанатомическое отделение биоматериалов [AKUZ.CDA_ONKO_BIO_MATERIAL]
		/// </summary>
		public ChildList CdaOnkoBioMaterials
		{
			get { return (ChildList)this.Fields[CDA_ONKO_SECTION_BIO_MATERIAL_TAKING.cCdaOnkoBioMaterials]; }
		}
		#endregion 
		#region 静的メソッド
	
		/// <summary>
		/// インスタンス取得
		/// </summary>
		public static CDA_ONKO_SECTION_BIO_MATERIAL_TAKING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the base static lookup is used; otherwise the apartment supplies
			// the object. GetInstance() with no arguments binds to this overload and asks for a
			// new instance.
			if (apartment == null)
				return (CDA_ONKO_SECTION_BIO_MATERIAL_TAKING)BaseObject.GetInstance(CDA_ONKO_SECTION_BIO_MATERIAL_TAKING._Entity, isNew);
			return (CDA_ONKO_SECTION_BIO_MATERIAL_TAKING)apartment.GetInstance(CDA_ONKO_SECTION_BIO_MATERIAL_TAKING._Entity, isNew);
		}

		/// <summary>
		/// インスタンス取得
		/// </summary>
		public static CDA_ONKO_SECTION_BIO_MATERIAL_TAKING GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A primary key typed as bool would bind to the isNew overload instead. Pass keys
			// typed as object to reach this one.
			if (apartment == null)
				return (CDA_ONKO_SECTION_BIO_MATERIAL_TAKING)BaseObject.GetInstance(CDA_ONKO_SECTION_BIO_MATERIAL_TAKING._Entity, primaryKey);
			return (CDA_ONKO_SECTION_BIO_MATERIAL_TAKING)apartment.GetInstance(CDA_ONKO_SECTION_BIO_MATERIAL_TAKING._Entity, primaryKey);
		}
		#endregion

		#region 継承メソッド
		/// <summary>
		/// Only a ValidationContext adds the child entity's required attributes under the bio
		/// material list step. Any other context gets the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var list = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// The child entity name is passed as a literal string, so it has to stay identical
				// to the name of that entity.
				list.GetCollection(CDA_ONKO_SECTION_BIO_MATERIAL_TAKING.sicCdaOnkoBioMaterials).Add(CDA_ONKO_BIO_MATERIAL.GetRequiredAttributes("AKUZ.CDA_ONKO_BIO_MATERIAL", context));
			}
			return list;
		}
	
		/// <summary>
		/// Base errors come first, then each bio material's errors in list order. An empty list
		/// adds nothing. Every item is cast to CDA_ONKO_BIO_MATERIAL in the loop, so an item of
		/// another type throws InvalidCastException.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errors = base.InternalValidate(context);
			foreach (CDA_ONKO_BIO_MATERIAL item in this.CdaOnkoBioMaterials)
			{
				errors.Join(item.Validate(context));
			}
			return errors;
		}
		#endregion
		
		/// <summary>
		/// Path steps whose text must equal the attribute name constants above.
		/// sicCdaOnkoBioMaterials is the step used for the nested required attributes.
		/// </summary>
		public static readonly StepString siaCdaOnkoSectionBioMaterialTakingID = new StepString("CdaOnkoSectionBioMaterialTakingID");
		public static readonly StepString sipCdaOnkoRouteToMedicalService = new StepString("CdaOnkoRouteToMedicalService");
		public static readonly StepString sicCdaOnkoBioMaterials = new StepString("CdaOnkoBioMaterials");
	}
}
