/*
 * Renders a static fare calculator panel with scoped styles, a disabled dark textarea named
 * fareinfo, a table, an empty total span, a read-only textarea for itinerary text and two buttons.
 * In the table, the inputs ticketprice, basics, reward, billingfee and tax are laid out to read as
 * ticket price × (1 − basics%) × (1 − reward%) + billing fee + tax = sale price. ExecuteAsync
 * writes it all as raw literals in order, with no model, ViewData or injected service involved.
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
    #line 1 "Z:\AlveRix\WelnoRa_Client\Server\WelnoRa.Client.Service\Views\Tool\GJPriceCalculation.cshtml"

#line default
#line hidden
    #line 2 "Z:\AlveRix\WelnoRa_Client\Server\WelnoRa.Client.Service\Views\Tool\GJPriceCalculation.cshtml"
using Microsoft.Extensions.Options;

#line default
#line hidden
    #line 3 "Z:\AlveRix\WelnoRa_Client\Server\WelnoRa.Client.Service\Views\Tool\GJPriceCalculation.cshtml"

#line default
#line hidden
    /// <summary>
    /// Ties the class to /Views/Tool/GJPriceCalculation.cshtml by a SHA1 hash of that file's
    /// content, so a changed file no longer matches.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"403b13da9da2c420fa8b162787f67456a6de3071", @"/Views/Tool/GJPriceCalculation.cshtml")]
    public class Views_Tool_GJPriceCalculation : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            // Every rule is prefixed with .qte-fare, so it only styles elements inside the div
            // carrying that class. .farechange sets a 40px width, which inline style widths
            // override: ticketprice renders 70px wide, while basics, reward, billingfee and tax
            // keep 40px.
            WriteLiteral(@"<style>
    .qte-fare .qte-fare-info {
        font-size: 16px;
        font-family: NSimSun,Arial;
        color: lawngreen;
        background-color: black;
        resize: none;
        cursor: auto;
    }

    .qte-fare .farechange {
        width: 40px;
        height: 22px;
        text-align: left;
        padding-left: 5px;
    }

    .qte-fare .qte-fare-total {
        color: orangered;
        font-size: 22px
    }

    .qte-fare .qte-fare-translate {
        resize: none;
        cursor: auto;
        font-size: 14px;
        color: black
    }

    .qte-fare .tdcenter {
        text-align: center
    }
</style>
<div class=""layui-form"" lay-filter=""fare-calculate"" style=""position: relative;padding: 20px;"">
    <div class=""layui-form-item qte-fare"">
        <textarea class=""layui-textarea qte-fare-info"" name=""fareinfo"" spellcheck=""false"" disabled></textarea>
        <table style=""border-collapse:separate; border-spacing:5px 10px;"">
            <tr>
                ");
            // The header row and input row line up cell by cell, with each operator in the same
            // column in both rows. As an example of the formula as laid out: 1000 × (1 − 3%) × (1
            // − 2%) + 30 + 500 = 1000 × 0.97 × 0.98 + 530 = 1480.6.
            WriteLiteral(@"<td class=""tdcenter"">票面</td>
                <td>×</td>
                <td>(1－</td>
                <td class=""tdcenter"">基础</td>
                <td>%)</td>
                <td>×</td>
                <td>(1－</td>
                <td class=""tdcenter"">奖励</td>
                <td>%)</td>
                <td>＋</td>
                <td class=""tdcenter"">开票费</td>
                <td>＋</td>
                <td class=""tdcenter"">税金</td>
                <td>＝</td>
                <td>销售价</td>
            </tr>
            <tr>
                <td><input class=""layui-input farechange"" name=""ticketprice"" autocomplete=""off"" style=""width:70px;text-align:center""></td>
                <td>×</td>
                <td>(1－</td>
                <td><input class=""layui-input farechange"" name=""basics"" autocomplete=""off"" min=""0""></td>
                <td>%)</td>
                <td>×</td>
                <td>(1－</td>
                <td><input class=""layui-input farechange"" name=""reward"" autocomplete=""off"" ");
            // This literal finishes the reward input tag begun in the previous call. The total
            // span is rendered empty and styled orangered at 22px. The translate textarea is
            // readonly rather than disabled, so its text can still be selected, and its
            // placeholder shows while it is empty.
            WriteLiteral(@"min=""0""></td>
                <td>%)</td>
                <td>＋</td>
                <td><input class=""layui-input farechange"" name=""billingfee"" autocomplete=""off"" min=""0""></td>
                <td>＋</td>
                <td><input class=""layui-input farechange"" name=""tax"" autocomplete=""off""></td>
                <td>＝</td>
                <td><span class=""qte-fare-total""></span></td>
            </tr>
        </table>
        <textarea class=""layui-textarea qte-fare-translate"" placeholder=""解析航段信息失败,无法翻译行程"" spellcheck=""false"" readonly=""readonly""></textarea>
        <div class=""layui-inline"" style=""float:left;margin-top:15px"">
            <button class=""layui-btn layui-btn-sm"" style=""background-color:#e28613"">同行版</button>
        </div>
        <div class=""layui-inline"" style=""float:right;margin-top:15px"">
            <button class=""layui-btn layui-btn-sm"" id=""copy-fare-translate"">复制内容</button>
        </div>
    </div>
</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The five RazorInject properties are filled from the request's services before
        /// ExecuteAsync runs. They have private setters, and this page reads none of them.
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
