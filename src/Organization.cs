/*
 * Serializable organization with id, type and name, plus a nested comparer that puts one chosen
 * organization first and orders the rest by type then name.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    [Serializable]
    public class Organization
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }

        public class Comparer : IComparer<Organization>
        {
            private string _currentOrganization;

            public Comparer(string organizationId)
            {
                this._currentOrganization = organizationId;
            }

            /// <summary>
            /// Any organization whose Id equals the one given to the constructor sorts before all
            /// others, and two such entries tie.
            /// </summary>
            public int Compare(Organization x, Organization y)
            {
                if (x.Id == _currentOrganization && y.Id == _currentOrganization) return 0;
                if (x.Id == _currentOrganization) return -1;
                if (y.Id == _currentOrganization) return 1;
                // Culture-sensitive comparison of Type and Name joined with no separator; for
                // example "ClubAlpha" sorts before "ClubBeta".
                return (x.Type + x.Name).CompareTo(y.Type + y.Name);
            }
        }
    }
}
