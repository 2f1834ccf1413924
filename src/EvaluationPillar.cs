/*
 * Serializable pillar with its description, sort position, comment and questions, plus a nested
 * comparer ordering pillars ascending by SortOrder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Serializable]
    public class EvaluationPillar
    {

        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int SortOrder { get; set; }
        public string Comment { get; set; }
        public string Id_Name { get; set; }
        public IEnumerable<EvaluationQuestion> Questions { get; set; }

        public class Comparer : IComparer<EvaluationPillar>
        {
            public int Compare(EvaluationPillar x, EvaluationPillar y)
            {
                // Only SortOrder is compared, so pillars with equal SortOrder compare as 0 and
                // their relative order is left to the sort algorithm.
                return x.SortOrder.CompareTo(y.SortOrder);
            }
        }
    }
}
