/*
 * Subclass of HSCHET_ZAP with no extra fields. It ties entity "AKUZ.HSCHET_ZAP_90" to this type
 * through its constructors, its KernelGetObject overrides and its typed GetInstance methods.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_90:HSCHET_ZAP{
		#region Constants
		public const string ObjectDescription="Запись счета 90 (Запорожская обл.)";public const string _Entity="AKUZ.HSCHET_ZAP_90";
		#endregion
		#region Constructors
		/// <summary>
		/// Passes the literal that equals _Entity, so objects built with "new" and through
		/// GetInstance share one entity name.
		/// </summary>
		public HSCHET_ZAP_90():base("AKUZ.HSCHET_ZAP_90"){}
		protected HSCHET_ZAP_90(string DataName):base(DataName){}
		protected HSCHET_ZAP_90(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		protected HSCHET_ZAP_90(SerializationInfo info,StreamingContext context):base(info,context){}

		/// <summary>
		/// The factory the base reaches with a description, apartment and key. It returns this
		/// subclass.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_90(od,apartment,pkValue);}
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_90(DataName);}
		#endregion
		#region Properties
		#endregion
		#region Public Methods
		/// <summary>
		/// GetInstance() with defaults calls BaseObject.GetInstance("AKUZ.HSCHET_ZAP_90", true) and
		/// casts the result.
		/// </summary>
		public static new HSCHET_ZAP_90 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_90)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_90)apartment.GetInstance(_Entity,isNew);}
		public static HSCHET_ZAP_90 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_90)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_90)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
		#endregion
}}
