/*
 * Serializable best-practice entry tied to an evaluation and master pillar by id, with a nested
 * comparer that puts newer years first and then orders by sport description.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Serializable]
    public class EvaluationBestPractice
    {
        public int Id { get; set; }
        public int EvaluationId { get; set; }
        public string MasterPillarId { get; set; }
        public string SportId { get; set; }
        public string SportDesc { get; set; }
        public string YearId { get; set; }
        public string Description { get; set; }
        public string Comment { get; set; }
        public bool HasComment { get; set; }
        public bool Editable { get; set; }
        public class Comparer : IComparer<EvaluationBestPractice>
        {
            public int Compare(EvaluationBestPractice x, EvaluationBestPractice y)
            {
                // Within the same YearId, SportDesc orders entries ascending using
                // culture-sensitive string comparison; a null SportDesc on x throws.
                if (x.YearId == y.YearId)
                {
                    return x.SportDesc.CompareTo(y.SportDesc);
                }
                else
                {
                    // Arguments are swapped so YearId sorts descending; year ids compare as text,
                    // not as numbers.
                    return y.YearId.CompareTo(x.YearId);
                }
            }
        }
    }
}
