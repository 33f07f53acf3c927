/*
 * Defines a serializable entity object that ties a memo journal record to a staff post and carries
 * an AlsoView flag. Field names are held as string constants and wrapped as StepString values for
 * use in expressions. Each property looks its field up by that name in the inherited Fields
 * collection. Instances come from the static GetInstance overloads, which ask either BaseObject or
 * a given Apartment, and the Initialize override sets the flag's default.
 */
using System;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;
using VCLib.Common;
using STOR.Entities;
using FIAS.Entities;
using AKUZ.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using OBSC.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class MEMO_RECORD_RECIPIENT: AKUZDataObject
	{

    #region Информация о бизнес объекте
		/// <summary>
		/// Keys into the Fields collection: every property below indexes Fields with one of these
		/// exact strings, so the text must match the names Fields holds.
		/// </summary>
		public const string aMemoRecordRecipientID = "MemoRecordRecipientID"; 
		public const string aAlsoView = "AlsoView"; 
		public const string pPost = "Post"; 
		public const string pEventMemoRecord = "EventMemoRecord"; 
		public const string ObjectDescription = "Предназначена для сотрудника"; 
		/// <summary>
		/// Entity name handed to the factory by both GetInstance overloads; the public constructor
		/// repeats the same text as a literal, so the two must stay equal.
		/// </summary>
		public const string _Entity = "AKUZ.MEMO_RECORD_RECIPIENT"; 

    #endregion

		#region Вспомогательные параметры

		/// <summary>
		/// StepString wrappers of the field names, for building query conditions and attribute
		/// lists the way MKB.MyDispGroup does with another entity's wrappers.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaMemoRecordRecipientID = new PriteTra.Expression.StepString(aMemoRecordRecipientID); 
		public static readonly PriteTra.Expression.StepString siaAlsoView = new PriteTra.Expression.StepString(aAlsoView); 
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString(pPost); 
		public static readonly PriteTra.Expression.StepString sipEventMemoRecord = new PriteTra.Expression.StepString(pEventMemoRecord); 

		#endregion

    #region Конструкторы

    public MEMO_RECORD_RECIPIENT()
      : base("AKUZ.MEMO_RECORD_RECIPIENT"){}

    protected MEMO_RECORD_RECIPIENT(string DataName)
      : base(DataName){}

    protected MEMO_RECORD_RECIPIENT(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue){}

    protected MEMO_RECORD_RECIPIENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context){}

		/// <summary>
		/// Factory hook override: it yields a MEMO_RECORD_RECIPIENT bound to the given description,
		/// apartment and primary key, so base code calling it gets this type rather than a plain
		/// base object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEMO_RECORD_RECIPIENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless variant of the hook; it reuses this object's DataName, so the new object
		/// carries the same entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MEMO_RECORD_RECIPIENT(base.DataName);
		}

		#endregion

    #region Объявление полей

		#region Свойства класса MEMO_RECORD_RECIPIENT

		/// <summary>
		/// Получить идентификатор записи
		/// </summary>
		public GuidField MemoRecordRecipientID
		{
			get
			{
				// Returns the Guid field object itself, not its value; the explicit cast throws
				// InvalidCastException if the field under this name is of another type.
				return (GuidField)this.Fields[MEMO_RECORD_RECIPIENT.aMemoRecordRecipientID];
			}
		}

		/// <summary>
		/// Получить признак AlsoView
		/// </summary>
		public BoolField AlsoView
		{
			get
			{
				return (BoolField)this.Fields[MEMO_RECORD_RECIPIENT.aAlsoView];
			}
		}

		/// <summary>
		/// Получить или задать Врачебная должность (Для выбора)
		/// </summary>
		public POST Post
		{
			get
			{
				// The referenced POST is read through the field's Value; the cast lets a null
				// Value through, so an unset reference comes back as null rather than throwing.
				return (POST)this.Fields[MEMO_RECORD_RECIPIENT.pPost].Value;
			}
			set
			{
				// Assignment goes through the field object, not a backing variable, so the value
				// is held only by the entity's field.
				this.Fields[MEMO_RECORD_RECIPIENT.pPost].Value = value;
			}
		}

		#endregion
		#region Свойства класса EVENT_MEMO_RECORD

		/// <summary>
		/// Получить или задать Запись в журнале памяток
		/// </summary>
		public EVENT_MEMO_RECORD EventMemoRecord
		{
			get
			{
				// Same Value-based pattern as Post, applied to the memo journal record reference.
				return (EVENT_MEMO_RECORD)this.Fields[MEMO_RECORD_RECIPIENT.pEventMemoRecord].Value;
			}
			set
			{
				this.Fields[MEMO_RECORD_RECIPIENT.pEventMemoRecord].Value = value;
			}
		}

		#endregion

		#endregion

		#region Статические методы

		public static new MEMO_RECORD_RECIPIENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the request goes to BaseObject, with isNew passed on unchanged;
			// the cast throws if the factory returns an object of another type.
			if (apartment == null)
				return (MEMO_RECORD_RECIPIENT) BaseObject.GetInstance(_Entity, isNew);

			return (MEMO_RECORD_RECIPIENT) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр MEMO_RECORD_RECIPIENT
		/// </summary>
		public static new MEMO_RECORD_RECIPIENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key, through BaseObject when no apartment is given and through that
			// apartment otherwise.
			if (apartment == null)
				return (MEMO_RECORD_RECIPIENT)BaseObject.GetInstance(_Entity, primaryKey);

			return (MEMO_RECORD_RECIPIENT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

    #region Вспомогательные методы

    protected override void Initialize()
    {
      // Base initialization runs first, then AlsoView is set to false, so this default wins over
      // any value written earlier in the chain.
      base.Initialize();

      #region Свойства полей по умолчанию
			this.AlsoView.Value = false;
      #endregion
    }

    #endregion

  }

}
