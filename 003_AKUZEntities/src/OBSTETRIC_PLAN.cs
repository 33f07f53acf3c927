/*
 * Extends PLAN_OF_EVENTS into an obstetric plan that owns a child list of surveys and exposes the
 * first survey through a cached lookup. FirstObstetricsSurvey fills the cache in
 * _firstObstetricsSurvey on demand and refreshes it when the survey list reports edits. OnReset
 * clears the cache. During validation, GetRequiredAttributes also requires that a first survey
 * exists and that its survey date is set.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class OBSTETRIC_PLAN : PLAN_OF_EVENTS
	{
		/// <summary>
		/// pFirstObstetricSurvey is not read from Fields in this class; it is only resolved as a
		/// path step through GetAttribute.
		/// </summary>
		public const string
			pFirstObstetricSurvey = "FirstObstetricSurvey",
			cObstetricSurveys = "ObstetricSurveys";

		public static readonly StepString
			sipFirstObstetricSurvey = new StepString("FirstObstetricSurvey"),
			sicObstetricSurveys = new StepString("ObstetricSurveys");

		public const string ObjectDescription = @"План родовспоможения";

		public const string _Entity = "AKUZ.OBSTETRIC_PLAN";

		/// <summary>
		/// Cached result of the first-survey path. Null means it has not been resolved yet or was
		/// cleared by OnReset.
		/// </summary>
		private OBSTETRIC_SURVEY
			_firstObstetricsSurvey;


		/// <summary>
		/// OBSTETRIC_PLAN
		/// </summary>
		public OBSTETRIC_PLAN() : base("AKUZ.OBSTETRIC_PLAN")
		{
		}

		protected OBSTETRIC_PLAN(string DataName) : base(DataName)
		{
		}

		protected OBSTETRIC_PLAN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected OBSTETRIC_PLAN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new OBSTETRIC_PLAN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new OBSTETRIC_PLAN(DataName);
		}




		/// <summary>
		/// Child list of surveys. Its WasEdited flag is what makes FirstObstetricsSurvey look the
		/// path up again.
		/// </summary>
		public ChildList ObstetricSurveys
		{
			get
			{
				return (ChildList)Fields[cObstetricSurveys];
			}
		}




		public static new OBSTETRIC_PLAN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ?
				(OBSTETRIC_PLAN)BaseObject.GetInstance(_Entity, isNew) : (OBSTETRIC_PLAN)apartment.GetInstance(_Entity, isNew);
		}

		public static new OBSTETRIC_PLAN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ?
				(OBSTETRIC_PLAN)BaseObject.GetInstance(_Entity, primaryKey) : (OBSTETRIC_PLAN)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Drops the cached survey so that the next read of FirstObstetricsSurvey resolves the path
		/// again.
		/// </summary>
		protected override void OnReset()
		{
			_firstObstetricsSurvey = null;
		}

		/// <summary>
		/// Only a ValidationContext adds the two extra paths; any other context gets the base
		/// collection unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var pathsCollection = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				pathsCollection.Add(sipFirstObstetricSurvey);
				// A two-step path: first the survey, then its SurveyDate. This makes the date of
				// that survey required as well as the survey itself.
				pathsCollection.Add(new Path(new ILexem[] { sipFirstObstetricSurvey, OBSTETRIC_SURVEY.siaSurveyDate }));
			}

			return pathsCollection;
		}

		/// <summary>
		/// Первый осмотр в родовспоможении
		/// </summary>
		public OBSTETRIC_SURVEY FirstObstetricsSurvey
		{
			get
			{
				// Looks the survey up again when the cache is empty or the list reports edits. A
				// null result leaves the cache empty, so every later read resolves the path again.
				// The ChildList is cast to ObjectField_ in order to read WasEdited.
				if (_firstObstetricsSurvey == null || ((ObjectField_)ObstetricSurveys).WasEdited)
					_firstObstetricsSurvey = (OBSTETRIC_SURVEY)GetAttribute(sipFirstObstetricSurvey);

				return _firstObstetricsSurvey;
			}
		}
	}
}
