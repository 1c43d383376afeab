/*
 * Renders the remittance/payment screen inside a modal layout: a title bar with Add and Refresh
 * buttons, a loading indicator, a hidden search row and an empty table, then two external script
 * tags and an inline startup script. ExecuteAsync writes this markup top to bottom. It passes each
 * script tag through a URL-resolution tag helper so the "~/" source becomes an
 * application-relative path. The startup script reads orderid, refid and reftype from the query
 * string, and refno, contracttype and orderrate from the parent window's jQuery UI dialog data. It
 * uses these values to set the title and Add label and to load the table, so the page expects to
 * be opened inside such a dialog.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    #line 2 "C:\Dev Projects\TLCWEB VM\VM\LanneDor.MELTANIA.Web\Views\Transaction\RemittancePayment.cshtml"

    #line default
    #line hidden
    #line 1 "C:\Dev Projects\TLCWEB VM\VM\LanneDor.MELTANIA.Web\Views\Transaction\RemittancePayment.cshtml"
    using LanneDor.MELTANIA.Framework.Helper;

    #line default
    #line hidden
    /// <summary>
    /// Binds the page to the /transaction/remittancepayment route; the checksum attribute records a
    /// SHA-256 hash of the markup this class renders.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("RouteTemplate", "/transaction/remittancepayment")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"912907baf7aec1dce2a15c9cc89f7e8355de42e8c2deebe26ce166ce156ae42f", @"/Views/Transaction/RemittancePayment.cshtml")]
    public class Views_Transaction_RemittancePayment : Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        #line hidden
        #pragma warning disable 0169
        /// <summary>
        /// Holds the context of the tag currently being processed; it is replaced by each Begin and
        /// End call on the scope manager.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        #pragma warning restore 0169
        /// <summary>
        /// A single runner is reused for both script tags, since it keeps no per-tag state between
        /// RunAsync calls.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Static and shared by every instance; the "~/" prefix is what the URL-resolution helper
        /// rewrites against the application base path.
        /// </summary>
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new Microsoft.AspNetCore.Html.HtmlString("~/js/generic.js"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new Microsoft.AspNetCore.Html.HtmlString("~/js/transaction.js"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The manager is built on first use so its start and end writing-scope delegates
                // bind to this page instance.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Reassigned for each script tag, because CreateTagHelper returns a fresh helper every
        /// time.
        /// </summary>
        private Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
        #pragma warning disable 1998
        public async override System.Threading.Tasks.Task ExecuteAsync()
        {
            #line 3 "C:\Dev Projects\TLCWEB VM\VM\LanneDor.MELTANIA.Web\Views\Transaction\RemittancePayment.cshtml"
  
    // Title and Layout are set before any output is written; the modal layout then wraps
    // everything this method writes.
    ViewBag.Title = "Remittance/Payment";
    Layout = "~/Views/Shared/_LayoutModal.cshtml";

#line default
#line hidden
            // The literal continues across the next two calls, and the pieces join into one
            // string, so "col-" and "lg-4" form a single col-lg-4 class; the search row starts
            // with the hide class.
            WriteLiteral(@"
<div id=""div-main"">
    <div class=""row"">
        <div class=""col-md-12"">
            <div class=""title-block"">
                <div class=""pull-left"">
                    <span id=""lblTitle"" class=""title""></span>
                </div>
                <div class=""pull-right mT-10"">
                    <button id=""btnAdd"" type=""button"" class=""btn btn-primary""><i class=""fa fa-fw fa-plus""></i> Add <span id=""lblAdd""></span> </button>
                    <button id=""btnRefresh"" type=""button"" class=""btn btn-primary mL-10""><i class=""fa fa-fw fa-refresh""></i> Refresh</button>
                </div>
            </div>
        </div>
    </div>
    <div class=""row"">
        <div class=""col-md-12"">
            <div class=""card"">
                <div class=""card-text"">
                    <div id=""div-loader""><i class='fa fa-spinner fa-spin fa-2x fa-fw color-loader'></i> Loading</div>
                    <div id=""div-init"" class=""row hide"">
                        <div class=""col-sm-6 col-md-6 col-");
            // Continues the same markup; tbl-main is left empty here for the startup script to
            // fill.
            WriteLiteral(@"lg-4"">
                            <div class=""form-group"">
                                <div class=""input-group"">
                                    <input id=""txtDTSearch"" type=""text"" class=""form-control boxed search-box"" placeholder=""Search"" autocomplete=""off"" />
                                    <span class=""input-group-btn"">
                                        <button id=""btnDTSearch"" class=""btn btn-primary btn-search"" type=""button""><i class=""fa fa-fw fa-search""></i></button>
                                    </span>
                                </div>
                            </div>
                        </div>
                    </div>

                    <div class=""row"">
                        <div class=""col-md-12"">
                            <table id=""tbl-main"" class=""table table-striped table-bordered display responsive nowrap"" style=""width:100%"">
                            </table>
                        </div>
                    </div>
              ");
            // Closes the card, rows and div-main opened in the first literal.
            WriteLiteral(@"  </div>
            </div>
        </div>
    </div>
</div>
");
            // Opens a scope for a script element with both start and end tags; the empty async
            // body means the tag has no child content.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "912907baf7aec1dce2a15c9cc89f7e8355de42e8c2deebe26ce166ce156ae42f6416", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            // Runs the attached helper, which can rewrite the src attribute added just above.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper changed the content, SetOutputContentAsync fills it from the child
            // content, which here is empty.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // End must follow Write so the context pops back to the enclosing scope before the
            // next tag begins.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Puts a line break between the two script tags.
            WriteLiteral("\r\n");
            // Same sequence as the first tag, but for transaction.js. generic.js is written first,
            // and both come before the inline script.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "912907baf7aec1dce2a15c9cc89f7e8355de42e8c2deebe26ce166ce156ae42f7479", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // reftype selects the title pattern. For example, with reftype equal to DTable.Order
            // and refno 1001, the title reads "<type> (Order No: 1001)". For Borrowing, type is
            // forced to "Transfer" before both labels are set. If reftype matches none of the
            // three cases, the title stays empty but the Add label still shows the getRemPayText
            // result.
            WriteLiteral(@"
<script type=""text/javascript"">
    $(function () {
            validatePageAccess(Module.Transaction);
        });

    $(document).ready(function () {
        var orderid = getParameterByName('orderid');
        var refid = getParameterByName('refid');
        var reftype = getParameterByName('reftype');
        var refno = parent.$('.ui-dialog-content').dialog().data('refno');
        var contracttype = parent.$('.ui-dialog-content').dialog().data('contracttype');
        var orderrate = parent.$('.ui-dialog-content').dialog().data('orderrate');
        var type = getRemPayText(contracttype);

        if (reftype == DTable.Order) {
            $(""#lblTitle"").text(String.format(""{0} (Order No: {1})"", type, refno));
        }
        else if (reftype == DTable.Invoice) {
            $(""#lblTitle"").text(String.format(""{0} (Invoice No: {1})"", type, refno));
        }
        else if (reftype == DTable.Borrowing) {
            type=""Transfer"";
            var order = parent.$('.ui-dialog");
            // The Add handler passes on the six values captured at load time. dtblheight is the
            // window height minus 190; for example, an 800-pixel window gives 610. It is assigned
            // without var, so it becomes a global that other scripts can read.
            WriteLiteral(@"-content').dialog().data('orderno');
            $(""#lblTitle"").text(String.format(""{0} (Contract No: {1})"", type, refno, order));
        }

        $(""#lblAdd"").text(type);
        $(""#btnAdd"").on('click', function () { onEditRemittancePaymentClick(orderid, refid, reftype, refno, contracttype, orderrate); });

        if (reftype == DTable.Borrowing &&
            contracttype == ContractType.Exports) {
            //$(""#btnAdd"").hide();
        }

        $(""#btnRefresh"").on('click', function () { onReloadDataTable(); });

        dtblheight = $(window).height() - 190;

        onLoadRemittancePayments(orderid, refid, reftype, refno, contracttype, orderrate);
    });
</script>

");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These injected properties are set by the view activator when the page is activated;
        /// their private setters prevent reassignment from outside.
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
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Views_Transaction_RemittancePayment> Html { get; private set; }
        /// <summary>
        /// The null-conditional operator makes ViewData null when PageContext is null, rather than
        /// throwing.
        /// </summary>
        public Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Transaction_RemittancePayment> ViewData => (Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Transaction_RemittancePayment>)PageContext?.ViewData;
        /// <summary>
        /// Model is typed as this page class itself. It throws a NullReferenceException whenever
        /// ViewData is null.
        /// </summary>
        public Views_Transaction_RemittancePayment Model => ViewData.Model;
    }
}
#pragma warning restore 1591
