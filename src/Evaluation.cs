/*
 * Serializable model of one evaluation: version, sport and phase identifiers with their
 * descriptions, a comment, and its pillars, each of which in turn holds its own questions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Serializable]
    public class Evaluation
    {
        public int Id { get; set; }
        public int VersionId { get; set; }
        public string VersionYearId { get; set; }
        public string VersionName { get; set; }
        public string VersionPhase { get; set; }
        public string SportId { get; set; }
        public string SportDesc { get; set; }
        public string Phase { get; set; }
        public string PhaseDesc { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Kept in the order supplied; EvaluationPillar.Comparer can sort these by SortOrder.
        /// </summary>
        public IEnumerable<EvaluationPillar> Pillars { get; set; }
    }
}
