/*
 * Serializable view model carrying one discipline row: identifiers, sport code, English and French
 * names, three boolean flags and a gender value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Serializable]
    public class MaintenanceSportsGridDisciplineViewModel
    {
        public string DisciplineId { get; set; }

        public string SportCode { get; set; }

        public string Name_EN { get; set; }

        public string Name_FR { get; set; }

        public bool HasComments { get; set; }

        public bool Benchmark { get; set; }

        /// <summary>
        /// The UIHint makes MVC templated helpers render this field with the named template instead
        /// of the default string editor.
        /// </summary>
        [UIHint("SportGenderPlusNoneTemplate")]
        public string Gender { get; set; }

        public bool MedalEvent { get; set; }
    }
}
