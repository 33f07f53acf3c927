/*
 * Adds one integer field, STATUS, to the HSCHET_ZAP record and keeps it in the inherited Fields
 * collection. Callers get typed instances through the static GetInstance overloads. These use
 * BaseObject when no Apartment is given and the Apartment otherwise, then cast the result to
 * HSCHET_ZAP_13.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_13:HSCHET_ZAP{
		#region Constants
		public const string aSTATUS="STATUS";public const string ObjectDescription="Запись счета 13 (Мордовия)";public const string _Entity="AKUZ.HSCHET_ZAP_13";
		#endregion
		#region Constructors
		/// <summary>
		/// The literal matches _Entity, so an object built here has the same entity name that
		/// GetInstance asks for.
		/// </summary>
		public HSCHET_ZAP_13():base("AKUZ.HSCHET_ZAP_13"){}
		protected HSCHET_ZAP_13(string DataName):base(DataName){}
		protected HSCHET_ZAP_13(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		protected HSCHET_ZAP_13(SerializationInfo info,StreamingContext context):base(info,context){}

		/// <summary>
		/// Both KernelGetObject overrides return a new HSCHET_ZAP_13, so base code that creates
		/// objects through them gets this subclass and not a plain HSCHET_ZAP.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_13(od,apartment,pkValue);}
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_13(DataName);}
		#endregion
		#region Properties
/// <summary>
/// The cast throws InvalidCastException if the field stored under "STATUS" is not an IntField.
/// </summary>
public IntField STATUS{get {return (IntField)Fields[aSTATUS];}}
		#endregion
		#region Public Methods
		public static new HSCHET_ZAP_13 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_13)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_13)apartment.GetInstance(_Entity,isNew);}
		public static HSCHET_ZAP_13 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_13)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_13)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
public static readonly StepString siaSTATUS= new StepString("STATUS");
		#endregion
}}
