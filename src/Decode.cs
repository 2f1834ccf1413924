/*
 * Serializable data holder with integer and string identifiers, a category identifier, name,
 * comment and integer sort position.
 */
using System;

namespace Models
{
    [Serializable]
    public class Decode
    {
        public int IntId { get; set; }

        public string Id { get; set; }

        public string CategoryId { get; set; }

        public string Name { get; set; }

        public string Comment { get; set; }

        public int SortOrder { get; set; }
    }
}
