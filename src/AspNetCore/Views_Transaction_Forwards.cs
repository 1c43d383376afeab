/*
 * Serves the Forwards transaction page by writing its HTML into the shared layout and leaving the
 * data work to browser scripts. The markup holds a search box, a company dropdown, hidden Excel
 * file inputs behind an upload menu, a template download menu, Add and Refresh buttons, and an
 * empty table. Two script tags get their src resolved through a URL-resolution tag helper, and
 * both use the same lazily built scope manager, with each Begin closed by an End before the next
 * tag opens. The inline script that follows reads the forwardtype query parameter to choose labels
 * and menu highlighting, then fetches the company list and starts the table load only when that
 * list is non-empty.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using LanneDor.MELTANIA.Web;
    using LanneDor.MELTANIA.Web.Models;
    using Microsoft.AspNetCore.Mvc.Razor;
    #line default

    /// <summary>
    /// The route metadata serves this page at /transaction/forwards, so the kind of forward shown
    /// comes only from the query string. The second attribute links the class to its view source by
    /// a SHA-256 hash.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("RouteTemplate", "/transaction/forwards")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute("Sha256", "99d62586526f59a360552454c76395d98c72c9904e5d19ec2c472d584537e2a5", "/Views/Transaction/Forwards.cshtml")]
    public class Views_Transaction_Forwards : Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        /// <summary>
        /// These attribute objects are static because they never change, so every request reuses
        /// one instance. DoubleQuotes makes the attribute render as src="...".
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/js/generic.js"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/js/transaction.js"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Holds the context of the script tag being rendered; Begin replaces it and End restores
        /// the enclosing one, so every use must sit between a matching pair.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// A single runner runs the helpers for each tag in turn; it keeps no per-tag state between
        /// the two script tags.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Stays null until the property below first needs it, so a render with no tag helpers
        /// builds no scope manager.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is handed the page's writing-scope callbacks so that a tag's child
        /// content goes into a buffer instead of straight into the response.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The null check builds the manager once per page instance, and both script tags
                // then share it.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// One field serves both script tags: a fresh helper is created and assigned before each
        /// tag, overwriting the previous one.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole page in document order: static markup, the two external scripts, then
        /// the inline script. The browser therefore loads generic.js and transaction.js before it
        /// runs the inline code.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The output of this method becomes the body of the shared layout, which wraps it.
            Layout = "~/Views/Shared/_Layout.cshtml";
#line 3 "/Views/Transaction/Forwards.cshtml"
    ViewBag.Title = "";

#line default
#line hidden
            // div-loader shows a spinner, and div-init starts with the hide class. Nothing in this
            // method toggles them.
            WriteLiteral("\r\n<section class=\"main-content\">\r\n");
            WriteLiteral("    <div class=\"row\">\r\n        <div class=\"col-md-12\">\r\n            <div class=\"card card-table\">\r\n                <div class=\"card-text\">\r\n                    <div id=\"div-loader\"><i class=\'fa fa-spinner fa-spin fa-2x fa-fw color-loader\'></i> Loading</div>\r\n                    <div id=\"div-init\" class=\"row hide\">\r\n                        <div class=\"col-sm-12 col-md-6\">\r\n                            <div class=\"row\">\r\n                                <div class=\"col-sm-4\">\r\n                                    <div class=\"form-group\">\r\n                                        <div class=\"input-group\">\r\n                                            <input id=\"txtDTSearch\" type=\"text\" class=\"form-control search-box\" placeholder=\"Search\" autocomplete=\"off\" />\r\n                                            <span class=\"input-group-btn\">\r\n                                                <button id=\"btnDTSearch\" class=\"btn btn-primary btn-search\" type=\"button\"><i class=\"fa fa-fw fa-search\"></i></button>\r\n                  ");
            WriteLiteral(@"          </span>
                                        </div>
                                    </div>
                                </div>
                                <div class=""col-sm-6"">
                                    <div class=""form-group"">
                                        <select id=""cmbCompany"" class=""form-control"">
                                            <option");
            // The final argument of 0 means no value parts follow, so EndWriteAttribute closes the
            // attribute right after its prefix. The two numbers are offsets in the view source.
            BeginWriteAttribute("value", " value=\"", 1802, "\"", 1810, 0);
            EndWriteAttribute();
            // The file inputs are hidden and accept only .xlsx. Each one calls onFileSelected with
            // its own DTable member and the forwardtype parsed from the URL. The first input
            // passes two arguments, and the other three also pass their own element id.
            WriteLiteral(">All Company</option>\r\n                                        </select>\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                        <div class=\"col-sm-12 col-md-6\">\r\n                            <div class=\"pull-right\">\r\n                                <div class=\"inline\">\r\n                                    <div id=\"div-upload\" class=\"dropdown\">\r\n                                        <input id=\"fileExcelUpload\" type=\"file\" style=\"display:none;\" accept=\".xlsx\" onchange=\"onFileSelected(DTable.Forward, parseInt(getParameterByName(\'forwardtype\')))\" />\r\n                                        <input id=\"fileExcelUploadForwardUpdate\" type=\"file\" style=\"display:none;\" accept=\".xlsx\" onchange=\"onFileSelected(DTable.ForwardUpdate, parseInt(getParameterByName(\'forwardtype\')),\'fileExcelUploadForwardUpdate\')\" />\r\n                                        <input id=\"fileForwardItemExcelUpload\" type=\"file\"");
            WriteLiteral(@" style=""display:none;"" accept="".xlsx"" onchange=""onFileSelected(DTable.ForwardItem, parseInt(getParameterByName('forwardtype')),'fileForwardItemExcelUpload')"" />
                                        <input id=""fileForwardItemExcelUploadUpdate"" type=""file"" style=""display:none;"" accept="".xlsx"" onchange=""onFileSelected(DTable.ForwardItemUpdate, parseInt(getParameterByName('forwardtype')),'fileForwardItemExcelUploadUpdate')"" />

                                        <button id=""btnUpload"" type=""button"" class=""btn btn-secondary dropdown-toggle"" data-toggle=""dropdown"" aria-haspopup=""true"" aria-expanded=""false"">
                                            <i class=""fa fa-fw fa-upload""></i> Upload Excel <span class=""caret"" style=""margin-left:5px;""></span>
                                        </button>

                                        <ul class=""dropdown-menu dropdown-menu-c"" style=""width:195px;"" aria-labelledby=""btnUpload"">
                                            <li>
                     ");
            // Each menu link clicks a hidden file input, which opens the browser file picker; the
            // chosen file then reaches the input's onchange handler.
            WriteLiteral(@"           <a href=""javascript:void(0);"" onclick=""document.getElementById('fileExcelUpload').click();"" class=""mL-5 d-b td-n pY-5 bgcH-grey-100 c-grey-900 menu-c"">
                                                    <i class=""fa fa-arrow-right fa-fw mL-10""></i>
                                                    <span id=""lblForwardNew"" class=""mL-10"">Forward</span> New
                                                </a>
                                            </li>
                                            <li>
                                                <a href=""javascript:void(0);"" onclick=""document.getElementById('fileExcelUploadForwardUpdate').click();"" class=""mL-5 d-b td-n pY-5 bgcH-grey-100 c-grey-900 menu-c"">
                                                    <i class=""fa fa-arrow-right fa-fw mL-10""></i>
                                                    <span id=""lblForwardUpdate"" class=""mL-10"">Forward</span> Update
                                                <");
            WriteLiteral(@"/a>
                                            </li>
                                            <li>
                                                <a href=""javascript:void(0);"" onclick=""document.getElementById('fileForwardItemExcelUpload').click();"" class=""mL-5 d-b td-n pY-5 bgcH-grey-100 c-grey-900 menu-c"">
                                                    <i class=""fa fa-cubes fa-fw mL-10""></i>
                                                    <span id=""lblForwardItemNew"" class=""mL-10"">Forward</span> Item New
                                                </a>
                                            </li>
                                            <li>
                                                <a href=""javascript:void(0);"" onclick=""document.getElementById('fileForwardItemExcelUploadUpdate').click();"" class=""mL-5 d-b td-n pY-5 bgcH-grey-100 c-grey-900 menu-c"">
                                                    <i class=""fa fa-cubes fa-fw mL-10""></i>
                           ");
            WriteLiteral(@"                         <span id=""lblForwardItemUpdate"" class=""mL-10"">Forward</span> Item Update
                                                </a>
                                            </li>
                                        </ul>
                                    </div>
                                </div>

                                <div class=""inline mL-10 mR-20"">
                                    <div class=""dropdown"">
                                        <button id=""btnDownload"" type=""button"" class=""btn btn-secondary dropdown-toggle"" data-toggle=""dropdown"" aria-haspopup=""true"" aria-expanded=""false"">
                                            <i class=""fa fa-fw fa-download""></i> Excel Template <span class=""caret"" style=""margin-left:5px;""></span>
                                        </button>

                                        <ul class=""dropdown-menu dropdown-menu-c"" style=""width:195px;"" aria-labelledby=""btnDownload"">
                                  ");
            // The template menu calls onDownloadTemplateFile with the same four DTable members as
            // the upload menu. Its label spans end in -d so their ids stay distinct, and the
            // inline script can relabel both menus separately.
            WriteLiteral(@"          <li>
                                                <a href=""javascript:void(0);"" onclick=""onDownloadTemplateFile(DTable.Forward,parseInt(getParameterByName('forwardtype')));"" class=""mL-5 d-b td-n pY-5 bgcH-grey-100 c-grey-900 menu-c"">
                                                    <i class=""fa fa-arrow-right fa-fw mL-10""></i>
                                                    <span id=""lblForwardNew-d"" class=""mL-10"">Forward</span> New
                                                </a>
                                            </li>
                                            <li>
                                                <a href=""javascript:void(0);"" onclick=""onDownloadTemplateFile(DTable.ForwardUpdate,parseInt(getParameterByName('forwardtype')));"" class=""mL-5 d-b td-n pY-5 bgcH-grey-100 c-grey-900 menu-c"">
                                                    <i class=""fa fa-arrow-right fa-fw mL-10""></i>
                                                    <span id=""lblForwa");
            WriteLiteral(@"rdUpdate-d"" class=""mL-10"">Forward</span> Update
                                                </a>
                                            </li>

                                            <li>
                                                <a href=""javascript:void(0);"" onclick=""onDownloadTemplateFile(DTable.ForwardItem,parseInt(getParameterByName('forwardtype')));"" class=""mL-5 d-b td-n pY-5 bgcH-grey-100 c-grey-900 menu-c"">
                                                    <i class=""fa fa-cubes fa-fw mL-10""></i>
                                                    <span id=""lblForwardItemNew-d"" class=""mL-10"">Forward</span> Item New
                                                </a>
                                            </li>
                                            <li>
                                                <a href=""javascript:void(0);"" onclick=""onDownloadTemplateFile(DTable.ForwardItemUpdate,parseInt(getParameterByName('forwardtype')));"" class=""mL-5 d-b td-n pY-5 bgc");
            WriteLiteral(@"H-grey-100 c-grey-900 menu-c"">
                                                    <i class=""fa fa-cubes fa-fw mL-10""></i>
                                                    <span id=""lblForwardItemUpdate-d"" class=""mL-10"">Forward</span> Item Update
                                                </a>
                                            </li>
                                           
                                        </ul>
                                    </div>
                                </div>

                                <button id=""btnAdd"" type=""button"" class=""btn btn-primary""><i class=""fa fa-fw fa-plus""></i> <span id=""lblAdd""> Add</span></button>
                                <button id=""btnRefresh"" type=""button"" class=""btn btn-primary mL-10""><i class=""fa fa-fw fa-refresh""></i> Refresh</button>
                            </div>
                        </div>
                    </div>

                    <div class=""row"">
                        <div class");
            // The main table is written with no rows or columns. Nothing in this markup fills it;
            // that work is left to the scripts.
            WriteLiteral(@"=""col-md-12"">
                            <table id=""tbl-main"" class=""table table-striped table-bordered display responsive nowrap"" style=""width:100%"">
                            </table>
                        </div>
                    </div>
                </div>
            </div>
        </div>
    </div>
</section>
");
            // This opens a scope for a script element that has both a start and an end tag. The
            // empty lambda means the element has no child content, and the long string is the id
            // for this tag instance.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "99d62586526f59a360552454c76395d98c72c9904e5d19ec2c472d584537e2a514805", async() => {
            }
            );
            // CreateTagHelper returns a new helper for each tag, so no state is carried over from
            // another element.
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            // The helper rewrites a leading ~ against the app's path base. For example, an app
            // hosted at /app emits src="/app/js/generic.js".
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            // The runner has to finish before Output is read, because the helper changes the src
            // attribute during this call.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // When no helper supplied content, SetOutputContentAsync runs the empty child lambda
            // so that Output still gets its body before it is written.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished tag: the start tag, the resolved src, the empty body and the end
            // tag.
            Write(__tagHelperExecutionContext.Output);
            // End pops this tag's scope; without it, the next Begin would nest the second script
            // inside the first one's context.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n");
            // This repeats the pattern for the second script, whose tag id differs only in its
            // suffix.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "99d62586526f59a360552454c76395d98c72c9904e5d19ec2c472d584537e2a515869", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            // Uses the second shared attribute, so this tag resolves ~/js/transaction.js the same
            // way, for example to /app/js/transaction.js.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // On DOM ready, the script checks page access, wires the Add and Refresh buttons, and
            // reads forwardtype. If that value is Forward it highlights one menu entry, if Option
            // another, and for any other value neither; a missing parameter parses to NaN and
            // matches neither. The title is the enum text with an s appended, so Option becomes
            // Options.
            WriteLiteral("\r\n<script type=\"text/javascript\">\r\n    $(function () {\r\n        validatePageAccess(Module.Transaction);\r\n    });\r\n\r\n    $(document).ready(function () {\r\n        $(\"#menu-transaction\").addClass(\"open\");\r\n\r\n        $(\"#btnAdd\").on(\'click\', function () { onEditForwardClick(); });\r\n        $(\"#btnRefresh\").on(\'click\', function () { onReloadDataTable(); });\r\n\r\n        var forwardtype = parseInt(getParameterByName(\"forwardtype\"));\r\n        if (forwardtype == ForwardType.Forward) {\r\n            $(\"#menu-forwards\").addClass(\"menu-active\");\r\n        }\r\n        else if (forwardtype == ForwardType.Option) {\r\n            $(\"#menu-options\").addClass(\"menu-active\");\r\n        }\r\n\r\n        var forwardText = getEnumString(ForwardType, forwardtype);\r\n        $(\"#lblTitle\").text(forwardText + \"s\");\r\n        document.title = String.format(\"{0} - Treasury Insight\", $(\"#lblTitle\").text());\r\n\r\n        $(\"#lblAdd\").text(\"Add \" + forwardText);\r\n        $(\'#cmbCompany\').on(\'change\', fun");
            // Changing the company reloads the table. The eight label spans across both menus all
            // get the same forward text, so an Option page reads Option New, Option Item Update,
            // and so on. The company list comes from a GET request to apibase plus
            // transaction/getcompanylist.
            WriteLiteral(@"ction () { onReloadDataTable(); });

        $(""#lblForwardNew"").text(forwardText);
        $(""#lblForwardUpdate"").text(forwardText);
        $(""#lblForwardItemNew"").text(forwardText);
        $(""#lblForwardItemUpdate"").text(forwardText);

        $(""#lblForwardNew-d"").text(forwardText);
        $(""#lblForwardUpdate-d"").text(forwardText);
        $(""#lblForwardItemNew-d"").text(forwardText);
        $(""#lblForwardItemUpdate-d"").text(forwardText);

        $.ajax({
            type: ""GET"",
            url: apibase + ""transaction/getcompanylist"",
            contentType: ""application/json; charset=utf-8"",
            dataType: ""json"",
            processData: true,
            success: function (data) {
                hideBusy();
                var cmb = $('#cmbCompany');
                if (data && data.length > 0) {
                    $.each(data, function (key, value) {
                        cmb.append($(""<option></option>"").val(value.companyGuid).text(value.companyName)
                            .attr(""currencyid"", value.curr");
            // Each option stores companyGuid as its value and companyName as its text, plus a
            // currencyid attribute read through optional chaining. The first company is then
            // selected, replacing All Company as the default. Only a non-empty list leads to
            // onLoadForwards and onTriggerForwardDetail; an empty one leaves the table unloaded,
            // and failures go to onAjaxError.
            WriteLiteral("ency?.currencyId));\r\n                    });\r\n\r\n                    cmb.val(data[0].companyGuid);\r\n\r\n                    setEditableDropdown(cmb);\r\n\r\n                    onLoadForwards(forwardtype);\r\n                    onTriggerForwardDetail();\r\n                }\r\n            },\r\n            error: onAjaxError\r\n        });\r\n    });\r\n</script>\r\n\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The RazorInject properties are set from dependency injection before ExecuteAsync runs,
        /// and their private setters keep page code from replacing them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Views_Transaction_Forwards> Html { get; private set; }
        /// <summary>
        /// The ViewData property casts the page context's ViewData to the typed dictionary and
        /// yields null when PageContext is null.
        /// </summary>
        public Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Transaction_Forwards> ViewData => (Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Transaction_Forwards>)PageContext?.ViewData;
        /// <summary>
        /// Model reads through ViewData, so it needs a PageContext to be set; its type is this page
        /// class itself.
        /// </summary>
        public Views_Transaction_Forwards Model => ViewData.Model;
    }
}
#pragma warning restore 1591
