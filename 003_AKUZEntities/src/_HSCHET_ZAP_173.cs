/*
 * Adds one choice field, INVAL, to the HSCHET_ZAP record. The nested _INVAL class names its two
 * integer values. The static GetInstance overloads create or load instances through BaseObject or
 * a given Apartment and cast them to HSCHET_ZAP_173.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_173:HSCHET_ZAP{
		#region Constants
		public const string chINVAL="INVAL";public const string ObjectDescription="Запись счета 73 (Ульяновск)";public const string _Entity="AKUZ.HSCHET_ZAP_173";
		#endregion
		#region Constructors
		public HSCHET_ZAP_173():base("AKUZ.HSCHET_ZAP_173"){}
		protected HSCHET_ZAP_173(string DataName):base(DataName){}
		protected HSCHET_ZAP_173(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		protected HSCHET_ZAP_173(SerializationInfo info,StreamingContext context):base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_173(od,apartment,pkValue);}
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_173(DataName);}
		#endregion
		#region Properties
		/// <summary>
		/// The value is read from Fields under "INVAL" and cast to ChoiceField. The cast throws if
		/// the stored field has another type.
		/// </summary>
		public ChoiceField INVAL { get{ return (ChoiceField)Fields[chINVAL];}}
	/// <summary>
	/// Gives the integer values 0 and 1 as named constants to compare with or assign to INVAL.
	/// </summary>
	public static class _INVAL{ public const int _0 = 0;  public const int _1 = 1;}
		#endregion
		#region Public Methods
		public static new HSCHET_ZAP_173 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_173)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_173)apartment.GetInstance(_Entity,isNew);}
		/// <summary>
		/// A bool literal binds to the isNew overload above, not to this one. A primary key that is
		/// a bool therefore has to be cast to object to reach this overload.
		/// </summary>
		public static HSCHET_ZAP_173 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_173)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_173)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
		public static readonly StepString sichINVAL = new StepString("INVAL");
		#endregion
}}
