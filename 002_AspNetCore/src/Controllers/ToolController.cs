using Microsoft.AspNetCore.Mvc;

namespace WelnoRa.Client.Service.Controllers
{
    /// <summary>
    /// The airport code search form and the two fare calculator forms.
    /// </summary>
    public class ToolController : Controller
    {
        public IActionResult AirportCodeList()
        {
            return View();
        }

        public IActionResult GJPriceCalculation()
        {
            return View();
        }

        public IActionResult GNPriceCalculation()
        {
            return View();
        }
    }
}
