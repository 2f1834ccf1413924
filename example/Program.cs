/*
 * Builds a small in-memory evaluation and organization list, sorts them with the model comparers
 * and prints the results to the console. Sorting works on copies, so the model objects keep their
 * original order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Models;

// Sorts an evaluation's pillars and questions, and a list of organizations, as the web application does.
var evaluation = new Evaluation
{
    SportDesc = "Rowing",
    Pillars = new List<EvaluationPillar>
    {
        new EvaluationPillar { Name = "Coaching", SortOrder = 2, Questions = new List<EvaluationQuestion>
            { new EvaluationQuestion { Question = "Are coaches certified?", SortOrder = 2 },
              new EvaluationQuestion { Question = "Is there a coaching plan?", SortOrder = 1 } } },
        new EvaluationPillar { Name = "Athletes", SortOrder = 1, Questions = new List<EvaluationQuestion>
            { new EvaluationQuestion { Question = "Is there a talent pathway?", SortOrder = 1 } } },
    },
};

// ToList makes a new List because Sort is a List<T> method; evaluation.Pillars itself stays in
// insertion order.
var pillars = evaluation.Pillars.ToList();
// List.Sort is unstable, so pillars with equal SortOrder may come out in any order.
pillars.Sort(new EvaluationPillar.Comparer());
Console.WriteLine($"Evaluation: {evaluation.SportDesc}");
foreach (var pillar in pillars)
{
    Console.WriteLine($"{pillar.SortOrder}. {pillar.Name}");
    var questions = pillar.Questions.ToList();
    questions.Sort(new EvaluationQuestion.Comparer());
    foreach (var question in questions)
        Console.WriteLine($"   {question.SortOrder}. {question.Question}");
}

var organizations = new List<Organization>
{
    new Organization { Id = "10", Type = "NSO", Name = "Swimming" },
    new Organization { Id = "20", Type = "MSO", Name = "Coaching Association" },
    new Organization { Id = "30", Type = "NSO", Name = "Rowing" },
};
// "30" is the current organization. By the order the tests check, Rowing (30) prints first, then
// the MSO (20) before the remaining NSO (10).
organizations.Sort(new Organization.Comparer("30"));
Console.WriteLine("Organizations (current: 30):");
foreach (var organization in organizations)
    Console.WriteLine($"   {organization.Id} {organization.Type} {organization.Name}");
