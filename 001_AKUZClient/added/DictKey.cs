using System;

// Added: the key of PostStatePatientHolder's cache of post summaries (PolyclinicPostCondenseInfo); no file
// declares it. Written from the holder: an entry is kept per date, post (resource id) and workspace profile.
namespace AKUZ.Client
{
	/// <summary>A date, post and profile, compared by value.</summary>
	internal struct DictKey : IEquatable<DictKey>
	{
		public DateTime DateTime { get; set; }

		public int PostID { get; set; }

		public int Profile { get; set; }

		public bool Equals(DictKey other)
		{
			return DateTime == other.DateTime && PostID == other.PostID && Profile == other.Profile;
		}

		public override bool Equals(object obj)
		{
			return obj is DictKey other && Equals(other);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				return (DateTime.GetHashCode() * 397 ^ PostID) * 397 ^ Profile;
			}
		}
	}
}
