/*
 * Empty HSCHET_ZAP subclass. Its static GetInstance overloads return records of entity
 * "AKUZ.HSCHET_ZAP_56" already cast to HSCHET_ZAP_56.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_56:HSCHET_ZAP{
		#region Constants
		public const string ObjectDescription="Запись реестра счетов 56";public const string _Entity="AKUZ.HSCHET_ZAP_56";
		#endregion
		#region Constructors
		public HSCHET_ZAP_56():base("AKUZ.HSCHET_ZAP_56"){}
		protected HSCHET_ZAP_56(string DataName):base(DataName){}
		/// <summary>
		/// Forwards the description, apartment and primary key unchanged. The KernelGetObject
		/// override below depends on this constructor.
		/// </summary>
		protected HSCHET_ZAP_56(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		protected HSCHET_ZAP_56(SerializationInfo info,StreamingContext context):base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_56(od,apartment,pkValue);}
		/// <summary>
		/// The parameterless factory rebuilds an object under the current DataName, so a subclass
		/// name given to the protected constructor is kept.
		/// </summary>
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_56(DataName);}
		#endregion
		#region Properties
		#endregion
		#region Public Methods
		/// <summary>
		/// The apartment default of null selects the static BaseObject path, and any non-null
		/// Apartment is asked instead.
		/// </summary>
		public static new HSCHET_ZAP_56 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_56)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_56)apartment.GetInstance(_Entity,isNew);}
		public static HSCHET_ZAP_56 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_56)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_56)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
		#endregion
}}
