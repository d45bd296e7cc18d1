/* The input that creates or updates a K rule. */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.TestRoom.Rules.Dtos;

public class CreateUpdateKRuleDto
{
    [Required]
    public string Name { get; set; }

    public string Content { get; set; }
}
