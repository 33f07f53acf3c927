/*
 * Pairs an entity name with a key of any type so that two pairs count as equal only when both the
 * name and the key match.
 */
using System;

namespace AKUZ.Server.Holders
{
	public struct ObjKey<T>
	{
		private readonly string entity;
		private readonly T key;

		public ObjKey(string entity, T key)
		{
			this.entity = entity;
			this.key = key;
		}

		public override bool Equals(object obj)
		{
			if (obj is ObjKey<T>)
			{
				ObjKey<T> objKey = (ObjKey<T>)obj;
				return entity.Equals(objKey.entity) && key.Equals(objKey.key);
			}
			return false;
		}

		public override int GetHashCode()
		{
			// XOR of both part hashes, so pairs that are equal by Equals always get the same hash.
			return entity.GetHashCode() ^ key.GetHashCode();
		}
	}

}
