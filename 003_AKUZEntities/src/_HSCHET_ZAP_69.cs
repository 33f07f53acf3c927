/*
 * Subclass of HSCHET_ZAP without fields of its own. It binds entity "AKUZ.HSCHET_ZAP_69" to this
 * type for creation, loading and deserialization.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_69:HSCHET_ZAP{
		#region Constants
		public const string ObjectDescription="Запись счета 69";public const string _Entity="AKUZ.HSCHET_ZAP_69";
		#endregion
		#region Constructors
		public HSCHET_ZAP_69():base("AKUZ.HSCHET_ZAP_69"){}
		protected HSCHET_ZAP_69(string DataName):base(DataName){}
		/// <summary>
		/// Needed by the KernelGetObject override below to build a record for a given primary key.
		/// </summary>
		protected HSCHET_ZAP_69(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		protected HSCHET_ZAP_69(SerializationInfo info,StreamingContext context):base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_69(od,apartment,pkValue);}
		/// <summary>
		/// Keeps the current DataName when a fresh object is produced.
		/// </summary>
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_69(DataName);}
		#endregion
		#region Properties
		#endregion
		#region Public Methods
		public static new HSCHET_ZAP_69 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_69)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_69)apartment.GetInstance(_Entity,isNew);}
		/// <summary>
		/// Choosing between the overloads: an object argument selects the lookup by primary key,
		/// and a bool selects the create-or-load overload above.
		/// </summary>
		public static HSCHET_ZAP_69 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_69)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_69)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
		#endregion
}}
