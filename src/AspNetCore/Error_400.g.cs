#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 1 "/Views/Error/Error_400.cshtml"
using LanneDor.MELTANIA.Web

#line default
#line hidden
#nullable disable
;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("RouteTemplate", "/error/error_400")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute("Sha256", "5d10ea3ec886fab3a24ec602c25e58b975b8ff1a5f1a70289e69e74837d6e36e", "/Views/Error/Error_400.cshtml")]

    public class Views_Error_Error_400 : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 3 "/Views/Error/Error_400.cshtml"
  
    Layout = "~/Views/Shared/_LoginLayout.cshtml";
    ViewBag.Title = "Error-400";

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n<div class=\"container\">\r\n    <div class=\"row justify-content-center\">\r\n        <div class=\"col-sm-12 col-md-7 col-lg-6\">\r\n            <div class=\"card-group d-block d-md-flex row\">\r\n                <div class=\"card col-sm-12 radius-25\">\r\n                    <div class=\"card-body error-card\">\r\n                        <div class=\"error-title-block\">\r\n                            <h1 class=\"error-title\">400</h1>\r\n                            <h2 class=\"error-sub-title\"> Bad Request</h2>\r\n                        </div>\r\n                        <div class=\"error-container visible\">\r\n                            <p>\r\n                                A request was made which could not be processed.<br>\r\n                                Please report this error to <a href=\"mailto:support@helpdesk.example\" class=\"btn-link\" target=\"_blank\">support@helpdesk.example</a>\r\n                                together with the following information.<br /><br />\r\n                                (Error Code: 400)\r\n                        ");
            WriteLiteral("    </p>\r\n                            <br>\r\n                            <a class=\"btn btn-primary btn-round pL-25 pR-30\" href=\"/account/login\">\r\n                                <i class=\"fa fa-fw fa-angle-left\"></i> Back to Home\r\n                            </a>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Views_Error_Error_400> Html { get; private set; }
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Error_Error_400> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Error_Error_400>)PageContext?.ViewData;
        public Views_Error_Error_400 Model => ViewData.Model;
    }
}
#pragma warning restore 1591
