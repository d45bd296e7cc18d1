/* The input that creates or updates a W rule. */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.TestRoom.Rules.Dtos;

public class CreateUpdateWRuleDto
{
    [Required]
    public string Name { get; set; }

    public string Content { get; set; }
}
