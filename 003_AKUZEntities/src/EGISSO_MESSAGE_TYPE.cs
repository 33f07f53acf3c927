/*
 * Defines a lookup entity for kinds of outbound message, holding a Guid key, a Name and two child
 * collections, EgissoMszs and Namespaces. EGISSO_MESSAGES refers to one of these through its
 * EgissoMessageType property. The class adds no defaults or validation of its own. Instances are
 * created or found through the GetInstance overloads.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using VCLib.Expressions;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra;
	using EHR.Entities;
	using SELSARIA.Entities;
	using FIAS.Entities;
	using VMP.Entities;
	using OBSC.Entities;
	using PHARM.Entities;
	using STOR.Entities;

	[Serializable()]
	public class EGISSO_MESSAGE_TYPE:AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Prefix a marks scalar attribute fields; c marks child collections returned as ChildList.
		/// </summary>
		public const string aEgissoMessageTypeID = "EgissoMessageTypeID";
		public const string aName = "Name";
		public const string cEgissoMszs = "EgissoMszs";
		public const string cNamespaces = "Namespaces";
		public const string ObjectDescription = "Типы выгружаемых пакетов в ЕГИССО";
		public const string _Entity = "AKUZ.EGISSO_MESSAGE_TYPE";

		#endregion

		#region Constructors

		public EGISSO_MESSAGE_TYPE():
			base(_Entity)
		{}

		protected EGISSO_MESSAGE_TYPE(string DataName):
			base(DataName)
		{}



		protected EGISSO_MESSAGE_TYPE(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{}

		#region Serialization

		protected EGISSO_MESSAGE_TYPE(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		#endregion

		#endregion

		#region Protected methods

		/// <summary>
		/// Factory hooks the framework calls to create objects of this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EGISSO_MESSAGE_TYPE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EGISSO_MESSAGE_TYPE(this.DataName);
		}

		#endregion

		#region Attributes

		public GuidField EgissoMessageTypeID
		{
			get
			{
				return (GuidField)this.Fields[aEgissoMessageTypeID];
			}
		}

		/// <summary>
		/// Name is returned as the StringField itself; callers read and write its value through
		/// that object.
		/// </summary>
		public StringField Name
		{
			get
			{
				return (StringField)this.Fields[aName];
			}
		}

		#endregion

		#region Collections

		/// <summary>
		/// Child collections are the ChildList objects stored in Fields; the cast throws if the
		/// field under that name is of another kind.
		/// </summary>
		public ChildList EgissoMszs
		{
			get
			{
				return (ChildList)this.Fields[cEgissoMszs];
			}
		}

		public ChildList Namespaces
		{
			get
			{
				return (ChildList)this.Fields[cNamespaces];
			}
		}

		#endregion

		#region Static methods

		/// <summary>
		/// isNew defaults to true and is passed on unchanged with _Entity; an Apartment is used
		/// only when one is given.
		/// </summary>
		public static new EGISSO_MESSAGE_TYPE GetInstance(bool isNew = true, Apartment apartment = default(Apartment))
		{
			return apartment == null ? (EGISSO_MESSAGE_TYPE)GetInstance(_Entity, isNew) : (EGISSO_MESSAGE_TYPE)apartment.GetInstance(_Entity, isNew);
		}

		public new static EGISSO_MESSAGE_TYPE GetInstance(object primaryKey, Apartment apartment = default(Apartment))
		{
			return apartment == null ? (EGISSO_MESSAGE_TYPE)GetInstance(_Entity, (object)primaryKey) : (EGISSO_MESSAGE_TYPE)apartment.GetInstance(_Entity, (object)primaryKey);
		}

		#endregion

		#region Static StepStrings

		/// <summary>
		/// Path keys mirroring the name constants, one per attribute and collection.
		/// </summary>
		public static readonly StepString siaEgissoMessageTypeID = new StepString(aEgissoMessageTypeID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString sicEgissoMszs = new StepString(cEgissoMszs);
		public static readonly StepString sicNamespaces = new StepString(cNamespaces);

		#endregion
	}
}
