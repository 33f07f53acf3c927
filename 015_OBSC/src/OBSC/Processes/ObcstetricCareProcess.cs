/*
 * Each method wraps one named Process run: it builds a Process from a name constant and one
 * leading argument, sets any extra values by parameter name, calls Run and returns the
 * ProcessOutput as is. The methods share no state, and this class enforces no order between calls.
 */
using System;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;

namespace OBSC.Processes
{
    public static class ObcstetricCareProcess
    {
        public const string GetQuestions = "GetQuestionList";
        public const string GetAnswers = "GetAnswerList";
        public const string GetAssList = "GetAssignmentList";
        public const string GetTemplate = "GetTemplateList";
        public const string GetParamList = "GetParameterList";


        public static ProcessOutput GetTemplateList()
        {
            Process process = new Process(GetTemplate);
            return process.Run();
        }
        /// <summary>
        /// The template goes in as the constructor argument here, but GetQuestionList and
        /// GetAssignmentList pass it as the "template" parameter instead.
        /// </summary>
        public static ProcessOutput GetParameterList(string template, string dicCode)
        {
            Process process = new Process(GetParamList, template);
            process.SetParameterValue("dicCode", dicCode);
            return process.Run();
        }
        public static ProcessOutput GetQuestionList(Dictionary<string, object> answers, string template, string dicCode)
        {
            Process process = new Process(GetQuestions, answers);
            process.SetParameterValue("dicCode", dicCode);
            process.SetParameterValue("template", template);
            return process.Run();
        }
        /// <summary>
        /// Unlike GetQuestionList, the factor ids are the constructor argument and the answers
        /// travel as the "params" parameter.
        /// </summary>
        public static ProcessOutput GetAssignmentList(List<Guid> factors, string dicCode, Dictionary<string, object> answers, string template)
        {
            Process process = new Process(GetAssList, factors);
            process.SetParameterValue("dicCode", dicCode);
            process.SetParameterValue("params", answers);
            process.SetParameterValue("template", template);
            return process.Run();
        }
    }
}
