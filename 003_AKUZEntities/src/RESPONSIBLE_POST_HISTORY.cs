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
    /// История смены ответственного врача в ДН за беременной
    /// </summary>
	[Serializable]
	public class RESPONSIBLE_POST_HISTORY : AKUZDataObject
	{
	    #region Attribute const section
		/// <summary>
		/// Keys into Fields; the "p" keys are references to POST and PREGNANT_DISPANSERISATION.
		/// </summary>
		public const string aResponsiblePostHistoryID = "ResponsiblePostHistoryID";
		/// <summary>
		/// Start and end of one period of assignment; this class sets neither of them and checks
		/// nothing about their order.
		/// </summary>
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string pPost = "Post";
		public const string pPregnantDispanserisation = "PregnantDispanserisation";
		#endregion
        #region Autogeneration: do not manual edit
		public const string ObjectDescription = @"История смены ответственного врача в ДН за беременной";
		/// <summary>
		/// Entity name used by the constructor and by both factories; it must match the description
		/// for the casts to hold.
		/// </summary>
		public const string _Entity = "AKUZ.RESPONSIBLE_POST_HISTORY";
		/// <summary>
		/// Public constructor binds to this class's entity name.
		/// </summary>
		public RESPONSIBLE_POST_HISTORY() : base(_Entity )
		{
		}
		/// <summary>
		/// Used by KernelGetObject() to create an instance with the current DataName.
		/// </summary>
		protected RESPONSIBLE_POST_HISTORY(string DataName) : base(DataName)
		{
		}
		protected RESPONSIBLE_POST_HISTORY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		//Serialization
		protected RESPONSIBLE_POST_HISTORY(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context) : base( info, context )
		{
		}
		/// <summary>
		/// Lets the base layer create this concrete type from a description, an apartment and a
		/// key.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new RESPONSIBLE_POST_HISTORY(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
            // The new object reuses the current object's DataName.
            return new RESPONSIBLE_POST_HISTORY(DataName);
		}
		/// <summary>
		/// Атрибут: Идентификатор
		/// </summary>
		public GuidField ResponsiblePostHistoryID
		{
            // Accessors look the field up by key and cast it; a mismatched field type throws
            // InvalidCastException.
            get { return ((GuidField)(Fields[aResponsiblePostHistoryID])); }
		}
		/// <summary>
		/// Атрибут: Дата начала
		/// </summary>
		public DateTimeField DateBegin
		{
            get { return ((DateTimeField)(Fields[aDateBegin])); }
		}
		/// <summary>
		/// Атрибут: Дата окончания
		/// </summary>
		public DateTimeField DateEnd
		{
            get { return ((DateTimeField)(Fields[aDateEnd])); }
		}
		/// <summary>
		/// Объект: Должность
		/// </summary>
		public POST Post
		{
			// The reference is held in the field's Value; the getter casts it and the setter
			// writes through.
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		/// <summary>
		/// Объект: Беременная
		/// </summary>
		public PREGNANT_DISPANSERISATION PregnantDispanserisation
		{
			// Links this history entry to its PREGNANT_DISPANSERISATION record.
			get { return (PREGNANT_DISPANSERISATION)Fields[pPregnantDispanserisation].Value; }
			set { Fields[pPregnantDispanserisation].Value = value; }
		}
		/// <summary>
		/// Фабричный метод (генератор объекта)
		/// </summary>
		/// <returns>Объект</returns>
		public static RESPONSIBLE_POST_HISTORY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            // A null apartment creates the object through the static BaseObject factory; otherwise
            // the given apartment does. isNew is passed through.
            if (apartment == null)
                return (RESPONSIBLE_POST_HISTORY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (RESPONSIBLE_POST_HISTORY)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Фабричный метод (получение объекта по ключу)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>Объект</returns>
		public static RESPONSIBLE_POST_HISTORY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            // Lookup by primary key, with the same apartment routing.
            if (apartment == null)
                return (RESPONSIBLE_POST_HISTORY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (RESPONSIBLE_POST_HISTORY)apartment.GetInstance(_Entity, primaryKey);
		}
		#region Prototype of step string even auto descriptions 
		/// <summary>
		/// StepString copies of the field keys. This class has no Initialize override, so new
		/// records get no default user or date here.
		/// </summary>
		public static readonly StepString siaResponsiblePostHistoryID = new StepString("ResponsiblePostHistoryID");
		public static readonly StepString siaDateBegin = new StepString("DateBegin");
		public static readonly StepString siaDateEnd = new StepString("DateEnd");
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sipPregnantDispanserisation = new StepString("PregnantDispanserisation");
        #endregion
        #endregion
		#region Restrictions
		#endregion
	}
}
