/*
 * Gives typed access to a record that holds three folder paths and a reference to an
 * `IPRA_PRG_OIV` object, using the same constant-name and cast pattern for fields and the same
 * `GetInstance` creation paths. It adds validation in two steps. `GetRequiredAttributes` marks the
 * three paths as required, but only for a `ValidationContext`. `InternalValidate` runs base
 * validation first and, only when that finds nothing, checks that the three paths differ pairwise.
 */
using System;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Настройка папок ИПРА
	/// </summary>
	[Serializable]
	public class IPRA_FOLDERS_SETTING : AKUZDataObject
	{
		#region public consts
		public const string aIpraFoldersSettingID = "IpraFoldersSettingID";
		public const string aErrorsFolder = "ErrorsFolder";
		public const string aLoadFrom = "LoadFrom";
		public const string aSuccessFolder = "SuccessFolder";
		public const string pIpraPrgOiv = "IpraPrgOiv";
		public const string ObjectDescription = "Настройка папок ИПРА";
		public const string _Entity = "AKUZ.IPRA_FOLDERS_SETTING";
		#endregion

		#region ctors
		public IPRA_FOLDERS_SETTING() : base(_Entity) { }

		protected IPRA_FOLDERS_SETTING(string DataName) : base(DataName) { }

		protected IPRA_FOLDERS_SETTING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected IPRA_FOLDERS_SETTING(SerializationInfo info, StreamingContext context) : base(info, context) { }


		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_FOLDERS_SETTING(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new IPRA_FOLDERS_SETTING(DataName);
		}
		#endregion

		#region fields
		///<summary>
		///Поле "Настройка папок ИПРА.ИД папки настроек" (primary key)
		///</summary>
		public IntField IpraFoldersSettingID => (IntField)Fields[IPRA_FOLDERS_SETTING.aIpraFoldersSettingID];
		
		///<summary>
		///Поле "Настройка папок ИПРА.Папка ошибок"
		///</summary>
		public StringField ErrorsFolder => (StringField)Fields[IPRA_FOLDERS_SETTING.aErrorsFolder];
		
		///<summary>
		///Поле "Настройка папок ИПРА.Папка загрузки"
		///</summary>
		public StringField LoadFrom => (StringField)Fields[IPRA_FOLDERS_SETTING.aLoadFrom];
		
		///<summary>
		///Поле "Настройка папок ИПРА.Папка выгрузки"
		///</summary>
		public StringField SuccessFolder => (StringField)Fields[IPRA_FOLDERS_SETTING.aSuccessFolder];
		
		///<summary>
		///Навигационное поле "Настройка папок ИПРА.«IPRA_PRG_OIV»" (foreign key)
		///</summary>
		public IPRA_PRG_OIV IpraPrgOiv
		{
			get { return (IPRA_PRG_OIV)Fields[IPRA_FOLDERS_SETTING.pIpraPrgOiv].Value; }
			set { Fields[IPRA_FOLDERS_SETTING.pIpraPrgOiv].Value = value; }
		}
		#endregion


		#region static functions
		public static IPRA_FOLDERS_SETTING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (IPRA_FOLDERS_SETTING) GetInstance(_Entity, isNew);

			return (IPRA_FOLDERS_SETTING) apartment.GetInstance(_Entity, isNew);
		}

		public static IPRA_FOLDERS_SETTING GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (IPRA_FOLDERS_SETTING) GetInstance(_Entity, primaryKey);

			return (IPRA_FOLDERS_SETTING) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region StepString
		public static readonly StepString siaIpraFoldersSettingID = new StepString(aIpraFoldersSettingID);
		public static readonly StepString siaErrorsFolder = new StepString(aErrorsFolder);
		public static readonly StepString siaLoadFrom = new StepString(aLoadFrom);
		public static readonly StepString siaSuccessFolder = new StepString(aSuccessFolder);
		public static readonly StepString sipIpraPrgOiv = new StepString(pIpraPrgOiv);
		#endregion

		/// <summary>
		/// Adds to the collection returned by the base rather than to a copy. Any other kind of
		/// context gets the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rAttrs = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				rAttrs.Add(IPRA_FOLDERS_SETTING.siaLoadFrom);
				rAttrs.Add(IPRA_FOLDERS_SETTING.siaErrorsFolder);
				rAttrs.Add(IPRA_FOLDERS_SETTING.siaSuccessFolder);
			}

			return rAttrs;
		}

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var baseResult = base.InternalValidate(context);

			// Stops at the base errors, so the path comparison below never runs on a record that
			// already failed validation.
			if (baseResult.Count > 0)
				return baseResult;

            // The message means "folder paths must differ"; the same text is attached to every
            // attribute that takes part in a clash.
            var err = "Пути до папок должны отличаться";
			
			// Strings are compared exactly and case-sensitively, so `C:\In` and `c:\in` count as
			// different. Two null values count as equal and are flagged.
			if (string.Equals(LoadFrom.Value, ErrorsFolder.Value))
			{
				// Both attributes of the equal pair get the message. If all three paths are equal,
				// each attribute is hit by two of the three checks.
				baseResult[this, IPRA_FOLDERS_SETTING.siaLoadFrom] = err;
				baseResult[this, IPRA_FOLDERS_SETTING.siaErrorsFolder] = err;
			}

			if (string.Equals(LoadFrom.Value, SuccessFolder.Value))
			{
				baseResult[this, IPRA_FOLDERS_SETTING.siaLoadFrom] = err;
				baseResult[this, IPRA_FOLDERS_SETTING.siaSuccessFolder] = err;
			}

			if (string.Equals(ErrorsFolder.Value, SuccessFolder.Value))
			{
				baseResult[this, IPRA_FOLDERS_SETTING.siaSuccessFolder] = err;
				baseResult[this, IPRA_FOLDERS_SETTING.siaErrorsFolder] = err;
			}

            // Returns the same collection the base produced, now carrying any clash entries added
            // above.
            return baseResult;
        }
    }
}
