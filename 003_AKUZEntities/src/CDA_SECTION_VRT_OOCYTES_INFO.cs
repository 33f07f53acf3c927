/*
 * Defines the data object for AKUZ.CDA_SECTION_VRT_OOCYTES_INFO, which holds a CDA_PROTOCOL_VRT
 * link and a child list of oocyte records in the inherited Fields collection. Typed properties
 * read those entries by the string constants. The static GetInstance overloads create or fetch
 * instances by entity name, either directly or through an Apartment. It overrides neither
 * GetRequiredAttributes nor InternalValidate, so an empty child list raises no error in this
 * class.
 */
using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable, with the SerializationInfo constructor below for .NET deserialization.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_VRT_OOCYTES_INFO : AKUZDataObject
	{
#region Constansts
		
		public const string aCdaSectionVrtOocytesInfoID = "CdaSectionVrtOocytesInfoID";
		/// <summary>
		/// The parent link is stored under this key and read as CDA_PROTOCOL_VRT by the
		/// VimisCdaDocumentBase property.
		/// </summary>
		public const string pVimisCdaDocumentBase = "VimisCdaDocumentBase";
		public const string cCdaVrtOocytesInfos = "CdaVrtOocytesInfos";
		public const string ObjectDescription = "Информация об ооцитах, полученных при пункции фолликулов, их оплодотворении и культивировании эмбрионов";
		public const string _Entity = "AKUZ.CDA_SECTION_VRT_OOCYTES_INFO";

		#endregion

		/// <summary>
		/// Passes _Entity as the data name for objects created with new.
		/// </summary>
		public CDA_SECTION_VRT_OOCYTES_INFO()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_VRT_OOCYTES_INFO( string DataName ) : base(DataName)
		{
		}

		protected CDA_SECTION_VRT_OOCYTES_INFO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_VRT_OOCYTES_INFO(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class, so virtual callers of KernelGetObject receive this
		/// subtype.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VRT_OOCYTES_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VRT_OOCYTES_INFO( DataName );
		}

		#region Поля объекта

		public GuidField CdaSectionVrtOocytesInfoID
		{
			get { return (GuidField) Fields[aCdaSectionVrtOocytesInfoID]; }
		}

		public CDA_PROTOCOL_VRT VimisCdaDocumentBase
		{
			// Casts the stored Value. A null link stays null, and a value of any type other than
			// CDA_PROTOCOL_VRT throws InvalidCastException.
			get { return (CDA_PROTOCOL_VRT)Fields[pVimisCdaDocumentBase].Value; }
			set { Fields[pVimisCdaDocumentBase].Value =  value; }
		}

		public ChildList CdaVrtOocytesInfos
		{
			// Returns the field object itself, not its Value, so callers work on the list
			// directly.
			get { return (ChildList) Fields[cCdaVrtOocytesInfos]; }
		}

		#endregion

		#region Свойства объекта
		/// <summary>
		/// Возвращает экземпляр объекта Информация об ооцитах, полученных при 
		/// пункции фолликулов, их оплодотворении и культивировании эмбрионов
		/// </summary>
		/// <param name="isNew">Пустой объект или с данными</param>
		/// <param name="apartment">Контейнер, в котором создавать объект</param>
		/// <returns></returns>
		public new static CDA_SECTION_VRT_OOCYTES_INFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the inherited static GetInstance for _Entity is used, otherwise
			// the apartment's own. A call with no arguments selects this overload and a new
			// object.
			return apartment == null
				? (CDA_SECTION_VRT_OOCYTES_INFO) GetInstance(_Entity, isNew)
				: (CDA_SECTION_VRT_OOCYTES_INFO) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает экземпляр объекта Информация об ооцитах, полученных при 
		/// пункции фолликулов, их оплодотворении и культивировании эмбрионов
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Контейнер, в котором создавать объект</param>
		/// <returns></returns> 
		public new static CDA_SECTION_VRT_OOCYTES_INFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Selected when the argument is not a bool, such as a Guid key, and looks the existing
			// object up by that key.
			return apartment == null
				? (CDA_SECTION_VRT_OOCYTES_INFO) GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_VRT_OOCYTES_INFO) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Public path steps with the same texts as the three constants. No member of this class
		/// references them.
		/// </summary>
		public static readonly StepString siaCdaSectionVrtOocytesInfoID = new StepString("CdaSectionVrtOocytesInfoID");
		public static readonly StepString sipVimisCdaDocumentBase = new StepString("VimisCdaDocumentBase");
		public static readonly StepString sicCdaVrtOocytesInfos = new StepString("CdaVrtOocytesInfos");
	}
}
