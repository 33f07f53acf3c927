using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Typed paths from a visit, written as lambdas over its properties and giving the same steps as the
	/// attribute constants: VISIT.P(x => x.Post.Division) is new Path(VISIT.sipPost, RESOURCE.sipDivision),
	/// VISIT.A(a => a.VisitDate) is new Path(VISIT.siaVisitDate), VISIT.PA(x => x.Post.Division.Code) is the
	/// links followed by the attribute.
	/// </summary>
	public partial class VISIT
	{
		/// <summary>A path of links (each step a linked object).</summary>
		public static Path P(Expression<Func<VISIT, object>> path)
		{
			var members = Members(path);
			foreach (var member in members)
				if (!IsLink(member))
					throw new ArgumentException("P takes links only; " + member.Name + " is not a link.", "path");
			return ToPath(members);
		}

		/// <summary>A path of one attribute of the visit.</summary>
		public static Path A(Expression<Func<VISIT, object>> attribute)
		{
			var members = Members(attribute);
			if (members.Count != 1 || IsLink(members[0]))
				throw new ArgumentException("A takes one attribute of the visit itself.", "attribute");
			return ToPath(members);
		}

		/// <summary>A path of links that ends on an attribute.</summary>
		public static Path PA(Expression<Func<VISIT, object>> path)
		{
			var members = Members(path);
			for (var i = 0; i < members.Count - 1; i++)
				if (!IsLink(members[i]))
					throw new ArgumentException("PA goes through links only; " + members[i].Name + " is not a link.", "path");
			if (IsLink(members[members.Count - 1]))
				throw new ArgumentException("PA ends on an attribute, not on the link " + members[members.Count - 1].Name + ".", "path");
			return ToPath(members);
		}

		private static List<MemberInfo> Members(LambdaExpression lambda)
		{
			if (lambda == null)
				throw new ArgumentNullException("lambda");
			var members = new List<MemberInfo>();
			var body = lambda.Body;
			while (body.NodeType == ExpressionType.Convert || body.NodeType == ExpressionType.ConvertChecked)
				body = ((UnaryExpression)body).Operand;
			while (body is MemberExpression)
			{
				var member = (MemberExpression)body;
				members.Insert(0, member.Member);
				body = member.Expression;
			}
			if (!(body is ParameterExpression) || members.Count == 0)
				throw new ArgumentException("A path lambda reads properties only (x => x.Link.Attribute).", "lambda");
			return members;
		}

		private static bool IsLink(MemberInfo member)
		{
			var property = member as PropertyInfo;
			var type = property != null ? property.PropertyType : ((FieldInfo)member).FieldType;
			return typeof(BaseObject).IsAssignableFrom(type);
		}

		private static Path ToPath(List<MemberInfo> members)
		{
			var path = new Path();
			foreach (var member in members)
				path.Add(new StepString(member.Name));
			return path;
		}
	}
}
