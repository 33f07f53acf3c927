/*
 * Defines the persistent entity AKUZ.DOCUMENT_RECIEPENT_OR_SENDER, which holds a last name, name,
 * father name and Snils as string fields, plus one link to an EHR_RUS_MDR308 object. Each typed
 * property reads the inherited Fields collection by a string key kept in a matching constant. A
 * StepString with the same text is exposed so the attribute can be used in paths. Callers obtain
 * instances through the static GetInstance overloads, and the KernelGetObject overrides hand the
 * base new objects of this class.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common.Fields;
using VCLib.Expressions;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{

	[Serializable()]
    public class DOCUMENT_RECIEPENT_OR_SENDER  : AKUZDataObject
	{

		 /// <summary>
		 /// The new modifier hides the base constant, so code that reads ObjectDescription through
		 /// an AKUZDataObject reference still sees the base value, not this text.
		 /// </summary>
		 public new const string ObjectDescription = "Получатель или отправщик документа" ;

 		public new const string _Entity="AKUZ.DOCUMENT_RECIEPENT_OR_SENDER";

        /// <summary>
        /// Fixes the data name to the same text as _Entity. The protected string overload lets
        /// KernelGetObject() reuse whatever DataName the current object carries.
        /// </summary>
        public DOCUMENT_RECIEPENT_OR_SENDER() : base("AKUZ.DOCUMENT_RECIEPENT_OR_SENDER")
		{
		}

        protected DOCUMENT_RECIEPENT_OR_SENDER(string DataName) : base(DataName)
		{

		}
		
		protected DOCUMENT_RECIEPENT_OR_SENDER(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue)
		{

		}
		
        protected DOCUMENT_RECIEPENT_OR_SENDER(SerializationInfo info, StreamingContext context) : base(info,context)
		{

		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DOCUMENT_RECIEPENT_OR_SENDER(od,apartment,pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new DOCUMENT_RECIEPENT_OR_SENDER(base.DataName);
		}
		
		
		#region Fields
		/// <summary>
		/// The a-prefixed constant is the key into Fields. The getter casts the stored field to
		/// GuidField, so a field of another type under this key throws InvalidCastException.
		/// </summary>
		public const string aDocumentReciepentOrSenderID = "DocumentReciepentOrSenderID";
		public GuidField DocumentReciepentOrSenderID
		{ 
			get 
			{
				return (GuidField)this.Fields[aDocumentReciepentOrSenderID];
			}
		}

        public static readonly StepString siaDocumentReciepentOrSenderID = new StepString("DocumentReciepentOrSenderID") ;
 
		public const string aLastName = "LastName";
		public StringField LastName
		{ 
			get 
			{
				return (StringField)this.Fields[aLastName];
			}
		}

        public static readonly StepString siaLastName = new StepString("LastName") ;
 
		public const string aName = "Name";
		public StringField Name
		{ 
			get 
			{
				return (StringField)this.Fields[aName];
			}
		}

        public static readonly StepString siaName = new StepString("Name") ;
 
		public const string aFatherName = "FatherName";
		public StringField FatherName
		{ 
			get 
			{
				return (StringField)this.Fields[aFatherName];
			}
		}

        public static readonly StepString siaFatherName = new StepString("FatherName") ;
 
		public const string aSnils = "Snils";
		public StringField Snils
		{ 
			get 
			{
				return (StringField)this.Fields[aSnils];
			}
		}

        public static readonly StepString siaSnils = new StepString("Snils") ;
 
		#endregion

		#region Relations
		/// <summary>
		/// Relation properties get and set the field's Value rather than return the field object.
		/// The getter yields null when Value is null, because casting null to a reference type
		/// succeeds.
		/// </summary>
		public const string pEhrRusMdr308 = "EhrRusMdr308";

		public EHR_RUS_MDR308 EhrRusMdr308
		{ 
			get 
			{
				return (EHR_RUS_MDR308)this.Fields[pEhrRusMdr308].Value;
			}
			set
			{
				this.Fields[pEhrRusMdr308].Value = value;
			}
		}
		
		public static readonly StepString sipEhrRusMdr308 = new StepString("EhrRusMdr308") ;
 
		#endregion

		#region Metods
		#region Статические методы
		/// <summary>
		/// With a null apartment, the call resolves to the inherited GetInstance(string, bool);
		/// otherwise the given Apartment supplies the object. An argument typed bool, as in
		/// GetInstance(false), picks this overload, while any argument typed object picks the
		/// primary-key one.
		/// </summary>
		public static new DOCUMENT_RECIEPENT_OR_SENDER GetInstance(bool isNew = true, Apartment apartment = null)
		{ 
			if(apartment==null)
			{
				return (DOCUMENT_RECIEPENT_OR_SENDER)GetInstance(_Entity,isNew);
			}
			else
			{
				return (DOCUMENT_RECIEPENT_OR_SENDER)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		public new static DOCUMENT_RECIEPENT_OR_SENDER GetInstance(object primaryKey, Apartment apartment = null)
		{ 
			if(apartment==null)
			{
				return (DOCUMENT_RECIEPENT_OR_SENDER)GetInstance(_Entity,primaryKey);
			}
			else
			{
				return (DOCUMENT_RECIEPENT_OR_SENDER)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		#endregion

		#endregion 
	}
}
