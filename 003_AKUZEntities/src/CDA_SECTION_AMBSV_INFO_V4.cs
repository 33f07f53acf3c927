/*
 * Defines a stored section record that belongs to one version-4 ambulatory summary document and
 * holds a child list of visit records. Each property reads or writes one entry of the inherited
 * Fields collection, looked up by the string constants declared at the top. A constant and its
 * property must therefore name the same field. Instances are obtained through the static
 * GetInstance overloads, and the StepString values at the end wrap the same names for building
 * attribute paths.
 */
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using STOR.Entities;
using EHR.Entities;
using System.Security.Cryptography;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class CDA_SECTION_AMBSV_INFO_V4 : AKUZDataObject
	{

		#region Constants

		#region Atribites Constants

		/// <summary>
		/// Lookup key for the GUID identifier field. Renaming it breaks both the property getter
		/// and siaCdaSectionAmbsvInfoV4ID, because both are built from this constant.
		/// </summary>
		public const string aCdaSectionAmbsvInfoV4ID = "CdaSectionAmbsvInfoV4ID";

		#endregion


		#region Parents Constants

		/// <summary>
		/// Key of the parent reference field. The parent object itself is stored in that field's
		/// Value, not its identifier.
		/// </summary>
		public const string pCdaAmbulatorySummaryDocumentV4 = "CdaAmbulatorySummaryDocumentV4";

		#endregion


		#region Childs Constants

		/// <summary>
		/// Key of the field that holds the child visit list.
		/// </summary>
		public const string cCdaAmbsvVisitV4s = "CdaAmbsvVisitV4s";

		#endregion


		/// <summary>
		/// Описание 
		/// </summary>
		public const string ObjectDescription = "Секция сведений амбулаторно-поликлинического посещения (Версия 4)";
		/// <summary>
		/// Сущность 
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_AMBSV_INFO_V4";


		#endregion

		/// <summary>
		/// Конструктор объекта CDA_SECTION_AMBSV_INFO_V4
		/// </summary>
		public CDA_SECTION_AMBSV_INFO_V4()
			: base(_Entity)
		{
		}


		/// <summary>
		/// Конструктор объекта CDA_SECTION_AMBSV_INFO_V4
		/// </summary>
		/// <param name="DataName">Имя набора объектов</param>
		protected CDA_SECTION_AMBSV_INFO_V4(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта CDA_SECTION_AMBSV_INFO_V4
		/// </summary>
		protected CDA_SECTION_AMBSV_INFO_V4(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor. The class declares no instance fields, so all of its state
		/// comes from the base class.
		/// </summary>
		protected CDA_SECTION_AMBSV_INFO_V4(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Factory override that builds this concrete type from a description, an apartment and a
		/// primary key value.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_AMBSV_INFO_V4(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Reuses the current DataName rather than _Entity, so an object created under another
			// data set name keeps that name.
			return new CDA_SECTION_AMBSV_INFO_V4(DataName);
		}


		#region Атрибуты класса





		/// <summary>
		/// Ссылка(Идентификатор) для элемента СВЕДЕНИЯ АМБУЛАТОРНО-ПОЛИКЛИНИЧЕСКОГО ПОСЕЩЕНИЯ (ВЕРСИЯ 4)
		/// </summary>
		public GuidField CdaSectionAmbsvInfoV4ID
		{
			get
			{
				// The explicit cast throws InvalidCastException if the field registered under this
				// key is not a GuidField.
				return (GuidField)this.Fields[aCdaSectionAmbsvInfoV4ID];
			}
		}

		#endregion

		#region Родительские свойства

		/// <summary>
		/// Родительский объект АМБУЛАТОРНО-ПОЛИКЛИНИЧЕСКОЕ ОБРАЩЕНИЕ (ВЕРСИЯ 4)
		/// </summary>
		public CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 CdaAmbulatorySummaryDocumentV4
		{
			get
			{
				// A null Value returns null, so code that reads the parent must check for it; a
				// Value of any other type throws on the cast.
				return (CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)this.Fields[pCdaAmbulatorySummaryDocumentV4].Value;
			}
			set
			{
				this.Fields[pCdaAmbulatorySummaryDocumentV4].Value = value;
			}
		}

		#endregion



		#region Дочерние коллекции



		/// <summary>
		/// Дочерняя коллекция  AMBSV_VISIT_V4
		/// </summary>
		public ChildList CdaAmbsvVisitV4s
		{
			get
			{
				// Returns the field object itself, so items added to or removed from this list
				// change the record's own children.
				return (ChildList)this.Fields[cCdaAmbsvVisitV4s];
			}
		}



		#endregion


		#region Методы объекта






		#endregion


		public static CDA_SECTION_AMBSV_INFO_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited static lookup by entity name is used; otherwise the
			// given apartment supplies the instance. Calling GetInstance() with no arguments
			// resolves to this overload with isNew true.
			if (apartment == null)
				return (CDA_SECTION_AMBSV_INFO_V4)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_AMBSV_INFO_V4)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_AMBSV_INFO_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same branching as the bool overload, but it loads by primaryKey instead of choosing
			// between new and existing.
			if (apartment == null)
				return (CDA_SECTION_AMBSV_INFO_V4)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_AMBSV_INFO_V4)apartment.GetInstance(_Entity, primaryKey);
		}


		#region Step Constants

		/// <summary>
		/// Path steps built from the name constants; other entities in this namespace combine such
		/// steps into Path objects for required-attribute lists.
		/// </summary>
		public static readonly StepString siaCdaSectionAmbsvInfoV4ID = new StepString(aCdaSectionAmbsvInfoV4ID);

		public static readonly StepString sipCdaAmbulatorySummaryDocumentV4 = new StepString(pCdaAmbulatorySummaryDocumentV4);

		public static readonly StepString sicCdaAmbsvVisitV4s = new StepString(cCdaAmbsvVisitV4s);

		#endregion
	}
}
