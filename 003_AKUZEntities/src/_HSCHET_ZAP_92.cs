/*
 * Adds six fields to the HSCHET_ZAP record: a date (DPRIK), a string (MOPRIK) and four integers
 * (SIGN_PRIK, EMPLOYMENT, SVO, LOCALITY). All of them live in the inherited Fields collection
 * under their constant names. Instances are made or loaded through the static GetInstance
 * overloads, which go to BaseObject or a given Apartment and cast to HSCHET_ZAP_92. A StepString
 * with the same name is declared for each field.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_92:HSCHET_ZAP{
		#region Constants
		/// <summary>
		/// Each "a"-prefixed constant is the key used in Fields and also the text of the matching
		/// StepString below. A rename has to change all three places.
		/// </summary>
		public const string aDPRIK="DPRIK";public const string aMOPRIK="MOPRIK";public const string aSIGN_PRIK="SIGN_PRIK";public const string aEMPLOYMENT="EMPLOYMENT";public const string aSVO="SVO";public const string aLOCALITY="LOCALITY";public const string ObjectDescription="Запись счета 92";public const string _Entity="AKUZ.HSCHET_ZAP_92";
		#endregion
		#region Constructors
		public HSCHET_ZAP_92():base("AKUZ.HSCHET_ZAP_92"){}
		protected HSCHET_ZAP_92(string DataName):base(DataName){}
		protected HSCHET_ZAP_92(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		/// <summary>
		/// Deserialization constructor. The six added fields are restored through the base state,
		/// as nothing else is read here.
		/// </summary>
		protected HSCHET_ZAP_92(SerializationInfo info,StreamingContext context):base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_92(od,apartment,pkValue);}
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_92(DataName);}
		#endregion
		#region Properties
/// <summary>
/// Every accessor casts its Fields entry to a fixed type. DPRIK must be a DateTimeField, MOPRIK a
/// StringField and the rest IntFields, or the cast throws InvalidCastException.
/// </summary>
public DateTimeField DPRIK{get {return (DateTimeField)Fields[aDPRIK];}}
public StringField MOPRIK{get {return (StringField)Fields[aMOPRIK];}}
public IntField SIGN_PRIK{get {return (IntField)Fields[aSIGN_PRIK];}}
public IntField EMPLOYMENT{get {return (IntField)Fields[aEMPLOYMENT];}}
public IntField SVO{get {return (IntField)Fields[aSVO];}}
public IntField LOCALITY{get {return (IntField)Fields[aLOCALITY];}}
		#endregion
		#region Public Methods
		/// <summary>
		/// Example: GetInstance(true, ap) calls ap.GetInstance("AKUZ.HSCHET_ZAP_92", true). With ap
		/// null, the same call goes to BaseObject.
		/// </summary>
		public static new HSCHET_ZAP_92 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_92)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_92)apartment.GetInstance(_Entity,isNew);}
		/// <summary>
		/// A bool argument binds to the overload above, so a bool primary key needs an explicit
		/// cast to object.
		/// </summary>
		public static HSCHET_ZAP_92 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_92)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_92)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
/// <summary>
/// Built from the same literals as the "a" constants, one per added field.
/// </summary>
public static readonly StepString siaDPRIK= new StepString("DPRIK");
public static readonly StepString siaMOPRIK= new StepString("MOPRIK");
public static readonly StepString siaSIGN_PRIK= new StepString("SIGN_PRIK");
public static readonly StepString siaEMPLOYMENT= new StepString("EMPLOYMENT");
public static readonly StepString siaSVO= new StepString("SVO");
public static readonly StepString siaLOCALITY= new StepString("LOCALITY");
		#endregion
}}
