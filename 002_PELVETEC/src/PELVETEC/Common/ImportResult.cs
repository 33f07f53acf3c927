/*
 * Holds per-entity import counters and the exceptions gathered for them. ImportResultCollection
 * hands out one ImportResult per entity key and creates it on first request. Each ImportResult
 * carries a SaveResult that save passes fold into with Merge, which adds the counts and appends
 * the exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;

namespace PELVETEC.Common {
	[Serializable]
	public class ImportResult {
		public int Total;
		public int UpdatedCount;
		public int NewCount;
                
		/// <summary>
		/// Created lazily on first read of Exceptions, so it stays null until something asks for or
		/// adds an exception.
		/// </summary>
		private List<Exception> exceptions;
		public List<Exception> Exceptions {
			get {
				if (exceptions == null)
					exceptions = new List<Exception>();
				return exceptions;
			}
		}
		public SaveResult SaveResult = new SaveResult();
	}

	[Serializable]
	public class SaveResult {
		public int Updated;
		public int Inserted;

		private List<Exception> exceptions;
		public List<Exception> Exceptions {
			get {
				if (exceptions == null)
					exceptions = new List<Exception>();
				return exceptions;
			}
		}

		public void Merge(SaveResult result) {
			Updated += result.Updated;
			Inserted += result.Inserted;
			// Reads the other result's field, not its property, so merging a result that never had
			// exceptions does not allocate an empty list on it.
			if (result.exceptions != null) {
				Exceptions.AddRange(result.exceptions);
			}
		}
	}

    [Serializable]
    public class ImportResultCollection : SortedDictionary<string, ImportResult> {
        public ImportResultCollection() : base() {
        }

        public ImportResult GetResult(string entity) {
            ImportResult result;
            if (!TryGetValue(entity, out result)) {
                result = new ImportResult();
                Add(entity, result);
            }
            return result;
        }
    }
}
