/*
 * Gives the entity named by _Entity a typed class with a GUID key field and two references, Post
 * of type POST and CdaOnkoProcResinstr. Both references read and write the Value of a field in the
 * base Fields collection, keyed by the string constants below. Instances are obtained through the
 * static GetInstance overloads, which go through a supplied Apartment or else through BaseObject.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связка инстументального исследования и исполнителя
	/// </summary>
	[Serializable]
	public class CDA_ONKO_RESINSTR_POST_LINK : AKUZDataObject
	{
		/// <summary>
		/// Each accessor indexes Fields with one of these strings, so they must match the field
		/// names exactly.
		/// </summary>
		public const string aCdaOnkoResinstrPostLinkID = "CdaOnkoResinstrPostLinkID";
		public const string pPost = "Post";
		public const string pCdaOnkoProcResinstr = "CdaOnkoProcResinstr";

		public const string ObjectDescription = "Связка инстументального исследования и исполнителя";
		/// <summary>
		/// Used as the entity name for the public constructor and the GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_RESINSTR_POST_LINK";

		public CDA_ONKO_RESINSTR_POST_LINK() : base(_Entity) { }
		protected CDA_ONKO_RESINSTR_POST_LINK(string DataName) : base(DataName) { }
		protected CDA_ONKO_RESINSTR_POST_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONKO_RESINSTR_POST_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Factory override that produces this concrete class for a description, apartment and key
		/// pair.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_RESINSTR_POST_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_RESINSTR_POST_LINK(this.DataName);
		}


		//[У/К][Первичный ключ][][]
		//[первичный ключ]
		public GuidField CdaOnkoResinstrPostLinkID { get { return (GuidField)this.Fields[aCdaOnkoResinstrPostLinkID]; } }
		/// <summary>
		/// A static path step for the key field, converted from the same name constant by
		/// StepString's conversion from string.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaOnkoResinstrPostLinkID = aCdaOnkoResinstrPostLinkID;

		//[Чужой ключ][Ссылка][][]
		//[Исполнитель]
		public POST Post
		{
			// A null Value yields null; a Value of any other class throws InvalidCastException.
			get { return (POST)this.Fields[pPost].Value; }
			// The assigned object, null included, goes straight into the field's Value.
			set { this.Fields[pPost].Value = value; }
		}
		public static readonly PriteTra.Expression.StepString sipPost = pPost;

		//[Чужой ключ][Ссылка][][]
		//[Инструментальное исследование]
		public CDA_ONKO_PROC_RESINSTR CdaOnkoProcResinstr
		{
			// Uses the same cast-and-store pattern as Post, for a CDA_ONKO_PROC_RESINSTR
			// reference.
			get { return (CDA_ONKO_PROC_RESINSTR)this.Fields[pCdaOnkoProcResinstr].Value; }
			set { this.Fields[pCdaOnkoProcResinstr].Value = value; }
		}
		public static readonly PriteTra.Expression.StepString sipCdaOnkoProcResinstr = pCdaOnkoProcResinstr;


		#region GetInstance
		/// <summary>
		/// isNew defaults to true, so a call with no arguments creates a new instance; the cast
		/// expects this exact class back.
		/// </summary>
		public static CDA_ONKO_RESINSTR_POST_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_RESINSTR_POST_LINK)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_RESINSTR_POST_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Fetches by primary key; because a bool matches the other overload exactly, a bool
		/// argument never lands here.
		/// </summary>
		public static CDA_ONKO_RESINSTR_POST_LINK GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_RESINSTR_POST_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_RESINSTR_POST_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
