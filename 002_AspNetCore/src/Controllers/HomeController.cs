/*
 * Serves the terminal tab pane views. Both tab actions pass the size options bound at startup as
 * the view model. They also put the requested ini name and raw configuration flag strings in
 * ViewBag, and the view decides from these which buttons to render. The IE tab view gets no model.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using WelnoRa.Client.Service.Models;

namespace WelnoRa.Client.Service.Controllers
{
    /// <summary>
    /// The terminal tab panes. The button flags come from appsettings.json keys of the same name.
    /// </summary>
    public class HomeController : Controller
    {
        private readonly TabSizeOption _tabSizeOption;
        private readonly IConfiguration _configuration;

        public HomeController(IOptions<TabSizeOption> tabSizeOption, IConfiguration configuration)
        {
            // Value is read once per controller instance, so each request renders with the options
            // as bound from configuration.
            _tabSizeOption = tabSizeOption.Value;
            _configuration = configuration;
        }

        public IActionResult AddTab(string iniName)
        {
            ViewBag.IniName = iniName;
            // The indexer gives the raw string, or null for an absent key; the tests show that "0"
            // hides the matching button.
            ViewBag.IsShowNewManual = _configuration["IsShowNewManual"];
            ViewBag.IsShowVirtualIni = _configuration["IsShowVirtualIni"];
            return View(_tabSizeOption);
        }

        public IActionResult AddVirtualTab(string iniName)
        {
            ViewBag.IniName = iniName;
            ViewBag.IsShowVirtualSabreIni = _configuration["IsShowVirtualSabreIni"];
            return View(_tabSizeOption);
        }

        public IActionResult IETab()
        {
            return View();
        }
    }
}
