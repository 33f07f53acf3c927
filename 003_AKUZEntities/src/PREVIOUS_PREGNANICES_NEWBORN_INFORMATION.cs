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
    /// Информация о новорожденном в предыдущей беременности
    /// </summary>
	[Serializable]
	public class PREVIOUS_PREGNANICES_NEWBORN_INFORMATION : AKUZDataObject
	{
	    #region Attribute const section
		/// <summary>
		/// Keys into Fields: "ch" marks the choice field Sex, and "p" marks object references.
		/// </summary>
		public const string aPreviousPregnanicesNewbornInformationID = "PreviousPregnanicesNewbornInformationID";
		public const string aBornAlive = "BornAlive";
		/// <summary>
		/// Height may be null; the owner's NewBornInformationSummary then leaves out the centimetre
		/// part.
		/// </summary>
		public const string aHeight = "Height";
		/// <summary>
		/// Weight is written into every summary entry in grams.
		/// </summary>
		public const string aWeight = "Weight";
		public const string aRecordDate = "RecordDate";
		public const string chSex = "Sex";
		public const string pPreviousPregnanciesInformation = "PreviousPregnanciesInformation";
		public const string pUsers = "Users";
		#endregion
        #region Autogeneration: do not manual edit
		public const string ObjectDescription = @"Информация о новорожденном в предыдущей беременности";
		/// <summary>
		/// Entity name passed to the base constructor and used by both factories.
		/// </summary>
		public const string _Entity = "AKUZ.PREVIOUS_PREGNANICES_NEWBORN_INFORMATION";
		public PREVIOUS_PREGNANICES_NEWBORN_INFORMATION() : base(_Entity )
		{
		}
		/// <summary>
		/// Used by KernelGetObject() so a new instance keeps the current DataName.
		/// </summary>
		protected PREVIOUS_PREGNANICES_NEWBORN_INFORMATION(string DataName) : base(DataName)
		{
		}
		protected PREVIOUS_PREGNANICES_NEWBORN_INFORMATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		//Serialization
		protected PREVIOUS_PREGNANICES_NEWBORN_INFORMATION(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context) : base( info, context )
		{
		}
		/// <summary>
		/// Lets the base layer create this concrete type from a description, an apartment and a
		/// key.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PREVIOUS_PREGNANICES_NEWBORN_INFORMATION(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
            return new PREVIOUS_PREGNANICES_NEWBORN_INFORMATION(DataName);
		}
		/// <summary>
		/// Атрибут: Идентификатор
		/// </summary>
		public GuidField PreviousPregnanicesNewbornInformationID
		{
            get { return ((GuidField)(Fields[aPreviousPregnanicesNewbornInformationID])); }
		}
		/// <summary>
		/// Атрибут: Жизнь новорожденного
		/// </summary>
		public BoolField BornAlive
		{
            // The owner's summary counts each newborn as alive or dead by this value.
            get { return ((BoolField)(Fields[aBornAlive])); }
		}
		/// <summary>
		/// Атрибут: Рост
		/// </summary>
		public IntField Height
		{
            // The owner checks IsNull on this field to choose the summary format.
            get { return ((IntField)(Fields[aHeight])); }
		}
		/// <summary>
		/// Атрибут: Вес
		/// </summary>
		public IntField Weight
		{
            get { return ((IntField)(Fields[aWeight])); }
		}
		/// <summary>
		/// Атрибут: Дата записи
		/// </summary>
		public DateTimeField RecordDate
		{
            get { return ((DateTimeField)(Fields[aRecordDate])); }
		}
		/// <summary>
		/// Атрибут: Пол
		/// </summary>
		public ChoiceField Sex
		{
            // The owner casts this field to ObjectField_ and uses its ToString text in the
            // summary.
            get { return ((ChoiceField)(Fields[chSex])); }
		}
		/// <summary>
		/// Объект: Беременность
		/// </summary>
		public PREVIOUS_PREGNANCIES_INFORMATION PreviousPregnanciesInformation
		{
			// Back-reference stored in the field Value; the getter casts it and the setter writes
			// through.
			get { return (PREVIOUS_PREGNANCIES_INFORMATION)Fields[pPreviousPregnanciesInformation].Value; }
			set { Fields[pPreviousPregnanciesInformation].Value = value; }
		}
		/// <summary>
		/// Объект: USERS
		/// </summary>
		public USERS Users
		{
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
		/// <summary>
		/// Фабричный метод (генератор объекта)
		/// </summary>
		/// <returns>Объект</returns>
		public static PREVIOUS_PREGNANICES_NEWBORN_INFORMATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            // A null apartment uses the static BaseObject factory; otherwise the apartment creates
            // the object.
            if (apartment == null)
                return (PREVIOUS_PREGNANICES_NEWBORN_INFORMATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (PREVIOUS_PREGNANICES_NEWBORN_INFORMATION)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Фабричный метод (получение объекта по ключу)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>Объект</returns>
		public static PREVIOUS_PREGNANICES_NEWBORN_INFORMATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            // Lookup by primary key, with the same apartment routing.
            if (apartment == null)
                return (PREVIOUS_PREGNANICES_NEWBORN_INFORMATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (PREVIOUS_PREGNANICES_NEWBORN_INFORMATION)apartment.GetInstance(_Entity, primaryKey);
		}
		protected override void Initialize()
		{
			// Base setup first, so the defaults below are applied after it.
			base.Initialize();
			// A new newborn record counts as born alive unless it is changed, which affects the
			// owner's living and dead totals.
			BornAlive.Value = true;
			// Records the current user and timestamp from LocalConfiguration.
			Users = LocalConfiguration.CurrentUser;
            RecordDate.Value = LocalConfiguration.GetDateTime();
		}
        #region Values of field sex
		/// <summary>
		/// Allowed integer codes for Sex; there are two of them.
		/// </summary>
		public static class _Sex
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		#endregion
		#region Prototype of step string even auto descriptions 
		/// <summary>
		/// StepString copies of each field key.
		/// </summary>
		public static readonly StepString siaPreviousPregnanicesNewbornInformationID = new StepString("PreviousPregnanicesNewbornInformationID");
		public static readonly StepString siaBornAlive = new StepString("BornAlive");
		public static readonly StepString siaHeight = new StepString("Height");
		public static readonly StepString siaWeight = new StepString("Weight");
		public static readonly StepString siaRecordDate = new StepString("RecordDate");
		public static readonly StepString sichSex = new StepString("Sex");
		public static readonly StepString sipPreviousPregnanciesInformation = new StepString("PreviousPregnanciesInformation");
		public static readonly StepString sipUsers = new StepString("Users");
        #endregion
        #endregion
		#region Restrictions
		#endregion
	}
}
