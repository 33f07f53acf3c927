/*
 * Defines the serializable entity "AKUZ.SCHET_SIGNED_FILE", which holds a signed file's date, file
 * name and binary content, plus a reference to a SCHET. Field names are string constants echoed as
 * static StepStrings and read through typed properties over the inherited Fields collection.
 * GetInstance creates or loads records through the global factory or a supplied Apartment.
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
	 public class SCHET_SIGNED_FILE: AKUZDataObject
	 {
	
		
		/// <summary>
		/// Binds a new record to _Entity.
		/// </summary>
		public SCHET_SIGNED_FILE() : base(_Entity) {}

		#region Внутренняя логика
		protected SCHET_SIGNED_FILE(string DataName) : base(DataName){}
		protected SCHET_SIGNED_FILE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected SCHET_SIGNED_FILE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Returns this subclass so that objects the base builds here can be cast to
		/// SCHET_SIGNED_FILE.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {	return new SCHET_SIGNED_FILE(od, apartment, pkValue);}
		protected override BaseObject KernelGetObject() {return new SCHET_SIGNED_FILE(this.DataName);}
		#endregion Внутренняя логика
		
		#region Поля-свойства
		/// <summary>
		/// Keys into Fields: a for plain values and p for the referenced SCHET.
		/// </summary>
		public const  string aSchetSignedFileID = "SchetSignedFileID";
		public const  string aSignDate = "SignDate";
		public const  string aFileName = "FileName";
		public const  string aContent = "Content";
		public const  string pSchet = "Schet";

		public readonly static StepString siaSchetSignedFileID = new StepString(SCHET_SIGNED_FILE.aSchetSignedFileID);
		public readonly static StepString siaSignDate = new StepString(SCHET_SIGNED_FILE.aSignDate);
		public readonly static StepString siaFileName = new StepString(SCHET_SIGNED_FILE.aFileName);
		public readonly static StepString siaContent = new StepString(SCHET_SIGNED_FILE.aContent);
		public readonly static StepString sipSchet = new StepString(SCHET_SIGNED_FILE.pSchet);

		public GuidField SchetSignedFileID
		{ get { return this.Fields[aSchetSignedFileID] as GuidField; } }

		public DateTimeField SignDate
		{ get { return this.Fields[aSignDate] as DateTimeField; } }

		public StringField FileName
		{ get { return this.Fields[aFileName] as StringField; } }

		/// <summary>
		/// The file's bytes are kept in an ImageField, and the as cast returns null if the field
		/// has another type.
		/// </summary>
		public ImageField Content
		{ get { return this.Fields[aContent] as ImageField; } }

		/// <summary>
		/// The getter yields null unless a SCHET is stored; the setter passes the given object,
		/// null included, to the field.
		/// </summary>
		public SCHET Schet
		{ get { return this.Fields[pSchet].Value as SCHET; } set { this.Fields[pSchet].Value = value; } }
		#endregion Поля-свойства
		
		#region Описание объекта
		/// <summary>
		/// Russian description meaning a signed file of invoice registers.
		/// </summary>
		public const string ObjectDescription = "Подписанный файл реестров счетов";
		public const string _Entity = "AKUZ.SCHET_SIGNED_FILE";
		#endregion Описание объекта

		#region Методы получения экземпляра класса
		/// <summary>
		/// Goes to the global BaseObject factory when the apartment is null, otherwise to the
		/// apartment; GetInstance() with no arguments binds here with isNew = true.
		/// </summary>
		public static new SCHET_SIGNED_FILE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_SIGNED_FILE)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_SIGNED_FILE)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Fetches by primary key through the same two paths; the cast throws if the result is of
		/// another type.
		/// </summary>
		public static new SCHET_SIGNED_FILE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_SIGNED_FILE)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_SIGNED_FILE)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion Методы получения экземпляра класса
	}//end of class SCHET_SIGNED_FILE
	
}//end of a namespace
