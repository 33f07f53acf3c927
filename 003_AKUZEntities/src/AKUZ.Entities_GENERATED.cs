/*
 * Declares eleven serializable card-note entity classes, each deriving from CARD_NOTE and adding
 * one typed property that holds a CDA document object in the inherited Fields collection under a
 * string key. All eleven follow the same template: a key constant, a property that casts
 * Fields[key].Value to the document type, constructors that forward to CARD_NOTE, and
 * KernelGetObject overrides that build instances of the concrete class. Each also has an _Entity
 * name constant and two static GetInstance factories that go either through the inherited static
 * lookup or through a supplied Apartment. The key constant also seeds a static StepString. Ten
 * classes use the key "CdaDocument"; the hemotransfusion class uses "CdaHemotransfusionDocument".
 */
using System; 
using PriteTra.Expression; 
using PriteTra.Common; 
using PriteTra.Description; 
#region EHR 
using EHR.Entities; 
#endregion 
#region FIAS 
using FIAS.Entities; 
#endregion 
#region STOR 
using STOR.Entities; 
#endregion 
#region BRTH 
using SELSARIA.Entities; 
#endregion 
#region VMP 
using VMP.Entities; 
#endregion 
#region PHARM 
using PHARM.Entities; 
#endregion 
#region OBSC 
using OBSC.Entities; 
#endregion 
namespace AKUZ.Entities 
{ 
	/// <summary>
	/// Card note whose only own data is a CDA_DOCUMENT_VITRO_FERTILIZATION object; all other state
	/// and behaviour come from CARD_NOTE.
	/// </summary>
	[Serializable] 
	public class CN_CDA_DOCUMENT_VITRO_FERTILIZATION:CARD_NOTE 
	{ 
		/// <summary>
		/// Key into the inherited Fields collection; the property and silCdaDocument both read it,
		/// so renaming the stored field means changing only this constant.
		/// </summary>
		public const string lCdaDocument="CdaDocument"; 
		/// <summary>
		/// Reads and writes go straight through Fields[lCdaDocument].Value and keep no local copy.
		/// The explicit cast returns null when the stored value is null and throws
		/// InvalidCastException when it holds any other type, so code writing through Fields
		/// directly must store this document type.
		/// </summary>
		public CDA_DOCUMENT_VITRO_FERTILIZATION CdaDocument{get{return (CDA_DOCUMENT_VITRO_FERTILIZATION)Fields[lCdaDocument].Value;} set{Fields[lCdaDocument].Value=value;}} 
		/// <summary>
		/// Passes the entity name as a literal equal to _Entity; if either is edited the other must
		/// change too, or new instances would carry a data name different from the one the
		/// GetInstance factories use.
		/// </summary>
		public CN_CDA_DOCUMENT_VITRO_FERTILIZATION():base("AKUZ.CN_CDA_DOCUMENT_VITRO_FERTILIZATION"){} 
		/// <summary>
		/// Protected, so only subclasses and the framework can build an instance from an arbitrary
		/// data name; the parameterless KernelGetObject override depends on it.
		/// </summary>
		protected CN_CDA_DOCUMENT_VITRO_FERTILIZATION(string DataName):base(DataName){} 
		/// <summary>
		/// Forwards the object description, apartment and primary key value unchanged; the first
		/// KernelGetObject override is its caller here.
		/// </summary>
		protected CN_CDA_DOCUMENT_VITRO_FERTILIZATION(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){} 
		/// <summary>
		/// Constructors are not inherited in C#, so each serializable class must declare its own
		/// serialization constructor for deserialization to reach CARD_NOTE's.
		/// </summary>
		protected CN_CDA_DOCUMENT_VITRO_FERTILIZATION(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){} 
		/// <summary>
		/// Overrides the base factory so that objects built from a description and key are of this
		/// concrete class, which keeps the typed CdaDocument property available on them.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {return new CN_CDA_DOCUMENT_VITRO_FERTILIZATION(od,apartment,pkValue);} 
		/// <summary>
		/// Creates a fresh instance that carries this object's DataName, so the copy keeps the same
		/// data name even when it differs from _Entity; only the name is passed to the constructor.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CN_CDA_DOCUMENT_VITRO_FERTILIZATION(DataName);} 
		/// <summary>
		/// Description text; the same value appears in every class in this namespace.
		/// </summary>
		public const string ObjectDescription="Медицинская документация"; 
		/// <summary>
		/// Entity name that both GetInstance factories pass on to the lookup.
		/// </summary>
		public const string _Entity="AKUZ.CN_CDA_DOCUMENT_VITRO_FERTILIZATION"; 
		/// <summary>
		/// Hides the inherited GetInstance(bool, Apartment) with a typed version. With a null
		/// apartment it calls the static GetInstance that takes the entity name and isNew;
		/// otherwise the supplied apartment does the lookup. Either result is cast, so an object of
		/// another type raises InvalidCastException.
		/// </summary>
		public new static CN_CDA_DOCUMENT_VITRO_FERTILIZATION GetInstance(bool isNew=true,Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DOCUMENT_VITRO_FERTILIZATION)GetInstance(CN_CDA_DOCUMENT_VITRO_FERTILIZATION._Entity,isNew); else 
				 return (CN_CDA_DOCUMENT_VITRO_FERTILIZATION)apartment.GetInstance(CN_CDA_DOCUMENT_VITRO_FERTILIZATION._Entity,isNew);} 
		/// <summary>
		/// Primary-key lookup that routes the same way as the overload above. Overload resolution
		/// matters: a bool argument binds to the isNew overload, while an int key binds here
		/// through boxing to object.
		/// </summary>
		public static CN_CDA_DOCUMENT_VITRO_FERTILIZATION GetInstance(object primaryKey, Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DOCUMENT_VITRO_FERTILIZATION)GetInstance(CN_CDA_DOCUMENT_VITRO_FERTILIZATION._Entity,primaryKey); else 
				 return (CN_CDA_DOCUMENT_VITRO_FERTILIZATION)apartment.GetInstance(CN_CDA_DOCUMENT_VITRO_FERTILIZATION._Entity,primaryKey);} 
		#region StepDescription 
		/// <summary>
		/// Static StepString built from lCdaDocument, so it names the same field that the property
		/// reads.
		/// </summary>
		public static readonly StepString silCdaDocument=new StepString(lCdaDocument); 
		#endregion 
	}
	/// <summary>
	/// Same template as the class above, holding a CDA_DOCUMENT_VMPSMP_DIRECTION in its single
	/// field.
	/// </summary>
	[Serializable] 
	public class CN_CDA_DOCUMENT_VMPSMP_DIRECTION:CARD_NOTE 
	{ 
		/// <summary>
		/// Same key text as the other CdaDocument classes; only the cast in the property below
		/// differs.
		/// </summary>
		public const string lCdaDocument="CdaDocument"; 
		/// <summary>
		/// A value stored under this key must be a CDA_DOCUMENT_VMPSMP_DIRECTION or null, or the
		/// getter throws.
		/// </summary>
		public CDA_DOCUMENT_VMPSMP_DIRECTION CdaDocument{get{return (CDA_DOCUMENT_VMPSMP_DIRECTION)Fields[lCdaDocument].Value;} set{Fields[lCdaDocument].Value=value;}} 
		/// <summary>
		/// Literal must stay equal to _Entity below.
		/// </summary>
		public CN_CDA_DOCUMENT_VMPSMP_DIRECTION():base("AKUZ.CN_CDA_DOCUMENT_VMPSMP_DIRECTION"){} 
		protected CN_CDA_DOCUMENT_VMPSMP_DIRECTION(string DataName):base(DataName){} 
		protected CN_CDA_DOCUMENT_VMPSMP_DIRECTION(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){} 
		protected CN_CDA_DOCUMENT_VMPSMP_DIRECTION(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){} 
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {return new CN_CDA_DOCUMENT_VMPSMP_DIRECTION(od,apartment,pkValue);} 
		/// <summary>
		/// Only DataName is handed to the new instance; no field values are passed through this
		/// constructor call.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CN_CDA_DOCUMENT_VMPSMP_DIRECTION(DataName);} 
		public const string ObjectDescription="Медицинская документация"; 
		public const string _Entity="AKUZ.CN_CDA_DOCUMENT_VMPSMP_DIRECTION"; 
		/// <summary>
		/// A null apartment selects the inherited static lookup; a non-null apartment handles the
		/// request itself with _Entity and isNew.
		/// </summary>
		public new static CN_CDA_DOCUMENT_VMPSMP_DIRECTION GetInstance(bool isNew=true,Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DOCUMENT_VMPSMP_DIRECTION)GetInstance(CN_CDA_DOCUMENT_VMPSMP_DIRECTION._Entity,isNew); else 
				 return (CN_CDA_DOCUMENT_VMPSMP_DIRECTION)apartment.GetInstance(CN_CDA_DOCUMENT_VMPSMP_DIRECTION._Entity,isNew);} 
		/// <summary>
		/// Passes the key object through unchecked; a null key goes to whichever lookup is
		/// selected.
		/// </summary>
		public static CN_CDA_DOCUMENT_VMPSMP_DIRECTION GetInstance(object primaryKey, Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DOCUMENT_VMPSMP_DIRECTION)GetInstance(CN_CDA_DOCUMENT_VMPSMP_DIRECTION._Entity,primaryKey); else 
				 return (CN_CDA_DOCUMENT_VMPSMP_DIRECTION)apartment.GetInstance(CN_CDA_DOCUMENT_VMPSMP_DIRECTION._Entity,primaryKey);} 
		#region StepDescription 
		/// <summary>
		/// Built from lCdaDocument so step descriptions and the property agree on the field name.
		/// </summary>
		public static readonly StepString silCdaDocument=new StepString(lCdaDocument); 
		#endregion 
	}
	/// <summary>
	/// Card note holding a CDA_DOC_ADOPT_MED_EXAMINATION, built on the shared template.
	/// </summary>
	[Serializable] 
	public class CN_CDA_DOC_ADOPT_MED_EXAMINATION:CARD_NOTE 
	{ 
		public const string lCdaDocument="CdaDocument"; 
		/// <summary>
		/// Typed access to the document stored under lCdaDocument; a null value stays null through
		/// the cast.
		/// </summary>
		public CDA_DOC_ADOPT_MED_EXAMINATION CdaDocument{get{return (CDA_DOC_ADOPT_MED_EXAMINATION)Fields[lCdaDocument].Value;} set{Fields[lCdaDocument].Value=value;}} 
		/// <summary>
		/// The literal mirrors _Entity; the factories use the constant, and this constructor uses
		/// the text.
		/// </summary>
		public CN_CDA_DOC_ADOPT_MED_EXAMINATION():base("AKUZ.CN_CDA_DOC_ADOPT_MED_EXAMINATION"){} 
		protected CN_CDA_DOC_ADOPT_MED_EXAMINATION(string DataName):base(DataName){} 
		protected CN_CDA_DOC_ADOPT_MED_EXAMINATION(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){} 
		protected CN_CDA_DOC_ADOPT_MED_EXAMINATION(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){} 
		/// <summary>
		/// Returns this concrete type, so objects created by the framework expose the typed
		/// CdaDocument property.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {return new CN_CDA_DOC_ADOPT_MED_EXAMINATION(od,apartment,pkValue);} 
		protected override BaseObject KernelGetObject() { return new CN_CDA_DOC_ADOPT_MED_EXAMINATION(DataName);} 
		public const string ObjectDescription="Медицинская документация"; 
		public const string _Entity="AKUZ.CN_CDA_DOC_ADOPT_MED_EXAMINATION"; 
		/// <summary>
		/// For example, GetInstance() with both defaults becomes the inherited call
		/// GetInstance("AKUZ.CN_CDA_DOC_ADOPT_MED_EXAMINATION", true), and its result is cast to
		/// this class.
		/// </summary>
		public new static CN_CDA_DOC_ADOPT_MED_EXAMINATION GetInstance(bool isNew=true,Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DOC_ADOPT_MED_EXAMINATION)GetInstance(CN_CDA_DOC_ADOPT_MED_EXAMINATION._Entity,isNew); else 
				 return (CN_CDA_DOC_ADOPT_MED_EXAMINATION)apartment.GetInstance(CN_CDA_DOC_ADOPT_MED_EXAMINATION._Entity,isNew);} 
		/// <summary>
		/// Supplying an Apartment sends the key lookup to that apartment instead of the inherited
		/// static method.
		/// </summary>
		public static CN_CDA_DOC_ADOPT_MED_EXAMINATION GetInstance(object primaryKey, Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DOC_ADOPT_MED_EXAMINATION)GetInstance(CN_CDA_DOC_ADOPT_MED_EXAMINATION._Entity,primaryKey); else 
				 return (CN_CDA_DOC_ADOPT_MED_EXAMINATION)apartment.GetInstance(CN_CDA_DOC_ADOPT_MED_EXAMINATION._Entity,primaryKey);} 
		#region StepDescription 
		public static readonly StepString silCdaDocument=new StepString(lCdaDocument); 
		#endregion 
	}
	/// <summary>
	/// Card note holding a CDA_DOC_CHILD_SANATORY_CARD.
	/// </summary>
	[Serializable] 
	public class CN_CDA_DOC_CHILD_SANATORY_CARD:CARD_NOTE 
	{ 
		public const string lCdaDocument="CdaDocument"; 
		/// <summary>
		/// The getter casts to CDA_DOC_CHILD_SANATORY_CARD; the setter stores the value without any
		/// check.
		/// </summary>
		public CDA_DOC_CHILD_SANATORY_CARD CdaDocument{get{return (CDA_DOC_CHILD_SANATORY_CARD)Fields[lCdaDocument].Value;} set{Fields[lCdaDocument].Value=value;}} 
		public CN_CDA_DOC_CHILD_SANATORY_CARD():base("AKUZ.CN_CDA_DOC_CHILD_SANATORY_CARD"){} 
		protected CN_CDA_DOC_CHILD_SANATORY_CARD(string DataName):base(DataName){} 
		protected CN_CDA_DOC_CHILD_SANATORY_CARD(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){} 
		/// <summary>
		/// Needed for deserialization of this [Serializable] type, because the base constructor is
		/// not inherited.
		/// </summary>
		protected CN_CDA_DOC_CHILD_SANATORY_CARD(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){} 
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {return new CN_CDA_DOC_CHILD_SANATORY_CARD(od,apartment,pkValue);} 
		protected override BaseObject KernelGetObject() { return new CN_CDA_DOC_CHILD_SANATORY_CARD(DataName);} 
		public const string ObjectDescription="Медицинская документация"; 
		public const string _Entity="AKUZ.CN_CDA_DOC_CHILD_SANATORY_CARD"; 
		/// <summary>
		/// GetInstance(false) with no apartment becomes the inherited GetInstance(_Entity, false);
		/// what false selects is decided by that method, not here.
		/// </summary>
		public new static CN_CDA_DOC_CHILD_SANATORY_CARD GetInstance(bool isNew=true,Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DOC_CHILD_SANATORY_CARD)GetInstance(CN_CDA_DOC_CHILD_SANATORY_CARD._Entity,isNew); else 
				 return (CN_CDA_DOC_CHILD_SANATORY_CARD)apartment.GetInstance(CN_CDA_DOC_CHILD_SANATORY_CARD._Entity,isNew);} 
		/// <summary>
		/// Same null-apartment routing as the other key lookups in this file.
		/// </summary>
		public static CN_CDA_DOC_CHILD_SANATORY_CARD GetInstance(object primaryKey, Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DOC_CHILD_SANATORY_CARD)GetInstance(CN_CDA_DOC_CHILD_SANATORY_CARD._Entity,primaryKey); else 
				 return (CN_CDA_DOC_CHILD_SANATORY_CARD)apartment.GetInstance(CN_CDA_DOC_CHILD_SANATORY_CARD._Entity,primaryKey);} 
		#region StepDescription 
		public static readonly StepString silCdaDocument=new StepString(lCdaDocument); 
		#endregion 
	}
	/// <summary>
	/// Card note holding a CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET.
	/// </summary>
	[Serializable] 
	public class CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET:CARD_NOTE 
	{ 
		public const string lCdaDocument="CdaDocument"; 
		/// <summary>
		/// Fields[lCdaDocument] is indexed on every access, so the property always reflects the
		/// current stored value.
		/// </summary>
		public CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET CdaDocument{get{return (CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET)Fields[lCdaDocument].Value;} set{Fields[lCdaDocument].Value=value;}} 
		public CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET():base("AKUZ.CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET"){} 
		protected CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET(string DataName):base(DataName){} 
		protected CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){} 
		protected CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){} 
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {return new CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET(od,apartment,pkValue);} 
		/// <summary>
		/// Used where the framework needs a new object of the same data name as this one.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET(DataName);} 
		public const string ObjectDescription="Медицинская документация"; 
		public const string _Entity="AKUZ.CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET"; 
		/// <summary>
		/// Null apartment uses the inherited static lookup; otherwise apartment.GetInstance is
		/// called with _Entity.
		/// </summary>
		public new static CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET GetInstance(bool isNew=true,Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET)GetInstance(CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET._Entity,isNew); else 
				 return (CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET)apartment.GetInstance(CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET._Entity,isNew);} 
		/// <summary>
		/// The returned object is cast to this class, so a lookup that yields another type throws
		/// instead of returning null.
		/// </summary>
		public static CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET GetInstance(object primaryKey, Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET)GetInstance(CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET._Entity,primaryKey); else 
				 return (CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET)apartment.GetInstance(CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET._Entity,primaryKey);} 
		#region StepDescription 
		public static readonly StepString silCdaDocument=new StepString(lCdaDocument); 
		#endregion 
	}
	/// <summary>
	/// Card note holding a CDA_DOC_PREOP_EPICRIS.
	/// </summary>
	[Serializable] 
	public class CN_CDA_DOC_PREOP_EPICRIS:CARD_NOTE 
	{ 
		public const string lCdaDocument="CdaDocument"; 
		/// <summary>
		/// The cast target CDA_DOC_PREOP_EPICRIS is the only part of this property that differs
		/// from the sibling classes.
		/// </summary>
		public CDA_DOC_PREOP_EPICRIS CdaDocument{get{return (CDA_DOC_PREOP_EPICRIS)Fields[lCdaDocument].Value;} set{Fields[lCdaDocument].Value=value;}} 
		public CN_CDA_DOC_PREOP_EPICRIS():base("AKUZ.CN_CDA_DOC_PREOP_EPICRIS"){} 
		protected CN_CDA_DOC_PREOP_EPICRIS(string DataName):base(DataName){} 
		protected CN_CDA_DOC_PREOP_EPICRIS(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){} 
		protected CN_CDA_DOC_PREOP_EPICRIS(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){} 
		/// <summary>
		/// Forwards its arguments to the protected constructor, so framework loads produce this
		/// concrete class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {return new CN_CDA_DOC_PREOP_EPICRIS(od,apartment,pkValue);} 
		protected override BaseObject KernelGetObject() { return new CN_CDA_DOC_PREOP_EPICRIS(DataName);} 
		public const string ObjectDescription="Медицинская документация"; 
		public const string _Entity="AKUZ.CN_CDA_DOC_PREOP_EPICRIS"; 
		/// <summary>
		/// Typed wrapper over the inherited new-instance lookup, keyed by _Entity.
		/// </summary>
		public new static CN_CDA_DOC_PREOP_EPICRIS GetInstance(bool isNew=true,Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DOC_PREOP_EPICRIS)GetInstance(CN_CDA_DOC_PREOP_EPICRIS._Entity,isNew); else 
				 return (CN_CDA_DOC_PREOP_EPICRIS)apartment.GetInstance(CN_CDA_DOC_PREOP_EPICRIS._Entity,isNew);} 
		public static CN_CDA_DOC_PREOP_EPICRIS GetInstance(object primaryKey, Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DOC_PREOP_EPICRIS)GetInstance(CN_CDA_DOC_PREOP_EPICRIS._Entity,primaryKey); else 
				 return (CN_CDA_DOC_PREOP_EPICRIS)apartment.GetInstance(CN_CDA_DOC_PREOP_EPICRIS._Entity,primaryKey);} 
		#region StepDescription 
		/// <summary>
		/// Shares the lCdaDocument text so expression steps address the same field.
		/// </summary>
		public static readonly StepString silCdaDocument=new StepString(lCdaDocument); 
		#endregion 
	}
	/// <summary>
	/// Card note holding a CDA_DRIVER_LICENSE_MED_CERTIFICATE.
	/// </summary>
	[Serializable] 
	public class CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE:CARD_NOTE 
	{ 
		public const string lCdaDocument="CdaDocument"; 
		/// <summary>
		/// A value of another document type stored under this key makes the getter throw
		/// InvalidCastException.
		/// </summary>
		public CDA_DRIVER_LICENSE_MED_CERTIFICATE CdaDocument{get{return (CDA_DRIVER_LICENSE_MED_CERTIFICATE)Fields[lCdaDocument].Value;} set{Fields[lCdaDocument].Value=value;}} 
		public CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE():base("AKUZ.CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE"){} 
		protected CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE(string DataName):base(DataName){} 
		protected CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){} 
		protected CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){} 
		/// <summary>
		/// Keeps instances created from a description and key typed as this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {return new CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE(od,apartment,pkValue);} 
		protected override BaseObject KernelGetObject() { return new CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE(DataName);} 
		public const string ObjectDescription="Медицинская документация"; 
		public const string _Entity="AKUZ.CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE"; 
		/// <summary>
		/// With an apartment given, the apartment decides whether to create or fetch, using _Entity
		/// and isNew.
		/// </summary>
		public new static CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE GetInstance(bool isNew=true,Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE)GetInstance(CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE._Entity,isNew); else 
				 return (CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE)apartment.GetInstance(CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE._Entity,isNew);} 
		/// <summary>
		/// Key lookup; a bool key must be cast to object to reach this overload rather than the
		/// isNew one.
		/// </summary>
		public static CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE GetInstance(object primaryKey, Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE)GetInstance(CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE._Entity,primaryKey); else 
				 return (CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE)apartment.GetInstance(CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE._Entity,primaryKey);} 
		#region StepDescription 
		public static readonly StepString silCdaDocument=new StepString(lCdaDocument); 
		#endregion 
	}
	/// <summary>
	/// Card note holding a CDA_DROPOUT_PERSON_STATIC_CARD.
	/// </summary>
	[Serializable] 
	public class CN_CDA_DROPOUT_PERSON_STATIC_CARD:CARD_NOTE 
	{ 
		public const string lCdaDocument="CdaDocument"; 
		/// <summary>
		/// Typed wrapper around Fields[lCdaDocument].Value; null passes through the cast unchanged.
		/// </summary>
		public CDA_DROPOUT_PERSON_STATIC_CARD CdaDocument{get{return (CDA_DROPOUT_PERSON_STATIC_CARD)Fields[lCdaDocument].Value;} set{Fields[lCdaDocument].Value=value;}} 
		public CN_CDA_DROPOUT_PERSON_STATIC_CARD():base("AKUZ.CN_CDA_DROPOUT_PERSON_STATIC_CARD"){} 
		protected CN_CDA_DROPOUT_PERSON_STATIC_CARD(string DataName):base(DataName){} 
		protected CN_CDA_DROPOUT_PERSON_STATIC_CARD(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){} 
		protected CN_CDA_DROPOUT_PERSON_STATIC_CARD(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){} 
		/// <summary>
		/// Returns this type so loaded objects expose the typed property.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {return new CN_CDA_DROPOUT_PERSON_STATIC_CARD(od,apartment,pkValue);} 
		protected override BaseObject KernelGetObject() { return new CN_CDA_DROPOUT_PERSON_STATIC_CARD(DataName);} 
		public const string ObjectDescription="Медицинская документация"; 
		public const string _Entity="AKUZ.CN_CDA_DROPOUT_PERSON_STATIC_CARD"; 
		public new static CN_CDA_DROPOUT_PERSON_STATIC_CARD GetInstance(bool isNew=true,Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DROPOUT_PERSON_STATIC_CARD)GetInstance(CN_CDA_DROPOUT_PERSON_STATIC_CARD._Entity,isNew); else 
				 return (CN_CDA_DROPOUT_PERSON_STATIC_CARD)apartment.GetInstance(CN_CDA_DROPOUT_PERSON_STATIC_CARD._Entity,isNew);} 
		/// <summary>
		/// Same routing as the other key lookups: the inherited static method when apartment is
		/// null, otherwise the apartment.
		/// </summary>
		public static CN_CDA_DROPOUT_PERSON_STATIC_CARD GetInstance(object primaryKey, Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_DROPOUT_PERSON_STATIC_CARD)GetInstance(CN_CDA_DROPOUT_PERSON_STATIC_CARD._Entity,primaryKey); else 
				 return (CN_CDA_DROPOUT_PERSON_STATIC_CARD)apartment.GetInstance(CN_CDA_DROPOUT_PERSON_STATIC_CARD._Entity,primaryKey);} 
		#region StepDescription 
		public static readonly StepString silCdaDocument=new StepString(lCdaDocument); 
		#endregion 
	}
	/// <summary>
	/// Card note holding a CDA_ELECTRMEDDOC.
	/// </summary>
	[Serializable] 
	public class CN_CDA_ELECTRMEDDOC:CARD_NOTE 
	{ 
		public const string lCdaDocument="CdaDocument"; 
		/// <summary>
		/// The getter casts to CDA_ELECTRMEDDOC, so only that type or null may be stored under
		/// lCdaDocument.
		/// </summary>
		public CDA_ELECTRMEDDOC CdaDocument{get{return (CDA_ELECTRMEDDOC)Fields[lCdaDocument].Value;} set{Fields[lCdaDocument].Value=value;}} 
		public CN_CDA_ELECTRMEDDOC():base("AKUZ.CN_CDA_ELECTRMEDDOC"){} 
		protected CN_CDA_ELECTRMEDDOC(string DataName):base(DataName){} 
		protected CN_CDA_ELECTRMEDDOC(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){} 
		protected CN_CDA_ELECTRMEDDOC(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){} 
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {return new CN_CDA_ELECTRMEDDOC(od,apartment,pkValue);} 
		/// <summary>
		/// Copies the DataName only, so a subclass-supplied data name survives the copy.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CN_CDA_ELECTRMEDDOC(DataName);} 
		public const string ObjectDescription="Медицинская документация"; 
		public const string _Entity="AKUZ.CN_CDA_ELECTRMEDDOC"; 
		/// <summary>
		/// Hides the base overload; callers using the base type's static method get an untyped
		/// result instead.
		/// </summary>
		public new static CN_CDA_ELECTRMEDDOC GetInstance(bool isNew=true,Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_ELECTRMEDDOC)GetInstance(CN_CDA_ELECTRMEDDOC._Entity,isNew); else 
				 return (CN_CDA_ELECTRMEDDOC)apartment.GetInstance(CN_CDA_ELECTRMEDDOC._Entity,isNew);} 
		public static CN_CDA_ELECTRMEDDOC GetInstance(object primaryKey, Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_ELECTRMEDDOC)GetInstance(CN_CDA_ELECTRMEDDOC._Entity,primaryKey); else 
				 return (CN_CDA_ELECTRMEDDOC)apartment.GetInstance(CN_CDA_ELECTRMEDDOC._Entity,primaryKey);} 
		#region StepDescription 
		public static readonly StepString silCdaDocument=new StepString(lCdaDocument); 
		#endregion 
	}
	/// <summary>
	/// Card note holding a CDA_EXAMINATION_ATTENDING_DOCTOR.
	/// </summary>
	[Serializable] 
	public class CN_CDA_EXAMINATION_ATTENDING_DOCTOR:CARD_NOTE 
	{ 
		public const string lCdaDocument="CdaDocument"; 
		/// <summary>
		/// The getter casts to CDA_EXAMINATION_ATTENDING_DOCTOR; a null stored value is returned as
		/// null.
		/// </summary>
		public CDA_EXAMINATION_ATTENDING_DOCTOR CdaDocument{get{return (CDA_EXAMINATION_ATTENDING_DOCTOR)Fields[lCdaDocument].Value;} set{Fields[lCdaDocument].Value=value;}} 
		public CN_CDA_EXAMINATION_ATTENDING_DOCTOR():base("AKUZ.CN_CDA_EXAMINATION_ATTENDING_DOCTOR"){} 
		protected CN_CDA_EXAMINATION_ATTENDING_DOCTOR(string DataName):base(DataName){} 
		protected CN_CDA_EXAMINATION_ATTENDING_DOCTOR(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){} 
		/// <summary>
		/// Declared here because serialization constructors do not carry over from CARD_NOTE.
		/// </summary>
		protected CN_CDA_EXAMINATION_ATTENDING_DOCTOR(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){} 
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {return new CN_CDA_EXAMINATION_ATTENDING_DOCTOR(od,apartment,pkValue);} 
		protected override BaseObject KernelGetObject() { return new CN_CDA_EXAMINATION_ATTENDING_DOCTOR(DataName);} 
		public const string ObjectDescription="Медицинская документация"; 
		public const string _Entity="AKUZ.CN_CDA_EXAMINATION_ATTENDING_DOCTOR"; 
		public new static CN_CDA_EXAMINATION_ATTENDING_DOCTOR GetInstance(bool isNew=true,Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_EXAMINATION_ATTENDING_DOCTOR)GetInstance(CN_CDA_EXAMINATION_ATTENDING_DOCTOR._Entity,isNew); else 
				 return (CN_CDA_EXAMINATION_ATTENDING_DOCTOR)apartment.GetInstance(CN_CDA_EXAMINATION_ATTENDING_DOCTOR._Entity,isNew);} 
		/// <summary>
		/// The result is cast to this class, so an entity of another type found under the key
		/// throws.
		/// </summary>
		public static CN_CDA_EXAMINATION_ATTENDING_DOCTOR GetInstance(object primaryKey, Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_EXAMINATION_ATTENDING_DOCTOR)GetInstance(CN_CDA_EXAMINATION_ATTENDING_DOCTOR._Entity,primaryKey); else 
				 return (CN_CDA_EXAMINATION_ATTENDING_DOCTOR)apartment.GetInstance(CN_CDA_EXAMINATION_ATTENDING_DOCTOR._Entity,primaryKey);} 
		#region StepDescription 
		public static readonly StepString silCdaDocument=new StepString(lCdaDocument); 
		#endregion 
	}
	/// <summary>
	/// Card note holding a CDA_HEMOTRANSFUSION_DOCUMENT; it follows the same template but uses its
	/// own field key.
	/// </summary>
	[Serializable] 
	public class CN_CDA_HEMOTRANSFUSION_DOCUMENT:CARD_NOTE 
	{ 
		/// <summary>
		/// Unlike the other ten classes, this key is "CdaHemotransfusionDocument", so code that
		/// reads Fields["CdaDocument"] generically would not find this document.
		/// </summary>
		public const string lCdaHemotransfusionDocument="CdaHemotransfusionDocument"; 
		/// <summary>
		/// The property is named CdaHemotransfusionDocument, not CdaDocument, so callers cannot
		/// treat this class like its siblings by property name.
		/// </summary>
		public CDA_HEMOTRANSFUSION_DOCUMENT CdaHemotransfusionDocument{get{return (CDA_HEMOTRANSFUSION_DOCUMENT)Fields[lCdaHemotransfusionDocument].Value;} set{Fields[lCdaHemotransfusionDocument].Value=value;}} 
		/// <summary>
		/// Literal must stay equal to _Entity below.
		/// </summary>
		public CN_CDA_HEMOTRANSFUSION_DOCUMENT():base("AKUZ.CN_CDA_HEMOTRANSFUSION_DOCUMENT"){} 
		protected CN_CDA_HEMOTRANSFUSION_DOCUMENT(string DataName):base(DataName){} 
		protected CN_CDA_HEMOTRANSFUSION_DOCUMENT(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){} 
		protected CN_CDA_HEMOTRANSFUSION_DOCUMENT(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){} 
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {return new CN_CDA_HEMOTRANSFUSION_DOCUMENT(od,apartment,pkValue);} 
		protected override BaseObject KernelGetObject() { return new CN_CDA_HEMOTRANSFUSION_DOCUMENT(DataName);} 
		public const string ObjectDescription="Медицинская документация"; 
		public const string _Entity="AKUZ.CN_CDA_HEMOTRANSFUSION_DOCUMENT"; 
		/// <summary>
		/// Null apartment routes to the inherited static lookup; otherwise apartment.GetInstance
		/// receives _Entity and isNew.
		/// </summary>
		public new static CN_CDA_HEMOTRANSFUSION_DOCUMENT GetInstance(bool isNew=true,Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_HEMOTRANSFUSION_DOCUMENT)GetInstance(CN_CDA_HEMOTRANSFUSION_DOCUMENT._Entity,isNew); else 
				 return (CN_CDA_HEMOTRANSFUSION_DOCUMENT)apartment.GetInstance(CN_CDA_HEMOTRANSFUSION_DOCUMENT._Entity,isNew);} 
		/// <summary>
		/// Key lookup with the same routing; the cast throws if another type is returned.
		/// </summary>
		public static CN_CDA_HEMOTRANSFUSION_DOCUMENT GetInstance(object primaryKey, Apartment apartment=null) 
			{if(apartment==null) return (CN_CDA_HEMOTRANSFUSION_DOCUMENT)GetInstance(CN_CDA_HEMOTRANSFUSION_DOCUMENT._Entity,primaryKey); else 
				 return (CN_CDA_HEMOTRANSFUSION_DOCUMENT)apartment.GetInstance(CN_CDA_HEMOTRANSFUSION_DOCUMENT._Entity,primaryKey);} 
		#region StepDescription 
		/// <summary>
		/// Built from the hemotransfusion key, so step descriptions refer to this class's own field
		/// name rather than "CdaDocument".
		/// </summary>
		public static readonly StepString silCdaHemotransfusionDocument=new StepString(lCdaHemotransfusionDocument); 
		#endregion 
	} 
} 
