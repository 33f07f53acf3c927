/*
 * Extends the AKUZ post entity with the storage module's own entity name "STOR.POST" and four
 * extra attributes: an integer PostID and three strings. ObjectDescription, _Entity and both
 * GetInstance methods are declared with new, so they hide the base members rather than override
 * them. The constructor's base(_Entity) therefore passes "STOR.POST". Only calls made through
 * POST, not through AKUZ.Entities.POST, resolve this entity.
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
	/// <summary>
	/// Staff post of the storage module: a post (AKUZ.POST) of a materially responsible person, with that
	/// person's name, INN and SNILS. Posts, storages and invoices name it as their ResponsiblePerson.
	/// </summary>
	[Serializable]
	public class POST : AKUZ.Entities.POST
	{
		#region Attributes names
		public const string aPostID = "PostID";
		public const string aFIo = "FIo";
		public const string aInn = "Inn";
		public const string aSnils = "Snils";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Штатная должность";
		public new const string _Entity = "STOR.POST";
		#endregion

		#region Constructors
		public POST() : base(_Entity)
		{
		}

		protected POST(string DataName) : base(DataName)
		{
		}

		protected POST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected POST(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new POST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new POST(DataName);
		}
		#endregion

		#region Fields
		public IntField PostID
		{
			get { return (IntField)Fields[aPostID]; }
		}

		public StringField FIo
		{
			get { return (StringField)Fields[aFIo]; }
		}

		public StringField Inn
		{
			get { return (StringField)Fields[aInn]; }
		}

		public StringField Snils
		{
			get { return (StringField)Fields[aSnils]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Static methods are not virtual, so code that calls AKUZ.Entities.POST.GetInstance gets
		/// the base entity, and storage code must call this one. The cast throws if the resolved
		/// object is not a STOR POST.
		/// </summary>
		public static new POST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (POST)BaseObject.GetInstance(_Entity, isNew) : (POST)apartment.GetInstance(_Entity, isNew);
		}

		public static new POST GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (POST)BaseObject.GetInstance(_Entity, primaryKey) : (POST)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Only the four attributes declared in this class get steps here.
		/// </summary>
		public static readonly StepString siaPostID = new StepString(aPostID);
		public static readonly StepString siaFIo = new StepString(aFIo);
		public static readonly StepString siaInn = new StepString(aInn);
		public static readonly StepString siaSnils = new StepString(aSnils);
		#endregion
	}
}
