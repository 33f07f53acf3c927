/*
 * Defines the entity for an XML namespace entry: an alias and a URI text, tied to an EGISSO
 * message type. Instances are obtained through GetInstance, which uses BaseObject or a given
 * Apartment with the _Entity key. The framework rebuilds them through the KernelGetObject
 * factories. Properties resolve their fields in Fields by the name constants at the end of the
 * class.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using VMP.Entities;
using EHR.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	#region class NAMESPACE
	/// <summary>
	/// NAMESPACE - Пространства имен для XML
	/// </summary>
	[Serializable]
	public partial class NAMESPACE : AKUZDataObject
	{				
		#region NAMESPACE static
		
		/// <summary>
		/// Forwards description, apartment and primary key to the protected constructor when the
		/// framework needs an instance of this type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new NAMESPACE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Passes this.DataName, not _Entity, so the new object keeps the data name of its source.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new NAMESPACE(this.DataName);
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// The public constructor always binds to _Entity.
		/// </summary>
		public NAMESPACE() : base(_Entity){}
		protected NAMESPACE(string DataName) : base(DataName) {}
		protected NAMESPACE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {} 		
		
		/// <summary>
		/// Deserialization constructor; everything is restored by the base.
		/// </summary>
		protected NAMESPACE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор пространства имен
		/// </summary>
		public PriteTra.Common.Fields.GuidField NamespaceID 
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aNamespaceID]; }
		}
		/// <summary>
		/// Псевдоним имени
		/// </summary>
		public PriteTra.Common.Fields.StringField Alias 
		{
			// String fields such as Alias and Uri are returned as field objects, so callers read
			// and write through them.
			get { return (PriteTra.Common.Fields.StringField)Fields[aAlias]; }
		}
		/// <summary>
		/// Идентификатор имени
		/// </summary>
		public PriteTra.Common.Fields.StringField Uri 
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aUri]; }
		}
		/// <summary>
		/// Тип сообщения Егиссо
		/// </summary>
		public AKUZ.Entities.EGISSO_MESSAGE_TYPE EgissoMessageType 
		{
			// Reference via the field's Value; a null Value comes back as null, and the setter
			// stores into the same field.
			get { return (AKUZ.Entities.EGISSO_MESSAGE_TYPE)Fields[pEgissoMessageType].Value; }
			set { Fields[pEgissoMessageType].Value = value; }
		}
		#endregion
		#region Methods
		/// <summary>
		/// A null apartment uses the static BaseObject.GetInstance, otherwise that apartment;
		/// GetInstance() with no arguments resolves here with isNew = true.
		/// </summary>
		public static new NAMESPACE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (NAMESPACE)PriteTra.Common.BaseObject.GetInstance(NAMESPACE._Entity, isNew);
			else
				return (NAMESPACE)apartment.GetInstance(NAMESPACE._Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key; a returned object of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public static new NAMESPACE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (NAMESPACE)PriteTra.Common.BaseObject.GetInstance(NAMESPACE._Entity, primaryKey);
			else
				return (NAMESPACE)apartment.GetInstance(NAMESPACE._Entity, primaryKey);
		}
		#endregion
		
		#region Fields lexem
		/// <summary>
		/// The lexem texts must equal the field-name constants below.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaNamespaceID = new StepString("NamespaceID");
		public static readonly PriteTra.Expression.StepString siaAlias = new StepString("Alias");
		public static readonly PriteTra.Expression.StepString siaUri = new StepString("Uri");
		public static readonly PriteTra.Expression.StepString sipEgissoMessageType = new StepString("EgissoMessageType");
		#endregion
		
		#region Fields name
		/// <summary>
		/// Keys into Fields, with a for plain fields and p for the reference.
		/// </summary>
		public const string aNamespaceID = "NamespaceID";
		public const string aAlias = "Alias";
		public const string aUri = "Uri";
		public const string pEgissoMessageType = "EgissoMessageType";
		
		public const string ObjectDescription = "Пространства имен для XML";
		/// <summary>
		/// Entity key used by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.NAMESPACE";
		#endregion
	}
	#endregion
}
