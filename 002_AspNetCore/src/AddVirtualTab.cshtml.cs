/*
 * Renders a terminal-style tab page as HTML: a tool bar, an office picker list, a result and input
 * console sized from a TabSizeOption model, and a script tag. ExecuteAsync writes everything in
 * document order through WriteLiteral, Write and the attribute-writing calls, so reordering those
 * calls reorders the markup. The office list is filled only when the ViewBag flag equals "5", and
 * its entries come from Model.SabrePccs. The closing script element is rendered inside a tag
 * helper scope that must be opened and closed around it, and its URL carries a time value so each
 * render yields a new query string.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    using System;
    using System.Linq;

    /// <summary>
    /// Pairs this page class with the /Views/Home/AddVirtualTab.cshtml source; the hash lets
    /// tooling tell whether the class still matches that file.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"d3b1cea0f26d3f5575e290e6da1aeb2b1bff6121", @"/Views/Home/AddVirtualTab.cshtml")]
    public class Views_Home_AddVirtualTab : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WelnoRa.Client.Service.Models.TabSizeOption>
    {
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// Holds the context of the tag helper element being rendered; it is set by the scope
        /// manager's Begin and reset to the enclosing context, null here, by End.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Built on first read because StartTagHelperWritingScope and EndTagHelperWritingScope are
        /// instance methods, which a field initializer cannot reference; later reads return the
        /// same manager.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Resolves the app-relative "~/" path in the script tag's src against the application's
        /// base path; a fresh instance comes from CreateTagHelper on each render.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole page in one pass; its only await runs the tag helpers for the script
        /// element.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // ToFileTimeUtc counts 100-nanosecond intervals since 1601 UTC, so the number grows
            // with each render; appended to the script URL below, it changes the query string so
            // browser caches do not serve an older copy of the file.
            long ticks = DateTime.Now.ToFileTimeUtc();
            WriteLiteral("<div class=\"left-tools\">\r\n    <div class=\"left-tools-btn btn-on\" data-type=\"size\" style=\"background-position: -99px 5px\" title=\"字体大小\"></div>\r\n    <div class=\"left-tools-btn btn-on\" data-type=\"soe\" style=\"background-position: -133px 5px\" title=\"插入起始符\"></div>\r\n    <div class=\"left-tools-btn btn-on\" data-type=\"clear\" style=\"background-position: -218px 5px\" title=\"清屏\"></div>\r\n    <div class=\"left-tools-btn btn-on\" data-type=\"notepad\" style=\"background-position: -250px 5px\" title=\"记事本\"></div>\r\n    <div class=\"layui-inline\">\r\n        <div class=\"layui-form-mid layui-word-aux\">📌 配置失效预计，剩余 </div>\r\n        <div class=\"layui-form-mid\" id=\"countDownTime\" style=\"color:red\">0分0秒</div>\r\n    </div>\r\n    <div class=\"right-tools-btn layui-bg-green\">键盘可用</div>\r\n    <div class=\"right-tools-btn\" data-type=\"historylog\">操作记录</div>\r\n    <div class=\"right-tools-btn right-tools-plus\">\r\n        <span class=\"right-plus-btn\" style=\"cursor:default;\">常用代码</span>\r\n        <ul style=\"right:-12px;\">\r\n            <li class=\"right-plus-btn\" d");
            WriteLiteral("ata-type=\"airlinecode\">航司二字码</li>\r\n            <li class=\"right-plus-btn\" data-type=\"airportcode\">机场三字码</li>\r\n        </ul>\r\n    </div>\r\n    <div class=\"right-tools-btn right-tools-plus\">\r\n        <span class=\"right-plus-btn\" style=\"cursor:default;color:lawngreen;\">选择OFFICE</span>\r\n        <ul style=\"right:-12px;\">\r\n");
            WriteLiteral("\r\n");
            // ViewBag is dynamic, so this comparison happens at run time; when the flag is missing
            // or anything other than "5", the list stays an empty ul element.
            if (ViewBag.IsShowVirtualSabreIni == "5")
            {
                // SabrePccs must not be null, since Any throws on a null source; an empty sequence
                // renders one placeholder item reporting failed initialization instead of any
                // selectable office.
                if (Model.SabrePccs.Any())
                {
                    foreach (var pcc in Model.SabrePccs)
                    {
                        // The display text gains a suffix while the officecode attribute keeps the
                        // bare value: a code ABC1 renders as officecode="ABC1" with the text
                        // ABC1(S).
                        var pccName = pcc + "(S)";
                        WriteLiteral("                        <li class=\"right-plus-btn\" data-type=\"selectvirtual\"");
                        // The numbers are offsets and lengths in the view source; the last
                        // argument says how many value parts follow before EndWriteAttribute.
                        BeginWriteAttribute("officecode", " officecode=\"", 2115, "\"", 2132, 1);
                        WriteAttributeValue("", 2128, pcc, 2128, 4, false);
                        EndWriteAttribute();
                        WriteLiteral(">");
                        // Write HTML-encodes the text, so a code containing markup characters
                        // shows as text.
                        Write(pccName);
                        WriteLiteral("</li>\r\n");
                    }
                }
                else
                {
                    WriteLiteral("                    <li class=\"right-plus-btn\" title=\"初始化PCC失败，请重启客户端\">初始化失败</li>\r\n");
                }
            }
            WriteLiteral("        </ul>\r\n    </div>\r\n    <div class=\"layui-clear\"></div>\r\n</div>\r\n<div class=\"left-info\"");
            BeginWriteAttribute("ini-id", " ini-id=\"", 2879, "\"", 2904, 1);
            // The false flag marks ViewBag.IniName as a non-literal value, so it is HTML-encoded
            // into the ini-id attribute.
            WriteAttributeValue("", 2888, ViewBag.IniName, 2888, 16, false);
            EndWriteAttribute();
            WriteLiteral(">\r\n    <div class=\"left_result\"");
            // The style joins a literal prefix and Model.Size, so Size's text must carry its own
            // unit: a Size rendering as 14px yields style="font-size:14px".
            BeginWriteAttribute("style", " style=\"", 2936, "\"", 2965, 2);
            WriteAttributeValue("", 2944, "font-size:", 2944, 10, true);
            WriteAttributeValue("", 2954, Model.Size, 2954, 11, false);
            EndWriteAttribute();
            WriteLiteral(">\r\n        <div class=\"result_history\"");
            BeginWriteAttribute("style", " style=\"", 3004, "\"", 3030, 2);
            WriteAttributeValue("", 3012, "width:", 3012, 6, true);
            WriteAttributeValue("", 3018, Model.Width, 3018, 12, false);
            EndWriteAttribute();
            WriteLiteral("></div>\r\n        <div class=\"result_now\"");
            BeginWriteAttribute("style", " style=\"", 3071, "\"", 3097, 2);
            WriteAttributeValue("", 3079, "width:", 3079, 6, true);
            WriteAttributeValue("", 3085, Model.Width, 3085, 12, false);
            EndWriteAttribute();
            WriteLiteral("></div>\r\n    </div>\r\n    <div class=\"left_send\">\r\n        <pre class=\"left_console\" spellcheck=\"false\"");
            // Four parts are joined with no separator added, which is why the third literal starts
            // with a semicolon: Width 600px and Size 14px give style="width:600px;font-size:14px".
            BeginWriteAttribute("style", " style=\"", 3200, "\"", 3248, 4);
            WriteAttributeValue("", 3208, "width:", 3208, 6, true);
            WriteAttributeValue("", 3214, Model.Width, 3214, 12, false);
            WriteAttributeValue("", 3226, ";font-size:", 3226, 11, true);
            WriteAttributeValue("", 3237, Model.Size, 3237, 11, false);
            EndWriteAttribute();
            // The hidden movetitle box is absolutely positioned and capped at 280px with its own
            // vertical scroll, for script to fill and show.
            WriteLiteral("></pre>\r\n    </div>\r\n    <div class=\"left_space\"></div>\r\n</div>\r\n<div style=\"position: absolute;\r\n\t\tleft: 10px;\r\n\t\ttop: 10px;\r\n\t\tpadding: 4px;\r\n\t\tcolor: black;\r\n\t\tbackground-color: #ccc;\r\n\t\tborder: 1px slategray solid;\r\n\t\tdisplay: none;\r\n\t\tmax-height: 280px;\r\n\t\toverflow-y: auto;\"\r\n     class=\"movetitle\">\r\n</div>\r\n\r\n");
            // Begin opens a writing scope for the script element and must be paired with End
            // below; the empty async lambda is the element's body, so the script tag has no inline
            // content.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "d3b1cea0f26d3f5575e290e6da1aeb2b1bff61219901", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            // Two value parts make the src, the literal path then the ticks number, giving for
            // example ~/Assets/client/js/module/virtualpid.js?132000000000000000 before the "~/"
            // is resolved.
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "src", 2, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            AddHtmlAttributeValue("", 3579, "~/Assets/client/js/module/virtualpid.js?", 3579, 40, true);
            AddHtmlAttributeValue("", 3619, ticks, 3619, 8, false);
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // When no helper set the content, the element's own empty body is rendered as its
            // content before the element is written.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Closes the scope opened by Begin; the element is not nested, so the returned
            // enclosing context is null.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are filled by the view activator before ExecuteAsync runs;
        /// Html is typed to TabSizeOption so its helpers work against the model's members.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WelnoRa.Client.Service.Models.TabSizeOption> Html { get; private set; }
        #pragma warning restore 1591

        /// <summary>
        /// Shared by every render and added unchanged, so the script element always carries
        /// charset="utf-8".
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("charset", new global::Microsoft.AspNetCore.Html.HtmlString("utf-8"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
    }
}
#pragma warning restore 1591
