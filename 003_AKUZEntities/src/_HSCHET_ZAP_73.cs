/*
 * Typed HSCHET_ZAP subclass with no added fields. It only names the entity "AKUZ.HSCHET_ZAP_73"
 * and wraps instance lookup with a cast.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_73:HSCHET_ZAP{
		#region Constants
		public const string ObjectDescription="Запись счета 73";public const string _Entity="AKUZ.HSCHET_ZAP_73";
		#endregion
		#region Constructors
		/// <summary>
		/// The literal is the same as _Entity. If the two ever differ, GetInstance would ask for an
		/// entity other than the one this constructor sets up.
		/// </summary>
		public HSCHET_ZAP_73():base("AKUZ.HSCHET_ZAP_73"){}
		protected HSCHET_ZAP_73(string DataName):base(DataName){}
		protected HSCHET_ZAP_73(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		protected HSCHET_ZAP_73(SerializationInfo info,StreamingContext context):base(info,context){}

		/// <summary>
		/// Returns HSCHET_ZAP_73 instead of the base type, so objects made through the override
		/// stay of this subclass.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_73(od,apartment,pkValue);}
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_73(DataName);}
		#endregion
		#region Properties
		#endregion
		#region Public Methods
		public static new HSCHET_ZAP_73 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_73)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_73)apartment.GetInstance(_Entity,isNew);}
		/// <summary>
		/// The object returned for the key is cast to HSCHET_ZAP_73. If it is of another type,
		/// InvalidCastException is thrown.
		/// </summary>
		public static HSCHET_ZAP_73 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_73)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_73)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
		#endregion
}}
