/*
 * HSCHET_ZAP subclass with no fields beyond the base record. It provides only an entity name,
 * constructors and typed GetInstance wrappers.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_60:HSCHET_ZAP{
		#region Constants
		public const string ObjectDescription="Запись счета 60";public const string _Entity="AKUZ.HSCHET_ZAP_60";
		#endregion
		#region Constructors
		public HSCHET_ZAP_60():base("AKUZ.HSCHET_ZAP_60"){}
		/// <summary>
		/// Protected constructor that lets a derived type pass its own entity name instead of
		/// "AKUZ.HSCHET_ZAP_60".
		/// </summary>
		protected HSCHET_ZAP_60(string DataName):base(DataName){}
		protected HSCHET_ZAP_60(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		protected HSCHET_ZAP_60(SerializationInfo info,StreamingContext context):base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_60(od,apartment,pkValue);}
		/// <summary>
		/// Used when a new object must be made under this object's DataName. It returns
		/// HSCHET_ZAP_60 so the type survives the copy.
		/// </summary>
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_60(DataName);}
		#endregion
		#region Properties
		#endregion
		#region Public Methods
		/// <summary>
		/// Example: GetInstance(false, ap) calls ap.GetInstance("AKUZ.HSCHET_ZAP_60", false) and
		/// casts the result to HSCHET_ZAP_60.
		/// </summary>
		public static new HSCHET_ZAP_60 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_60)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_60)apartment.GetInstance(_Entity,isNew);}
		public static HSCHET_ZAP_60 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_60)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_60)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
		#endregion
}}
