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
    /// Информация о всех рубцах на матке
    /// </summary>
	[Serializable]
	public class UTERUS_SCAR_INFORMATION_HISTORY : AKUZDataObject
	{
	    #region Attribute const section
		/// <summary>
		/// Keys into Fields; the "p" keys are references to other objects.
		/// </summary>
		public const string aUterusScarInformationHistoryID = "UterusScarInformationHistoryID";
		public const string aOperationYear = "OperationYear";
		public const string aPeculiarities = "Peculiarities";
		public const string aLocation = "Location";
		public const string aRecordDate = "RecordDate";
		public const string aGestationalAge = "GestationalAge";
		public const string aTestimony = "Testimony";
		public const string aOperationName = "OperationName";
		public const string pPregnantDispanserisation = "PregnantDispanserisation";
		/// <summary>
		/// Reference keys for the medical organisation, the operation and the creating user.
		/// </summary>
		public const string pLpuMain = "LpuMain";
		public const string pOperation = "Operation";
		public const string pUsers = "Users";
		#endregion
        #region Autogeneration: do not manual edit
		public const string ObjectDescription = @"Информация о всех рубцах на матке";
		/// <summary>
		/// Entity name used by the constructor and by both factories.
		/// </summary>
		public const string _Entity = "AKUZ.UTERUS_SCAR_INFORMATION_HISTORY";
		/// <summary>
		/// Public constructor binds to this class's entity name.
		/// </summary>
		public UTERUS_SCAR_INFORMATION_HISTORY() : base(_Entity )
		{
		}
		/// <summary>
		/// Used by KernelGetObject() to create an instance with the current DataName.
		/// </summary>
		protected UTERUS_SCAR_INFORMATION_HISTORY(string DataName) : base(DataName)
		{
		}
		protected UTERUS_SCAR_INFORMATION_HISTORY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		//Serialization
		protected UTERUS_SCAR_INFORMATION_HISTORY(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context) : base( info, context )
		{
		}
		/// <summary>
		/// Lets the base layer create this concrete type from a description, an apartment and a
		/// key.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new UTERUS_SCAR_INFORMATION_HISTORY(od, apartment, pkValue);
		}
		/// <summary>
		/// Parameterless variant that reuses the current DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
            return new UTERUS_SCAR_INFORMATION_HISTORY(DataName);
		}
		/// <summary>
		/// Атрибут: Идентификатор
		/// </summary>
		public GuidField UterusScarInformationHistoryID
		{
            // Accessors look the field up by key and cast it; the cast throws if the described
            // type differs.
            get { return ((GuidField)(Fields[aUterusScarInformationHistoryID])); }
		}
		/// <summary>
		/// Атрибут: Год операции
		/// </summary>
		public IntField OperationYear
		{
            get { return ((IntField)(Fields[aOperationYear])); }
		}
		/// <summary>
		/// Атрибут: Особенности течения
		/// </summary>
		public StringField Peculiarities
		{
            get { return ((StringField)(Fields[aPeculiarities])); }
		}
		/// <summary>
		/// Атрибут: Расположение
		/// </summary>
		public StringField Location
		{
            get { return ((StringField)(Fields[aLocation])); }
		}
		/// <summary>
		/// Атрибут: Дата записи
		/// </summary>
		public DateTimeField RecordDate
		{
            get { return ((DateTimeField)(Fields[aRecordDate])); }
		}
		/// <summary>
		/// Атрибут: Гестационный срок во время операции
		/// </summary>
		public IntField GestationalAge
		{
            // Stored as an integer, with no unit or range enforced here.
            get { return ((IntField)(Fields[aGestationalAge])); }
		}
		/// <summary>
		/// Атрибут: Показания
		/// </summary>
		public StringField Testimony
		{
            get { return ((StringField)(Fields[aTestimony])); }
		}
		/// <summary>
		/// Атрибут: Название операции
		/// </summary>
		public StringField OperationName
		{
            // Free-text operation name, held beside the Operation reference; this class does not
            // keep the two in step.
            get { return ((StringField)(Fields[aOperationName])); }
		}
		/// <summary>
		/// Объект: Беременность
		/// </summary>
		public PREGNANT_DISPANSERISATION PregnantDispanserisation
		{
			// References are held in field Values; each getter casts and each setter writes
			// through.
			get { return (PREGNANT_DISPANSERISATION)Fields[pPregnantDispanserisation].Value; }
			set { Fields[pPregnantDispanserisation].Value = value; }
		}
		/// <summary>
		/// Объект: Медицинская организация
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		/// <summary>
		/// Объект: Операция
		/// </summary>
		public OPERATIONS Operation
		{
			// Points to an OPERATIONS object, the same type that
			// PREVIOUS_PREGNANCIES_INFORMATION.Operations refers to.
			get { return (OPERATIONS)Fields[pOperation].Value; }
			set { Fields[pOperation].Value = value; }
		}
		/// <summary>
		/// Objects: User, which create this record.
		/// </summary>
		public USERS Users
		{
			// Filled by Initialize with the current user.
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
		/// <summary>
		/// Фабричный метод (генератор объекта)
		/// </summary>
		/// <returns>Объект</returns>
		public static UTERUS_SCAR_INFORMATION_HISTORY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            // A null apartment goes through the static BaseObject factory; otherwise the given
            // apartment creates the object.
            if (apartment == null)
                return (UTERUS_SCAR_INFORMATION_HISTORY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (UTERUS_SCAR_INFORMATION_HISTORY)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Фабричный метод (получение объекта по ключу)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>Объект</returns>
		public static UTERUS_SCAR_INFORMATION_HISTORY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            // Lookup by primary key, with the same apartment routing.
            if (apartment == null)
                return (UTERUS_SCAR_INFORMATION_HISTORY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (UTERUS_SCAR_INFORMATION_HISTORY)apartment.GetInstance(_Entity, primaryKey);
		}
		protected override void Initialize()
		{
			// Base setup runs first, so the stamps below come after it.
			base.Initialize();
			// Records which user created the entry, taken from LocalConfiguration.
			Users = LocalConfiguration.CurrentUser;
            // RecordDate comes from LocalConfiguration.GetDateTime.
            RecordDate.Value = LocalConfiguration.GetDateTime();
		}
		#region Prototype of step string even auto descriptions 
		/// <summary>
		/// StepString copies of each field key.
		/// </summary>
		public static readonly StepString siaUterusScarInformationHistoryID = new StepString("UterusScarInformationHistoryID");
		public static readonly StepString siaOperationYear = new StepString("OperationYear");
		public static readonly StepString siaPeculiarities = new StepString("Peculiarities");
		public static readonly StepString siaLocation = new StepString("Location");
		public static readonly StepString siaRecordDate = new StepString("RecordDate");
		public static readonly StepString siaGestationalAge = new StepString("GestationalAge");
		public static readonly StepString siaTestimony = new StepString("Testimony");
		public static readonly StepString siaOperationName = new StepString("OperationName");
		public static readonly StepString sipPregnantDispanserisation = new StepString("PregnantDispanserisation");
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		public static readonly StepString sipOperation = new StepString("Operation");
		public static readonly StepString sipUsers = new StepString("Users");
        #endregion
        #endregion
		#region Restrictions
		#endregion
	}
}
