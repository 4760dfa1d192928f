/*
 * Renders the HTML for one terminal tab: a toolbar whose buttons are identified by data-type
 * attributes, an info panel with a result area and an editable console, and a hidden floating box
 * with class movetitle. The page is typed on TabSizeOption, and its Size and Width values are
 * written into inline style attributes so the font size and widths follow the model. Two toolbar
 * entries appear only when their ViewBag flags equal "1", and ViewBag.IniName becomes the panel's
 * ini-id attribute. All output is written in one pass, in document order.
 */
namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using WelnoRa.Client.Service;
    using WelnoRa.Client.Service.Models;

    /// <summary>
    /// Records a SHA1 checksum of /Views/Home/AddTab.cshtml, tying this class to that view path.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute("SHA1", "586480ae759da5ce25e327efa3381ef9f3c4c2cd", "/Views/Home/AddTab.cshtml")]
    public class Views_Home_AddTab : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WelnoRa.Client.Service.Models.TabSizeOption>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            // Each toolbar button carries a data-type value and a background-position offset into
            // a shared background image; btn-off and btn-on set each button's starting state.
            WriteLiteral("<div class=\"left-tools\">\r\n    <div class=\"left-tools-btn btn-off\" data-type=\"connection\" style=\"background-position: 0px 5px;\" title=\"配置连接\"></div>\r\n    <div class=\"left-tools-btn btn-on\" data-type=\"disconnect\" style=\"background-position: -35px 5px;\" title=\"断开配置\"></div>\r\n    <div class=\"left-tools-btn btn-on\" data-type=\"size\" style=\"background-position: -99px 5px\" title=\"字体大小\"></div>\r\n    <div class=\"left-tools-btn btn-on\" data-type=\"soe\" style=\"background-position: -133px 5px\" title=\"插入起始符\"></div>\r\n    <div class=\"left-tools-btn btn-on\" data-type=\"tabstop\" style=\"background-position: -160px 5px\" title=\"插入制表符\"></div>\r\n    <div class=\"left-tools-btn btn-on\" data-type=\"xmit\" style=\"background-position: -183px 5px;\" title=\"换行\"></div>\r\n    <div class=\"left-tools-btn btn-on\" data-type=\"clear\" style=\"background-position: -218px 5px\" title=\"清屏\"></div>\r\n    <div class=\"left-tools-btn btn-on\" data-type=\"notepad\" style=\"background-position: -250px 5px\" title=\"记事本\"></div>\r\n    <div class=\"right-tools-btn layui-bg-green\">");
            WriteLiteral("键盘可用</div>\r\n    <div class=\"right-tools-btn\" data-type=\"historylog\">操作记录</div>\r\n");
            #nullable restore
#line 12 "Views\Home\AddTab.cshtml"
     // The flag is compared with the string "1", so only that exact value shows the block; an
     // unset ViewBag entry is null and hides it.
     if (ViewBag.IsShowNewManual == "1")
    {

#line default
#line hidden
            #nullable disable
            WriteLiteral("        <div class=\"right-tools-btn right-tools-plus\">\r\n            <span class=\"right-plus-btn\" data-type=\"opennewmanual\">运价手册(新)</span>\r\n        </div>\r\n");
            #nullable restore
#line 16 "Views\Home\AddTab.cshtml"
    }

#line default
#line hidden
            #nullable disable
            WriteLiteral("    <div class=\"right-tools-btn right-tools-plus\">\r\n        <span class=\"right-plus-btn\" data-type=\"a4ticket\">A4电子行程单</span>\r\n");
            WriteLiteral("    </div>\r\n    <div class=\"right-tools-btn right-tools-plus\">\r\n        <span class=\"right-plus-btn\" style=\"cursor:default;\">常用代码</span>\r\n        <ul style=\"right:-12px;\">\r\n            <li class=\"right-plus-btn\" data-type=\"airlinecode\">航司二字码</li>\r\n            <li class=\"right-plus-btn\" data-type=\"airportcode\">机场三字码</li>\r\n        </ul>\r\n    </div>\r\n");
            #nullable restore
#line 26 "Views\Home\AddTab.cshtml"
     // Same rule as the flag above: the client configuration entry is written only when
     // IsShowVirtualIni equals "1".
     if (ViewBag.IsShowVirtualIni == "1")
    {

#line default
#line hidden
            #nullable disable
            WriteLiteral("        <div class=\"right-tools-btn\" data-type=\"openvirtualtab\" style=\"color:lawngreen;\">YeTerm客户端配置</div>\r\n");
            #nullable restore
#line 29 "Views\Home\AddTab.cshtml"
    }

#line default
#line hidden
            #nullable disable
            WriteLiteral("    <div class=\"layui-clear\"></div>\r\n</div>\r\n<div class=\"left-info\"");
            // The numbers are positions in the view source plus the count of value parts (here 1).
            // That count must match the WriteAttributeValue calls made before EndWriteAttribute.
            BeginWriteAttribute("ini-id", " ini-id=\"", 2203, "\"", 2228, 1);
#line 32 "Views\Home\AddTab.cshtml"
// Passed as non-literal, so IniName is HTML-encoded before it is written into ini-id.
WriteAttributeValue("", 2212, ViewBag.IniName, 2212, 16, false);

#line default
#line hidden
            #nullable disable
            EndWriteAttribute();
            WriteLiteral(">\r\n    <div class=\"left_result\"");
            // Two parts form the style: the literal "font-size:" and Model.Size.
            BeginWriteAttribute("style", " style=\"", 2260, "\"", 2289, 2);
            WriteAttributeValue("", 2268, "font-size:", 2268, 10, true);
#line 33 "Views\Home\AddTab.cshtml"
// No unit is appended, so Size must carry its own, e.g. "14px" gives style="font-size:14px".
WriteAttributeValue("", 2278, Model.Size, 2278, 11, false);

#line default
#line hidden
            #nullable disable
            EndWriteAttribute();
            WriteLiteral(">\r\n        <div class=\"result_history\"");
            BeginWriteAttribute("style", " style=\"", 2328, "\"", 2354, 2);
            // Width is also written without a unit, so a value like "600px" gives
            // style="width:600px".
            WriteAttributeValue("", 2336, "width:", 2336, 6, true);
#line 34 "Views\Home\AddTab.cshtml"
WriteAttributeValue("", 2342, Model.Width, 2342, 12, false);

#line default
#line hidden
            #nullable disable
            EndWriteAttribute();
            WriteLiteral("></div>\r\n        <div class=\"result_now\"");
            BeginWriteAttribute("style", " style=\"", 2395, "\"", 2421, 2);
            WriteAttributeValue("", 2403, "width:", 2403, 6, true);
#line 35 "Views\Home\AddTab.cshtml"
WriteAttributeValue("", 2409, Model.Width, 2409, 12, false);

#line default
#line hidden
            #nullable disable
            EndWriteAttribute();
            WriteLiteral("></div>\r\n    </div>\r\n    <div class=\"left_send\">\r\n        <pre class=\"left_console\" spellcheck=\"false\"");
            // Four parts are joined in order: "width:", Width, ";font-size:", Size. For Width
            // "600px" and Size "14px" this yields style="width:600px;font-size:14px".
            BeginWriteAttribute("style", " style=\"", 2524, "\"", 2572, 4);
            WriteAttributeValue("", 2532, "width:", 2532, 6, true);
#line 38 "Views\Home\AddTab.cshtml"
WriteAttributeValue("", 2538, Model.Width, 2538, 12, false);

#line default
#line hidden
            #nullable disable
            WriteAttributeValue("", 2550, ";font-size:", 2550, 11, true);
#line 38 "Views\Home\AddTab.cshtml"
WriteAttributeValue("", 2561, Model.Size, 2561, 11, false);

#line default
#line hidden
            #nullable disable
            EndWriteAttribute();
            // The floating box starts hidden with display:none and scrolls vertically once its
            // content exceeds 280px.
            WriteLiteral("></pre>\r\n    </div>\r\n    <div class=\"left_space\"></div>\r\n</div>\r\n<div style=\"position: absolute;\r\n\t\tleft: 10px;\r\n\t\ttop: 10px;\r\n\t\tpadding: 4px;\r\n\t\tcolor: black;\r\n\t\tbackground-color: #ccc;\r\n\t\tborder: 1px slategray solid;\r\n\t\tdisplay: none;\r\n\t\tmax-height: 280px;\r\n\t\toverflow-y: auto;\"\r\n     class=\"movetitle\">\r\n</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked with RazorInject are filled by the framework before rendering, and
        /// their private setters leave that to it. ExecuteAsync reads none of them; it uses only
        /// Model and ViewBag.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<TabSizeOption> Html { get; private set; }
    }
}
#pragma warning restore 1591
