/*
 * Attaches one fixed BRANCH, given at construction, to each imported DIVISION without reading the
 * data row; it is required but not a key, and its read and update paths throw
 * NotSupportedException.
 */
using PriteTra.Common;
using System;
using System.Data.SqlClient;
using VCLib.Common;
using VCLib.Common.ImportExport;
using VCLib.Server.Expressions.Parsers;
using VCLib.Extensions.BaseObject;
using VCLib.Expressions;
using AKUZ.Entities;
using System.Data;
using PriteTra.Description;

namespace AKUZ.Server
{
	public class BranchLinkItem : ILinkItem
	{
		private BRANCH branch;
		public BranchLinkItem(BRANCH branch)
		{
			this.branch = branch;
		}
		/// <summary>
		/// The cast means any object other than DIVISION throws InvalidCastException; null is
		/// returned, not the branch.
		/// </summary>
		public object SetAttribute(BaseObject bo, IDataReader dataReader)
		{
			((DIVISION)bo).Branch = this.branch;
			return null;
		}

		public bool UpdateAttribute(BaseObject bo, IDataReader dataReader)
		{
			throw new NotSupportedException();
		}

		public void PrepareLinkItem(IDataReader dataReader)
		{
		}

		public object GetValue(IDataReader dataReader)
		{
			throw new NotSupportedException();
		}

		public bool IsKey
		{
			get { return false; }
		}

		public bool IsRequired
		{
			get { return true; }
		}
	}
}
