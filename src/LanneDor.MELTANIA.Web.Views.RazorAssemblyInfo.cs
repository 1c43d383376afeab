using Microsoft.AspNetCore.Razor.Hosting;
[assembly: Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Views_Transaction_RemittancePayment), "default", "/Views/Transaction/RemittancePayment.cshtml")]
