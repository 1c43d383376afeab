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
#line 1 "/Views/Error/Error_401.cshtml"
using LanneDor.MELTANIA.Web

#line default
#line hidden
#nullable disable
;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("RouteTemplate", "/error/error_401")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute("Sha256", "791db27814b5ffc3bf06e3f0e10d94495e86d0c14c9f799b648007d3baf343e1", "/Views/Error/Error_401.cshtml")]

    public class Views_Error_Error_401 : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 3 "/Views/Error/Error_401.cshtml"
  
    Layout = "~/Views/Shared/_LoginLayout.cshtml";
    ViewBag.Title = "Error-401";

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n<div class=\"container\">\r\n    <div class=\"row justify-content-center\">\r\n        <div class=\"col-sm-12 col-md-7 col-lg-6\">\r\n            <div class=\"card-group d-block d-md-flex row\">\r\n                <div class=\"card col-sm-12 radius-25\">\r\n                    <div class=\"card-body error-card\">\r\n                        <div class=\"error-title-block\">\r\n                            <h1 class=\"error-title\">401</h1>\r\n                            <h2 class=\"error-sub-title\"> Access Denied</h2>\r\n                        </div>\r\n                        <div class=\"error-container visible\">\r\n                            <p>\r\n                                A request was made which could not be processed.<br>\r\n                                Please report this error to <a href=\"mailto:support@helpdesk.example\" class=\"btn-link\" target=\"_blank\">support@helpdesk.example</a>\r\n                                together with the following information.<br /><br />\r\n                                (Error Code: 401)\r\n                      ");
            WriteLiteral("      </p>\r\n                            <br>\r\n                            <a class=\"btn btn-primary btn-round pL-25 pR-30\" href=\"/account/login\">\r\n                                <i class=\"fa fa-fw fa-angle-left\"></i> Back to Home\r\n                            </a>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n");
            WriteLiteral("\r\n");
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
        public IHtmlHelper<Views_Error_Error_401> Html { get; private set; }
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Error_Error_401> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Error_Error_401>)PageContext?.ViewData;
        public Views_Error_Error_401 Model => ViewData.Model;
    }
}
#pragma warning restore 1591
