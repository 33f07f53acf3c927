/*
 * Typed HSCHET_ZAP subclass with no extra fields. It exists so that records under its entity name
 * are created and loaded as HSCHET_ZAP_50.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_50:HSCHET_ZAP{
		#region Constants
		public const string ObjectDescription="Запись счета 50 (МО)";public const string _Entity="AKUZ.HSCHET_ZAP_50";
		#endregion
		#region Constructors
		/// <summary>
		/// The default constructor passes the same literal as _Entity. The two must name the same
		/// entity for lookups and casts to agree.
		/// </summary>
		public HSCHET_ZAP_50():base("AKUZ.HSCHET_ZAP_50"){}
		protected HSCHET_ZAP_50(string DataName):base(DataName){}
		protected HSCHET_ZAP_50(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		protected HSCHET_ZAP_50(SerializationInfo info,StreamingContext context):base(info,context){}

		/// <summary>
		/// The factory override used when an object is built from a description, an apartment and a
		/// primary key value.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_50(od,apartment,pkValue);}
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_50(DataName);}
		#endregion
		#region Properties
		#endregion
		#region Public Methods
		public static new HSCHET_ZAP_50 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_50)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_50)apartment.GetInstance(_Entity,isNew);}
		/// <summary>
		/// Looks up an existing record by primary key. It uses the Apartment when one is given and
		/// the static BaseObject lookup otherwise.
		/// </summary>
		public static HSCHET_ZAP_50 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_50)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_50)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
		#endregion
}}
