/*
 * Empty HSCHET_ZAP subclass for entity "AKUZ.HSCHET_ZAP_83". It has constructors for each creation
 * path and typed GetInstance wrappers.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_83:HSCHET_ZAP{
		#region Constants
		public const string ObjectDescription="Запись счета 83";public const string _Entity="AKUZ.HSCHET_ZAP_83";
		#endregion
		#region Constructors
		public HSCHET_ZAP_83():base("AKUZ.HSCHET_ZAP_83"){}
		protected HSCHET_ZAP_83(string DataName):base(DataName){}
		/// <summary>
		/// Used by the three-argument KernelGetObject. It passes the description, apartment and key
		/// to the base unchanged.
		/// </summary>
		protected HSCHET_ZAP_83(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		protected HSCHET_ZAP_83(SerializationInfo info,StreamingContext context):base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_83(od,apartment,pkValue);}
		/// <summary>
		/// Parameterless factory that keeps the current DataName, including one given through the
		/// protected string constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_83(DataName);}
		#endregion
		#region Properties
		#endregion
		#region Public Methods
		public static new HSCHET_ZAP_83 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_83)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_83)apartment.GetInstance(_Entity,isNew);}
		/// <summary>
		/// Apartment-scoped lookup when an Apartment is given, static BaseObject lookup otherwise.
		/// Either way the result is cast to HSCHET_ZAP_83.
		/// </summary>
		public static HSCHET_ZAP_83 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_83)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_83)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
		#endregion
}}
