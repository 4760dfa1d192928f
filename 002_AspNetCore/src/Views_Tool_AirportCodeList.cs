/*
 * Renders a static airport code lookup panel with two CountryType radio buttons (value 0 starts
 * checked, value 1 does not), a text box with id threecode, a button with id codesearch and an
 * empty table with id airportcode-table. ExecuteAsync writes the whole page as raw literal text
 * plus one valueless checked attribute. It reads no model, ViewData or injected service.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
#line 1 "Z:\AlveRix\WelnoRa_Client\Server\WelnoRa.Client.Service\Views\_ViewImports.cshtml"
using WelnoRa.Client.Service;

#line default
#line hidden
    #line 1 "Z:\AlveRix\WelnoRa_Client\Server\WelnoRa.Client.Service\Views\Tool\AirportCodeList.cshtml"

#line default
#line hidden
    #line 2 "Z:\AlveRix\WelnoRa_Client\Server\WelnoRa.Client.Service\Views\Tool\AirportCodeList.cshtml"
using Microsoft.Extensions.Options;

#line default
#line hidden
    #line 3 "Z:\AlveRix\WelnoRa_Client\Server\WelnoRa.Client.Service\Views\Tool\AirportCodeList.cshtml"

#line default
#line hidden
    /// <summary>
    /// Ties the class to /Views/Tool/AirportCodeList.cshtml by a SHA1 hash of that file's content,
    /// so an edit to the file no longer matches this class.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"e261efa585e6f6a0a24b593a3940044f67a579e7", @"/Views/Tool/AirportCodeList.cshtml")]
    public class Views_Tool_AirportCodeList : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            WriteLiteral(@"<div class=""layui-form"" style=""position: relative;padding: 20px;"">
    <div class=""layui-form-item"">
        <div>
            <div class=""layui-inline"" style=""margin-left:20px;margin-top:-3px"">
                <input type=""radio"" name=""CountryType"" value=""0"" title=""国内""");
            // With zero attribute values the prefix and suffix are written back to back, giving
            // checked="" on the value 0 radio so it starts selected. The two numbers are source
            // offsets and are not part of the output.
            BeginWriteAttribute("checked", " checked=\"", 274, "\"", 284, 0);
            EndWriteAttribute();
            WriteLiteral(@">
                <input type=""radio"" name=""CountryType"" value=""1"" title=""国际"">
            </div>
            <div class=""layui-inline"">
                <label class=""layui-form-label"" style=""width:160px"">三字码或机场名称:</label>
                <div class=""layui-input-inline"">
                    <input class=""layui-input"" id=""threecode"" autocomplete=""off"" style=""width:200px"">
                </div>
                <input type=""button"" class=""layui-btn"" id=""codesearch"" value=""搜索"">
            </div>
        </div>
        <table lay-filter=""airportcode-table"" id=""airportcode-table"" lay-skin=""line""></table>
    </div>
</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// All five RazorInject properties are set from the request's services before ExecuteAsync
        /// runs. The private setters stop other code from replacing them, and none of them is read
        /// by this page.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
