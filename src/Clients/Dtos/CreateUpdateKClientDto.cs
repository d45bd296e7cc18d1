/* The input that creates or updates a K client. */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.TestRoom.Clients.Dtos;

public class CreateUpdateKClientDto
{
    [Required]
    public string Name { get; set; }
}
