/*
 * 
 * ВНИМАНИЕ! Этот файл автоматически создан генератором классов
 * редактирование данного файла не рекомендовано 
 * все изменения будут утеряны при последующей генерации 
 * используйте, если хотите вносить дополнительный код partial файлы
 * 
*/
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using PriteTra.Description;
using ICSharpCode.SharpZipLib.Zip;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Осложнения предыдущих беременностей и родов
    /// </summary>
	[Serializable]
	public class PREVIOUS_PREGNANCIES_LINK_COMPLICATION : AKUZDataObject
	{
	    #region Attribute const section
		/// <summary>
		/// Keys into Fields; "p" keys hold references to other objects.
		/// </summary>
		public const string aPreviousPregnanciesLinkComplicationID = "PreviousPregnanciesLinkComplicationID";
		public const string aMKB = "MKB";
		public const string aDiagnosis = "Diagnosis";
		public const string aRecordDate = "RecordDate";
		/// <summary>
		/// Reference back to the owning PREVIOUS_PREGNANCIES_INFORMATION; ComplicationsSummary
		/// there reads MKB from each linked record.
		/// </summary>
		public const string pPreviousPregnanciesInformation = "PreviousPregnanciesInformation";
		public const string pUsers = "Users";
		#endregion
        #region Autogeneration: do not manual edit
		public const string ObjectDescription = @"Осложнения предыдущих беременностей и родов";
		/// <summary>
		/// Entity name used by the constructor and by both factories; it must match the description
		/// for the casts to hold.
		/// </summary>
		public const string _Entity = "AKUZ.PREVIOUS_PREGNANCIES_LINK_COMPLICATION";
		public PREVIOUS_PREGNANCIES_LINK_COMPLICATION() : base(_Entity )
		{
		}
		/// <summary>
		/// Used by KernelGetObject() to create a new instance with the current object's DataName.
		/// </summary>
		protected PREVIOUS_PREGNANCIES_LINK_COMPLICATION(string DataName) : base(DataName)
		{
		}
		protected PREVIOUS_PREGNANCIES_LINK_COMPLICATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		//Serialization
		protected PREVIOUS_PREGNANCIES_LINK_COMPLICATION(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context) : base( info, context )
		{
		}
		/// <summary>
		/// Lets the base layer create this concrete type from a description, an apartment and a
		/// key.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PREVIOUS_PREGNANCIES_LINK_COMPLICATION(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
            return new PREVIOUS_PREGNANCIES_LINK_COMPLICATION(DataName);
		}
		/// <summary>
		/// Атрибут: Идентификатор
		/// </summary>
		public GuidField PreviousPregnanciesLinkComplicationID
		{
            get { return ((GuidField)(Fields[aPreviousPregnanciesLinkComplicationID])); }
		}
		/// <summary>
		/// Атрибут: Код по МКБ
		/// </summary>
		public StringField MKB
		{
            // Accessor casts the looked-up field; the cast throws if the described field type is
            // not StringField. The owner's ComplicationsSummary concatenates this value.
            get { return ((StringField)(Fields[aMKB])); }
		}
		/// <summary>
		/// Атрибут: Расшифровка диагноза
		/// </summary>
		public StringField Diagnosis
		{
            get { return ((StringField)(Fields[aDiagnosis])); }
		}
		/// <summary>
		/// Атрибут: Дата записи
		/// </summary>
		public DateTimeField RecordDate
		{
            get { return ((DateTimeField)(Fields[aRecordDate])); }
		}
		/// <summary>
		/// Объект: Беременность
		/// </summary>
		public PREVIOUS_PREGNANCIES_INFORMATION PreviousPregnanciesInformation
		{
			// The reference is kept in the field's Value; the getter casts it and the setter
			// writes through.
			get { return (PREVIOUS_PREGNANCIES_INFORMATION)Fields[pPreviousPregnanciesInformation].Value; }
			set { Fields[pPreviousPregnanciesInformation].Value = value; }
		}
		/// <summary>
		/// Объект: USERS
		/// </summary>
		public USERS Users
		{
			// Holds the user reference that Initialize fills with the current user.
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
		/// <summary>
		/// Фабричный метод (генератор объекта)
		/// </summary>
		/// <returns>Объект</returns>
		public static PREVIOUS_PREGNANCIES_LINK_COMPLICATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            // A null apartment goes through the static BaseObject factory; otherwise the given
            // apartment creates the object.
            if (apartment == null)
                return (PREVIOUS_PREGNANCIES_LINK_COMPLICATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (PREVIOUS_PREGNANCIES_LINK_COMPLICATION)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Фабричный метод (получение объекта по ключу)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>Объект</returns>
		public static PREVIOUS_PREGNANCIES_LINK_COMPLICATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            // Lookup by primary key, with the same apartment routing as the isNew overload.
            if (apartment == null)
                return (PREVIOUS_PREGNANCIES_LINK_COMPLICATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (PREVIOUS_PREGNANCIES_LINK_COMPLICATION)apartment.GetInstance(_Entity, primaryKey);
		}
		protected override void Initialize()
		{
			// Base setup runs first, so the values below are set after it.
			base.Initialize();
			// Stamps the record with LocalConfiguration's current user.
			Users = LocalConfiguration.CurrentUser;
            // RecordDate is taken from LocalConfiguration.GetDateTime, not from the system clock
            // directly.
            RecordDate.Value = LocalConfiguration.GetDateTime();
		}
		#region Prototype of step string even auto descriptions 
		/// <summary>
		/// StepString copies of the field keys, one per key.
		/// </summary>
		public static readonly StepString siaPreviousPregnanciesLinkComplicationID = new StepString("PreviousPregnanciesLinkComplicationID");
		public static readonly StepString siaMKB = new StepString("MKB");
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		public static readonly StepString siaRecordDate = new StepString("RecordDate");
		public static readonly StepString sipPreviousPregnanciesInformation = new StepString("PreviousPregnanciesInformation");
		public static readonly StepString sipUsers = new StepString("Users");
        #endregion
        #endregion
		#region Restrictions
		#endregion
	}
}
