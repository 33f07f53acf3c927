// Added: BedSettings, the profile of a bed that the division and bed forms (ARMDivisionPropertyForm,
// AddSetOfBedsForm, BedsSettingsControl, DivisionMovenmentForm, MovementsDivisionCardForm) group and choose beds by;
// no file declares it. Written from its callers.
using System;

namespace AKUZ.Client
{
	/// <summary>
	/// The settings of a bed: its structure bed, hospitalisation type, gender (the EHR code), age type, and whether
	/// it is a rehabilitation bed and has oxygen. Two settings with the same values are equal (beds are grouped by
	/// them in dictionaries).
	/// </summary>
	public class BedSettings : IEquatable<BedSettings>
	{
		public Guid StructureBedID { get; set; }

		/// <summary>The hospitalisation type (BED_IN_PROFILE.HospitalisationType).</summary>
		public int HospitalizationType { get; set; }

		/// <summary>The gender of the bed: the EHR code (EHR_RUS_C51007.IdEHR).</summary>
		public int GenderType { get; set; }

		/// <summary>The age type (BED_IN_PROFILE.AgeType).</summary>
		public int AgeType { get; set; }

		public bool IsRehab { get; set; }

		public bool IsOxygen { get; set; }

		public BedSettings Clone()
		{
			return (BedSettings)MemberwiseClone();
		}

		public bool Equals(BedSettings other)
		{
			return other != null && StructureBedID == other.StructureBedID && HospitalizationType == other.HospitalizationType
				&& GenderType == other.GenderType && AgeType == other.AgeType && IsRehab == other.IsRehab && IsOxygen == other.IsOxygen;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as BedSettings);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int hash = StructureBedID.GetHashCode();
				hash = hash * 31 + HospitalizationType;
				hash = hash * 31 + GenderType;
				hash = hash * 31 + AgeType;
				hash = hash * 31 + (IsRehab ? 1 : 0);
				hash = hash * 31 + (IsOxygen ? 1 : 0);
				return hash;
			}
		}
	}
}
