/*
 * Extends the HSCHET_ZAP record with two string fields, SOC and ADDRESS, kept in the inherited
 * Fields collection. Instances come from the static GetInstance overloads, which cast whatever
 * BaseObject or the given Apartment returns for _Entity to HSCHET_ZAP_16. The StepString fields at
 * the end carry the same field names for use elsewhere.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_16:HSCHET_ZAP{
		#region Constants
		public const string aSOC="SOC";public const string aADDRESS="ADDRESS";public const string ObjectDescription="Запись счета 16";public const string _Entity="AKUZ.HSCHET_ZAP_16";
		#endregion
		#region Constructors
		public HSCHET_ZAP_16():base("AKUZ.HSCHET_ZAP_16"){}
		protected HSCHET_ZAP_16(string DataName):base(DataName){}
		protected HSCHET_ZAP_16(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		protected HSCHET_ZAP_16(SerializationInfo info,StreamingContext context):base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_16(od,apartment,pkValue);}
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_16(DataName);}
		#endregion
		#region Properties
/// <summary>
/// Each accessor looks up its constant in Fields and casts it. A field of another type under that
/// name throws InvalidCastException.
/// </summary>
public StringField SOC{get {return (StringField)Fields[aSOC];}}
public StringField ADDRESS{get {return (StringField)Fields[aADDRESS];}}
		#endregion
		#region Public Methods
		/// <summary>
		/// With no arguments, isNew is true and apartment is null, so this calls
		/// BaseObject.GetInstance("AKUZ.HSCHET_ZAP_16", true) and casts the result.
		/// </summary>
		public static new HSCHET_ZAP_16 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_16)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_16)apartment.GetInstance(_Entity,isNew);}
		public static HSCHET_ZAP_16 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_16)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_16)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
/// <summary>
/// Uses the same text as aSOC and aADDRESS. Nothing ties them together, so renaming a field means
/// changing both places.
/// </summary>
public static readonly StepString siaSOC= new StepString("SOC");
public static readonly StepString siaADDRESS= new StepString("ADDRESS");
		#endregion
}}
