/* Stand-in for ABP's validation and exception filters: 400 for invalid input, 404 for a missing entity. */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.AspNetCore.Mvc;

public class AbpExceptionFilter : IActionFilter
{
    public void OnActionExecuting(ActionExecutingContext context)
    {
        if (!context.ModelState.IsValid)
        {
            context.Result = new BadRequestObjectResult(new ValidationProblemDetails(context.ModelState));
        }
    }

    public void OnActionExecuted(ActionExecutedContext context)
    {
        if (context.Exception is EntityNotFoundException)
        {
            // In this stub the body is the bare message; ABP sends a wrapped error object instead.
            context.Result = new NotFoundObjectResult(context.Exception.Message);
            context.ExceptionHandled = true;
        }
    }
}
