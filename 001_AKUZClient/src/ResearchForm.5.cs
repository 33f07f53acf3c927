/*
 * Nested helper that wraps an object description so that its text appears wherever the object is
 * turned into a string, while ObjectIndex passes through the description's index.
 */
using System;
using VCLib.Expressions;
using System.Windows.Forms;
using VCLib.Common;
using AKUZ.Entities;

using PriteTra.UI.Common;
using PriteTra.UI.DataObjectList;
using PriteTra.UI;
using PriteTra.Expression.Extensions;
using PriteTra.Expression;
using AKUZ.Entities.SyntheticFields;


namespace AKUZ.Client
{
	public partial class ResearchForm : AKUZDataForm
	{
		private class ObjectDescWrap
		{
			PriteTra.Description.IObjectDescription ObjDesc;
			public int ObjectIndex
			{
				get { return ObjDesc.Index; }
			}

			public ObjectDescWrap(PriteTra.Description.IObjectDescription objDesc)
			{
				ObjDesc = objDesc;
			}

			public override string ToString()
			{
				// A null description shows as an empty string instead of throwing.
				return ObjDesc == null ? "" : ObjDesc.Description;
			}
		}
	}
}
