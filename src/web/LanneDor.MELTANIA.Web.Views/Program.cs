/*
 * Starts the web front end, serving Razor Pages from /Views and static files, and re-running error
 * pages: an exception runs /error/error_500, and an empty 404 response runs /error/error_404.
 */
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;

namespace LanneDor.MELTANIA.Web
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Services.AddRazorPages(options => options.RootDirectory = "/Views");

            var app = builder.Build();
            app.UseExceptionHandler("/error/error_500");
            app.UseStatusCodePagesWithReExecute("/error/error_{0}");
            app.UseStaticFiles();
            // Files under node_modules in the content root are served at /lib, so /lib/x maps to
            // node_modules/x; wwwroot, registered above, is checked first.
            app.UseStaticFiles(new StaticFileOptions
            {
                FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules")),
                RequestPath = "/lib"
            });
            app.MapRazorPages();
            app.Run();
        }
    }
}

namespace LanneDor.MELTANIA.Web.Models { }

namespace LanneDor.MELTANIA.Framework.Helper { }
