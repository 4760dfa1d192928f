/*
 * Starts the web host and binds the TabSizeOption configuration section for IOptions injection. It
 * registers MVC controllers with views and adds this assembly as a compiled Razor part. The views
 * named in the RazorCompiledItem attributes are then served from their compiled classes rather
 * than from .cshtml files. Requests follow the default controller/action route, so /Home/AddTab
 * reaches HomeController.AddTab.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Razor.Hosting;
using Microsoft.Extensions.DependencyInjection;
using WelnoRa.Client.Service.Models;

[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Home_AddTab), "mvc.1.0.view", "/Views/Home/AddTab.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Home_AddVirtualTab), "mvc.1.0.view", "/Views/Home/AddVirtualTab.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Home_IETab), "mvc.1.0.view", "/Views/Home/IETab.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Tool_AirportCodeList), "mvc.1.0.view", "/Views/Tool/AirportCodeList.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Tool_GJPriceCalculation), "mvc.1.0.view", "/Views/Tool/GJPriceCalculation.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Tool_GNPriceCalculation), "mvc.1.0.view", "/Views/Tool/GNPriceCalculation.cshtml")]

namespace WelnoRa.Client.Service
{
    /// <summary>
    /// Hosts the terminal tab panes and the tool forms, whose views are compiled into this
    /// assembly.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            // The section name comes from nameof, so configuration keys must be written as
            // TabSizeOption:Size, TabSizeOption:Width and TabSizeOption:SabrePccs:0 and so on.
            builder.Services.Configure<TabSizeOption>(builder.Configuration.GetSection(nameof(TabSizeOption)));
            builder.Services.AddControllersWithViews()
                .ConfigureApplicationPartManager(manager => manager.ApplicationParts.Add(new CompiledRazorAssemblyPart(typeof(Program).Assembly)));

            var app = builder.Build();
            app.MapDefaultControllerRoute();
            app.Run();
        }
    }
}
