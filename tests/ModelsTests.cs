/*
 * xUnit tests that pin down how the model types behave. One test round-trips an evaluation graph
 * through BinaryFormatter and checks that ids, text and nested order survive. Several tests sort
 * lists with the models' comparers and check the resulting order. The last tests check ListItem's
 * natural ordering, its type converter and a UIHint attribute found through reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Models.Tests
{
    public class ModelsTests
    {
        [Fact]
        public void EvaluationIsStoredWholeThroughBinaryFormatter()
        {
            var evaluation = new Evaluation
            {
                Id = 7,
                SportDesc = "Rowing",
                Pillars = new List<EvaluationPillar>
                {
                    new EvaluationPillar { Id = "P1", SortOrder = 1, Questions = new List<EvaluationQuestion>
                        { new EvaluationQuestion { Id = 11, Question = "Q11" }, new EvaluationQuestion { Id = 12, Question = "Q12" } } },
                    new EvaluationPillar { Id = "P2", SortOrder = 2, Questions = new List<EvaluationQuestion>
                        { new EvaluationQuestion { Id = 21, Question = "Q21" } } },
                },
            };

            // Serializing the whole graph needs Evaluation, EvaluationPillar and
            // EvaluationQuestion all to be serializable by BinaryFormatter.
            var formatter = new BinaryFormatter();
            using var stream = new MemoryStream();
            formatter.Serialize(stream, evaluation);
            // Serialize leaves the position at the end, so without rewinding Deserialize would
            // find no data.
            stream.Position = 0;
            var copy = (Evaluation)formatter.Deserialize(stream);

            Assert.Equal(7, copy.Id);
            Assert.Equal("Rowing", copy.SportDesc);
            var pillars = copy.Pillars.ToList();
            // Comparing sequences checks order as well as content, so the pillars and questions
            // must come back in the order they were stored.
            Assert.Equal(new[] { "P1", "P2" }, pillars.Select(p => p.Id));
            Assert.Equal(new[] { "Q11", "Q12" }, pillars[0].Questions.Select(q => q.Question));
            Assert.Equal(new[] { "Q21" }, pillars[1].Questions.Select(q => q.Question));
        }

        [Fact]
        public void PillarsSortBySortOrder()
        {
            var pillars = new[] { 3, 1, 2 }.Select(n => new EvaluationPillar { SortOrder = n }).ToList();
            pillars.Sort(new EvaluationPillar.Comparer());
            Assert.Equal(new[] { 1, 2, 3 }, pillars.Select(p => p.SortOrder));
        }

        [Fact]
        public void QuestionsSortBySortOrder()
        {
            var questions = new[] { 2, 3, 1 }.Select(n => new EvaluationQuestion { SortOrder = n }).ToList();
            questions.Sort(new EvaluationQuestion.Comparer());
            Assert.Equal(new[] { 1, 2, 3 }, questions.Select(q => q.SortOrder));
        }

        [Fact]
        public void BestPracticesSortNewestYearFirstThenBySport()
        {
            // Two entries share YearId "2020", so the second key, SportDesc, decides their order.
            var practices = new List<EvaluationBestPractice>
            {
                new EvaluationBestPractice { YearId = "2019", SportDesc = "Athletics" },
                new EvaluationBestPractice { YearId = "2020", SportDesc = "Swimming" },
                new EvaluationBestPractice { YearId = "2020", SportDesc = "Boxing" },
            };
            practices.Sort(new EvaluationBestPractice.Comparer());
            // YearId is descending, so 2020 comes before 2019. Within 2020, SportDesc is
            // ascending, so Boxing comes before Swimming.
            Assert.Equal(new[] { "2020 Boxing", "2020 Swimming", "2019 Athletics" },
                practices.Select(p => p.YearId + " " + p.SportDesc));
        }

        [Fact]
        public void OrganizationsSortCurrentFirstThenByTypeAndName()
        {
            var organizations = new List<Organization>
            {
                new Organization { Id = "3", Type = "NSO", Name = "Canoe" },
                new Organization { Id = "1", Type = "NSO", Name = "Athletics" },
                new Organization { Id = "2", Type = "MSO", Name = "Zeta" },
                new Organization { Id = "4", Type = "NSO", Name = "Rowing" },
            };
            // Trace: Id "4" (Rowing) goes first whatever its type. MSO Zeta comes before the NSOs
            // even though its name sorts last. The NSOs then follow by name: Athletics (1), then
            // Canoe (3).
            organizations.Sort(new Organization.Comparer("4"));
            Assert.Equal(new[] { "4", "2", "1", "3" }, organizations.Select(o => o.Id));
        }

        [Fact]
        public void TwoEntriesWithTheCurrentIdCompareEqual()
        {
            // When both sides carry the current id, the comparer must return 0 in both directions
            // and ignore Type and Name. This keeps the ordering consistent for Sort.
            var comparer = new Organization.Comparer("4");
            var a = new Organization { Id = "4", Type = "A", Name = "A" };
            var b = new Organization { Id = "4", Type = "Z", Name = "Z" };
            Assert.Equal(0, comparer.Compare(a, b));
            Assert.Equal(0, comparer.Compare(b, a));
        }

        [Fact]
        public void ListItemsSortByDescriptionAndRejectOtherObjects()
        {
            var items = new List<ListItem>
            {
                new ListItem { Id = "a", Description = "Women" },
                new ListItem { Id = "b", Description = "Men" },
                new ListItem { Id = "c", Description = "Mixed" },
            };
            // With no comparer, Sort uses ListItem's own IComparable, which orders by Description:
            // Men, Mixed, Women.
            items.Sort();
            Assert.Equal(new[] { "b", "c", "a" }, items.Select(i => i.Id));
            // A string is not a ListItem, so CompareTo must throw rather than compare it.
            Assert.Throws<ArgumentException>(() => items[0].CompareTo("Men"));
        }

        [Fact]
        public void ListItemHasConverterFromStringOnly()
        {
            // The assertions expect GetConverter to return the ListItemConverter registered for
            // ListItem. That converter accepts strings but not ints.
            var converter = TypeDescriptor.GetConverter(typeof(ListItem));
            Assert.IsType<ListItemConverter>(converter);
            Assert.True(converter.CanConvertFrom(typeof(string)));
            Assert.False(converter.CanConvertFrom(typeof(int)));
        }

        [Fact]
        public void GenderUsesSportGenderPlusNoneTemplate()
        {
            // If the property or its attribute is missing, property or hint is null and the test
            // fails with a NullReferenceException rather than an assertion.
            var property = typeof(MaintenanceSportsGridDisciplineViewModel).GetProperty("Gender");
            var hint = (UIHintAttribute)Attribute.GetCustomAttribute(property, typeof(UIHintAttribute));
            Assert.Equal("SportGenderPlusNoneTemplate", hint.UIHint);
        }
    }
}
