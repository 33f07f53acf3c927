/*
 * Declares the data object for "STOR.USER_STORAGE_LINK", which joins one STORAGE to one BASE_USERS
 * record. It uses the same layout as the other entity classes: name constants, properties that
 * index Fields, and GetInstance overloads that go through an Apartment when one is given. The
 * typed setters store the linked objects in the fields, and the getters cast them back.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace STOR.Entities
{
	[Serializable]
	public class USER_STORAGE_LINK : VCLibDataObject
	{
		#region Attributes names
		public const string aUserStorageLinkID = "UserStorageLinkID";
		public const string pStorage = "Storage";
		public const string pUsers = "Users";
		#endregion

		#region Object description
		public const string ObjectDescription = "Склад пользователя";
		public const string _Entity = "STOR.USER_STORAGE_LINK";
		#endregion

		#region Constructors
		/// <summary>
		/// The only public constructor; it registers the instance under _Entity, the same name
		/// GetInstance uses.
		/// </summary>
		public USER_STORAGE_LINK() : base(_Entity)
		{
		}

		protected USER_STORAGE_LINK(string DataName) : base(DataName)
		{
		}

		protected USER_STORAGE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected USER_STORAGE_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Keeps instances made through the base as USER_STORAGE_LINK, so the casts in GetInstance
		/// hold.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new USER_STORAGE_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new USER_STORAGE_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField UserStorageLinkID
		{
			get { return (GuidField)Fields[aUserStorageLinkID]; }
		}

		public STORAGE Storage
		{
			// The cast fails with InvalidCastException if the field holds anything other than a
			// STORAGE; null stays null.
			get { return (STORAGE)Fields[pStorage].Value; }
			set { Fields[pStorage].Value = value; }
		}

		public BASE_USERS Users
		{
			get { return (BASE_USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Example: GetInstance(false, apt) calls apt.GetInstance("STOR.USER_STORAGE_LINK", false);
		/// without apt it calls BaseObject.GetInstance with the same arguments.
		/// </summary>
		public static USER_STORAGE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (USER_STORAGE_LINK)BaseObject.GetInstance(_Entity, isNew) : (USER_STORAGE_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public static USER_STORAGE_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (USER_STORAGE_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (USER_STORAGE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once when the type is initialised, from the same strings the properties use, so
		/// both always name the same fields.
		/// </summary>
		public static readonly StepString siaUserStorageLinkID = new StepString(aUserStorageLinkID);
		public static readonly StepString sipStorage = new StepString(pStorage);
		public static readonly StepString sipUsers = new StepString(pUsers);
		#endregion
	}
}
