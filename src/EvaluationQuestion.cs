/*
 * Serializable question within a pillar, keyed to version, version-question and master ids,
 * holding initial and current status and assessment text, a not-applicable flag and comment data;
 * a nested comparer orders questions ascending by SortOrder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Serializable]
    public class EvaluationQuestion
    {
        public int Id { get; set; }
        public int VersionQuestionId { get; set; }
        public int VersionId { get; set; }
        public int MasterQuestionId { get; set; }
        public string MasterPillarId { get; set; }
        public string SportId { get; set; }
        public string Question { get; set; }
        public string Phase { get; set; }
        public int SortOrder { get; set; }
        public bool NotApplicable { get; set; }
        public string InitialStatus { get; set; }
        public string CurrentStatus { get; set; }
        public string InitialAssessment { get; set; }
        public string CurrentAssessment { get; set; }
        public string Comment { get; set; }
        public bool HasComments { get; set; }
        public class Comparer : IComparer<EvaluationQuestion>
        {
            /// <summary>
            /// Equal SortOrder values compare as 0, so ties keep no guaranteed order, and a null x
            /// or y throws.
            /// </summary>
            public int Compare(EvaluationQuestion x, EvaluationQuestion y)
            {
                return x.SortOrder.CompareTo(y.SortOrder);
            }
        }
    }
}
