/*
 * Renders a static fare calculator panel with scoped styles, a disabled dark textarea named
 * fareinfo, a table, an empty total span, a read-only textarea for itinerary text and two buttons.
 * In the table, the inputs ticketprice, basics, billingfee, constructioncost and fuelcharge read
 * as ticket price × (1 − basics%) + billing fee + constructioncost + fuelcharge = sale price.
 * Unlike the GJ panel, it has one percentage factor and three added amounts. ExecuteAsync writes
 * everything as raw literals in order and uses no model or service.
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
    #line 1 "Z:\AlveRix\WelnoRa_Client\Server\WelnoRa.Client.Service\Views\Tool\GNPriceCalculation.cshtml"

#line default
#line hidden
    #line 2 "Z:\AlveRix\WelnoRa_Client\Server\WelnoRa.Client.Service\Views\Tool\GNPriceCalculation.cshtml"
using Microsoft.Extensions.Options;

#line default
#line hidden
    #line 3 "Z:\AlveRix\WelnoRa_Client\Server\WelnoRa.Client.Service\Views\Tool\GNPriceCalculation.cshtml"

#line default
#line hidden
    /// <summary>
    /// Ties the class to /Views/Tool/GNPriceCalculation.cshtml by a SHA1 hash of that file's
    /// content, so a changed file no longer matches.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6ad37e25937b5a535ae5f69eca3bb3ab59aca259", @"/Views/Tool/GNPriceCalculation.cshtml")]
    public class Views_Tool_GNPriceCalculation : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            // The .pat-fare prefix scopes every rule to the div carrying that class. The 40px
            // .farechange width applies to no input here, because each one has an inline width:
            // 70px for ticketprice and 60px for the other four.
            WriteLiteral(@"<style>
    .pat-fare .pat-fare-info {
        font-size: 16px;
        font-family: NSimSun,Arial;
        color: lawngreen;
        background-color: black;
        resize: none;
        cursor: auto;
    }

    .pat-fare .farechange {
        width: 40px;
        height: 22px;
        text-align: left;
        padding-left: 5px;
    }

    .pat-fare .pat-fare-total {
        color: orangered;
        font-size: 22px
    }

    .pat-fare .pat-fare-translate {
        resize: none;
        cursor: auto;
        font-size: 14px;
        color: black
    }

    .pat-fare .tdcenter {
        text-align: center
    }
</style>
<div class=""layui-form"" lay-filter=""fare-calculate"" style=""position: relative;padding: 20px;"">
    <div class=""layui-form-item pat-fare"">
        <textarea class=""layui-textarea pat-fare-info"" name=""fareinfo"" spellcheck=""false"" disabled></textarea>
        <table style=""border-collapse:separate; border-spacing:5px 10px;"">
            <tr>
                ");
            // The headers and inputs line up column for column. As an example of the formula as
            // laid out: 1000 × (1 − 5%) + 30 + 50 + 100 = 950 + 180 = 1130.
            WriteLiteral(@"<td class=""tdcenter"">票面</td>
                <td>×</td>
                <td>(1－</td>
                <td class=""tdcenter"">返点</td>
                <td>%)</td>
                <td>＋</td>
                <td class=""tdcenter"">开票费</td>
                <td>＋</td>
                <td class=""tdcenter"">机建费</td>
                <td>＋</td>
                <td class=""tdcenter"">燃油费</td>
                <td>＝</td>
                <td>销售价</td>
            </tr>
            <tr>
                <td><input class=""layui-input farechange"" name=""ticketprice"" autocomplete=""off"" style=""width:70px;text-align:center""></td>
                <td>×</td>
                <td>(1－</td>
                <td><input class=""layui-input farechange"" name=""basics"" autocomplete=""off"" style=""width:60px""></td>
                <td>%)</td>
                <td>＋</td>
                <td><input class=""layui-input farechange"" name=""billingfee"" autocomplete=""off"" style=""width:60px""></td>
                <td>＋</td>
                <t");
            // The leading "d>" completes the "<t" that ends the previous literal. The total span
            // is rendered empty. The translate textarea is readonly, so its text stays selectable,
            // and its placeholder shows until it has content.
            WriteLiteral(@"d><input class=""layui-input farechange"" name=""constructioncost"" autocomplete=""off"" style=""width:60px""></td>
                <td>＋</td>
                <td><input class=""layui-input farechange"" name=""fuelcharge"" autocomplete=""off"" style=""width:60px""></td>
                <td>＝</td>
                <td><span class=""pat-fare-total""></span></td>
            </tr>
        </table>
        <textarea class=""layui-textarea pat-fare-translate"" placeholder=""解析航段信息失败,无法翻译行程"" spellcheck=""false"" readonly=""readonly""></textarea>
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
        /// These RazorInject properties are set from the request's services before rendering. Their
        /// setters are private, and ExecuteAsync uses none of them.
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
