/*
 * Describes the entity named by _Entity as a typed class with a GUID key field and two references,
 * Post of type POST and CdaOnkoProcRescons. All values are read from and written to the base
 * Fields collection under the string constants below. Instances are made or loaded only through
 * the static GetInstance overloads or the constructors, with an Apartment used when one is given
 * and BaseObject used otherwise.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связка консультации врача специалиста с исполнителем
	/// </summary>
	[Serializable]
	public class CDA_ONKO_RESCONS_POST_LINK : AKUZDataObject
	{
		/// <summary>
		/// The property accessors use these strings as Fields keys; editing one repoints the
		/// matching property to another field.
		/// </summary>
		public const string aCdaOnkoResconsPostLinkID = "CdaOnkoResconsPostLinkID";
		public const string pPost = "Post";
		public const string pCdaOnkoProcRescons = "CdaOnkoProcRescons";

		public const string ObjectDescription = "Связка консультации врача специалиста с исполнителем";
		/// <summary>
		/// Used as the entity name in the public constructor and in both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_RESCONS_POST_LINK";

		public CDA_ONKO_RESCONS_POST_LINK() : base(_Entity) { }
		protected CDA_ONKO_RESCONS_POST_LINK(string DataName) : base(DataName) { }
		protected CDA_ONKO_RESCONS_POST_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONKO_RESCONS_POST_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Override that returns a new CDA_ONKO_RESCONS_POST_LINK, either for a description,
		/// apartment and key or for this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_RESCONS_POST_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_RESCONS_POST_LINK(this.DataName);
		}


		/// <summary>
		/// Hands back the GuidField object itself; the cast throws InvalidCastException if the
		/// stored field has another type.
		/// </summary>
		public GuidField CdaOnkoResconsPostLinkID { get { return (GuidField)this.Fields[aCdaOnkoResconsPostLinkID]; } }
		public static readonly PriteTra.Expression.StepString siaCdaOnkoResconsPostLinkID = aCdaOnkoResconsPostLinkID;

		//[Чужой ключ][Ссылка][][]
		//[Исполнитель]
		public POST Post
		{
			// Casting a null Value gives null; a Value of another class throws
			// InvalidCastException.
			get { return (POST)this.Fields[pPost].Value; }
			// The setter writes straight into the field's Value, with no check here.
			set { this.Fields[pPost].Value = value; }
		}
		public static readonly PriteTra.Expression.StepString sipPost = pPost;

		//[Чужой ключ][Ссылка][][]
		//[Консультация врача специалиста]
		public CDA_ONKO_PROC_RESCONS CdaOnkoProcRescons
		{
			get { return (CDA_ONKO_PROC_RESCONS)this.Fields[pCdaOnkoProcRescons].Value; }
			set { this.Fields[pCdaOnkoProcRescons].Value = value; }
		}
		public static readonly PriteTra.Expression.StepString sipCdaOnkoProcRescons = pCdaOnkoProcRescons;


		#region GetInstance
		/// <summary>
		/// No-argument calls create a new instance, since isNew defaults to true; the cast assumes
		/// the factory returns this class.
		/// </summary>
		public static CDA_ONKO_RESCONS_POST_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_RESCONS_POST_LINK)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_RESCONS_POST_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Looks up by primary key through the apartment if one is given, else through BaseObject.
		/// </summary>
		public static CDA_ONKO_RESCONS_POST_LINK GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_RESCONS_POST_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_RESCONS_POST_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
