/*
 * Adds one integer field, SOC_ST, to the HSCHET_ZAP record and reads it from the inherited Fields
 * collection. The static GetInstance overloads turn an entity lookup through BaseObject or an
 * Apartment into a typed HSCHET_ZAP_66.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_66:HSCHET_ZAP{
		#region Constants
		public const string aSOC_ST="SOC_ST";public const string ObjectDescription="Запись счета 66";public const string _Entity="AKUZ.HSCHET_ZAP_66";
		#endregion
		#region Constructors
		public HSCHET_ZAP_66():base("AKUZ.HSCHET_ZAP_66"){}
		protected HSCHET_ZAP_66(string DataName):base(DataName){}
		protected HSCHET_ZAP_66(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		/// <summary>
		/// Deserialization constructor. It passes the serialized state to the base, which also
		/// holds the SOC_ST value in Fields.
		/// </summary>
		protected HSCHET_ZAP_66(SerializationInfo info,StreamingContext context):base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_66(od,apartment,pkValue);}
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_66(DataName);}
		#endregion
		#region Properties
/// <summary>
/// The cast throws InvalidCastException if the stored field under "SOC_ST" is not an IntField.
/// </summary>
public IntField SOC_ST{get {return (IntField)Fields[aSOC_ST];}}
		#endregion
		#region Public Methods
		public static new HSCHET_ZAP_66 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_66)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_66)apartment.GetInstance(_Entity,isNew);}
		public static HSCHET_ZAP_66 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_66)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_66)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
/// <summary>
/// Built from the same text as aSOC_ST, so the two must be renamed together.
/// </summary>
public static readonly StepString siaSOC_ST= new StepString("SOC_ST");
		#endregion
}}
