/*
 * Renders the borrowing payment edit form that opens inside a modal dialog at the
 * /transaction/editborrowingpayment route. ExecuteAsync sets the modal layout and writes the form
 * markup as fixed literals. It then emits two script tags, whose ~/ paths the URL resolution tag
 * helper rewrites, and ends with an inline jQuery script. That script reads its inputs from the
 * parent dialog's data and the query string, adds reference-type options by contract type, and
 * wires change handlers that show or hide field groups and derive the exchange rate. Last, it
 * calls onEditRemittancePaymentLoad. No server-side model values are written into the markup.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    /// <summary>
    /// The checksum attribute ties this class to the view's source path by a SHA-256 hash, and the
    /// metadata attribute below gives the route template the page answers on.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"ab4c981610e4a01ac7895e06bd06d82b4e4f7fbfeb99c28fd3aafb55017d22a1", @"/Views/Transaction/EditBorrowingPayment.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("RouteTemplate", "/transaction/editborrowingpayment")]
    public class Views_Transaction_EditBorrowingPayment : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        /// <summary>
        /// Shared by every render, each of these two attributes carries a ~/ script path, written
        /// with double quotes, that the URL resolution tag helper turns into an app-relative URL.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/js/generic.js"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/js/transaction.js"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #pragma warning disable 0649
        /// <summary>
        /// Holds the current tag helper execution context. Each Begin on the scope manager replaces
        /// it with a new context and each End restores the enclosing one, so it is only meaningful
        /// between a matching Begin and End.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        #pragma warning restore 0649
        /// <summary>
        /// Runs the tag helpers added to a context before that element's output is written.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The manager is created on first access, not at construction, and is bound to the page's
        /// StartTagHelperWritingScope and EndTagHelperWritingScope so it can buffer an element's
        /// child content when a helper asks for it.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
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
        /// Holds only the most recent URL resolution helper. Each script element below gets a fresh
        /// instance from CreateTagHelper, so this field is overwritten once per element.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the response in document order: layout and title, the form markup, generic.js,
        /// transaction.js, then the inline script. The inline script comes after both script tags,
        /// so anything those files define when they load is already present when it runs.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The modal layout wraps this content. The inline script expects to sit in a jQuery UI
            // dialog: it reads parent.$('.ui-dialog-content') data and calls resetDialogHeight
            // after each visible change.
            Layout = "~/Views/Shared/_LayoutModal.cshtml";
  
    // The title is placed in ViewBag for the layout. The heading inside the body is the empty
    // lblTitle span, which the script fills in.
    ViewBag.Title = "Borrowing Payment";

#line default
#line hidden
            // Groups styled display:none stay hidden until the script shows them for the chosen
            // reference. These are transfer to, advance, forward, borrowing, contract number, EDC
            // premium, exchange rate and both calc rows. The form carries novalidate, so the
            // browser does not block a submit over the required attributes. The reference list
            // starts with only Spot (1) and Forward (2), and the script appends the rest.
            WriteLiteral("\r\n" + @"<div id=""div-main"">
    <div class=""row"">
        <div class=""col-md-12"">
            <div class=""title-block title-dialog"">
                <div class=""pull-left"">
                    <span id=""lblTitle"" class=""title""></span>
                </div>
            </div>
        </div>
    </div>

    <div class=""card card-block"">
        <div class=""card-text"">
            <form id=""frmEditBorrowingPayment"" method=""post"" autocomplete=""off"" novalidate>
                <div class=""row"">
                    <div id=""div-referencetype"" class=""col-sm-12 col-md-6 col-lg-6"">
                        <label class=""control-label""> Reference </label>
                        <div class=""form-group"">
                            <select id=""cmbReferenceType"" class=""form-control"" required>
                                <option value=""1"">Spot</option>
                                <option value=""2"">Forward</option>
                            </select>
                        </div>
                    </div>
                    <div id=""div-transferto"" class=""col-sm-12 col-md-3 col-lg-3"" style=""display:none;"">
                        <label class=""control-label""> Transfer To </label>
                        <div class=""form-group"">
                            <select id=""cmbTransferTo"" class=""form-control"">
                                <option");
            // With zero attribute values, BeginWriteAttribute writes the prefix and
            // EndWriteAttribute the closing quote, which gives the placeholder option value="".
            // That empty value is what the change handlers test with _.isEmpty to treat the
            // placeholder as no selection.
            BeginWriteAttribute("value", " value=\"", 1529, "\"", 1537, 0);
            EndWriteAttribute();
            // Value 7 matches TransactionType.PCINR in the script. For Exports with a Spot or
            // Forward reference and a non-empty payment date, choosing it calls
            // onGetBorrowingList. Picking a date, and changing the reference to Spot or Forward on
            // Exports, both re-trigger this change, so the borrowing list follows the date. Any
            // other value only passes through onShowHideByTransferTo.
            WriteLiteral(@">Select transfer to </option>
                                <option value=""7"">PCINR</option>
                                <option value=""50"">Other</option>
                            </select>
                        </div>
                    </div>                    
                    <div class=""col-sm-12 col-md-6 col-lg-6"">
                        <label class=""control-label""><span id=""lblDate""></span> Payment Date  </label>
                        <div class=""form-group"">
                            <input id=""txtRemittancePaymentDate"" type=""text"" class=""form-control"" placeholder=""Payment Date"" required />
                        </div>
                    </div>
                </div>

                <div class=""row"">
                    <div id=""div-advance"" class=""col-sm-12 col-md-6 col-lg-6"" style=""display:none;"">
                        <label class=""control-label""> Advance </label>
                        <div class=""form-group"">
                            <select id=""cmbAdvance""");
            WriteLiteral(@" class=""form-control"">
                                <option");
            // Same empty-valued placeholder for the advance list, which has no other options in
            // this markup.
            BeginWriteAttribute("value", " value=\"", 2625, "\"", 2633, 0);
            EndWriteAttribute();
            WriteLiteral(@">Select advance </option>
                            </select>
                        </div>
                    </div>
                    <div id=""div-forward"" class=""col-sm-12 col-md-6 col-lg-6"" style=""display:none;"">
                        <label class=""control-label"">Select Forward</label>
                        <div class=""form-group"">
                            <select id=""cmbForward"" class=""form-control"">
                                <option");
            // Picking a forward shows its outstanding value, net rate and due date. The due date
            // comes from deliverystartdate for Exports and from deliveryenddate for Imports. The
            // script then fires the EDC input so the exchange rate is recomputed. Going back to
            // this placeholder clears the three labels and hides div-forward-calc.
            BeginWriteAttribute("value", " value=\"", 3103, "\"", 3111, 0);
            EndWriteAttribute();
            WriteLiteral(@">Select Forward</option>
                            </select>
                        </div>
                    </div>
                    <div id=""div-borrowing"" class=""col-sm-12 col-md-6 col-lg-6"" style=""display:none;"">
                        <label class=""control-label"">Select Borrowing</label>
                        <div class=""form-group"">
                            <select id=""cmbBorrowing"" class=""form-control"">
                                <option");
            // Picking a borrowing copies its conversionrate into txtExchangeRate. For a Factoring,
            // PSINR, BC or SC reference it also fires the EDC input. Going back to this
            // placeholder clears the borrowing labels and the exchange rate and hides
            // div-borrowing-calc.
            BeginWriteAttribute("value", " value=\"", 3586, "\"", 3594, 0);
            EndWriteAttribute();
            WriteLiteral(@">Select Borrowing</option>
                            </select>
                        </div>
                    </div>
                    <div id=""div-borrowing-text"" class=""col-sm-12 col-md-6 col-lg-6"" style=""display:none;"">
                        <label class=""control-label"">Contract No</label>
                        <div class=""form-group"">
                            <input id=""txtContractNo"" type=""text"" class=""form-control"" placeholder=""Contract No"" disabled=""disabled"" />
                        </div>
                    </div>
                    <div id=""div-reference"" class=""col-sm-12 col-md-6 col-lg-6"">
                        <label class=""control-label""> Reference No  </label>
                        <div class=""form-group required"">
                            <input id=""txtReferenceNo"" type=""text"" class=""form-control"" placeholder=""Reference No"" />
                        </div>
                    </div>
                    <div id=""div-amount"" class=""col-sm-12 col-md-3 col-lg-3"">
                        <label class=""control-label""> <span id=""lblRemittancePayment""></span> Amount  </label>
                        <div class=""form-group"">
                            <input id=""txtRemittancePaymentValue"" type=""text"" class=""form-control input-numeric"" placeholder=""Amount"" required />
                        </div>
                    </div>
                    <div id=""div-foreign-bank-charges"" class=""col-sm-12 col-md-3 col-lg-3"">
                        <label class=""control-label""> Foreign Bank Charges  </label>
                        <div class=""form-group"">
                            <input id=""txtForeignBankCharges"" type=""text"" class=""form-control input-numeric"" placeholder=""Foreign Bank Charges"" />
                        </div>
                    </div>
                </div>

                <div class=""row"">
                    <div id=""div-edc-premium"" class=""col-sm-12 col-md-6 col-lg-6"" style=""display:none;"">
                        <label class=""control-label""> EDC Premium  </label>
                        <div class=""form-group"">
                            <input id=""txtEDCPremium"" type=""text"" class=""form-control input-numeric"" placeholder=""EDC Premium"" />
                        </div>
                    </div>

                    <div id=""div-bank"" class=""col-sm-12 col-md-6 col-lg-6"">
                        <label class=""control-label""> Bank  </label>
                        <div class=""form-group"">
                            <select id=""cmbBank"" class=""form-control"">
                                <option");
            BeginWriteAttribute("value", " value=\"", 6230, "\"", 6238, 0);
            EndWriteAttribute();
            WriteLiteral(@">Select Bank</option>
                            </select>
                        </div>
                    </div>

                    <div id=""div-bank-margin"" class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Bank Margin  </label>
                        <div class=""form-group"">
                            <input id=""txtBankMargin"" type=""text"" class=""form-control input-numeric"" placeholder=""Bank Margin"" required />
                        </div>
                    </div>

                    <div id=""div-spot"" class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Spot  </label>
                        <div class=""form-group"">
                            <input id=""txtSpot"" type=""text"" class=""form-control input-numeric"" placeholder=""Spot"" />
                        </div>
                    </div>

                    <div id=""div-cash-spot"" class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Cash Spot  </label>
                        <div class=""form-group"">
                            <input id=""txtCashSpot"" type=""text"" class=""form-control input-numeric"" placeholder=""Cash Spot"" />
                        </div>
                    </div>

                    <div id=""div-exchange-rate"" class=""col-sm-12 col-md-6 col-lg-6"" style=""display:none;"">
                        <label class=""control-label""> Exchange Rate  </label>
                        <div class=""form-group"">
                            <input id=""txtExchangeRate"" type=""text"" class=""form-control input-numeric"" placeholder=""Exchange Rate"" />
                        </div>
                    </div>
                </div>

                <div id=""div-forward-calc"" class=""row"" style=""display:none;"">
                    <div class=""col-sm-12"">
                        <div class=""form-group mT-10"">
                            <strong><label id=""lblForwardOutstandingValue"" class=""control-label""></label></strong>
                            <strong><label id=""lblForwardDueDate"" class=""control-label mL-20""></label></strong>
                            <strong><label id=""lblForwardNetRate"" class=""control-label mL-20""></label></strong>
                        </div>
                    </div>
                </div>

                <div id=""div-borrowing-calc"" class=""row"" style=""display:none;"">
                    <div class=""col-sm-12"">
                        <div class=""form-group mT-10"">
                            <strong><label id=""lblBorrowingOutstandingValue"" class=""control-label""></label></strong>
                            <strong><label id=""lblBorrowingDueDate"" class=""control-label mL-20""></label></strong>
                            <strong><label id=""lblBorrowingDisbursementRate"" class=""control-label mL-20""></label></strong>
                        </div>
                    </div>
                </div>

                <div class=""row"">
                    <div class=""col");
            // This literal continues a class name that the previous write split. The two are
            // written back to back, so the output reads col-sm-12.
            WriteLiteral(@"-sm-12"">
                        <label class=""control-label""> Remarks  </label>
                        <div class=""form-group"">
                            <textarea id=""txtRemarks"" class=""form-control"" rows=""2""></textarea>
                        </div>
                    </div>
                </div>

                <div class=""row"">
                    <div class=""col-sm-12"">
                        <div class=""form-group"">
                            <div class=""pull-right mT-10"">
                                <button class=""btn btn-secondary"" id=""btnCancel"" type=""button""><i class=""fa fa-fw fa-remove""></i> Cancel</button>
                                <button id=""btnSave"" class=""btn btn-primary mL-10"" type=""submit""><i class=""fa fa-fw fa-floppy-o""></i> Save</button>
                            </div>
                        </div>
                    </div>
                </div>
            </form>
        </div>
    </div>
</div>
");
            // Opens a scope for the generic.js script element. The empty lambda is the element's
            // body, since the tag has no content, and the string is the id the runtime uses for
            // this element.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "ab4c981610e4a01ac7895e06bd06d82b4e4f7fbfeb99c28fd3aafb55017d22a115578", async() => {
            }
            );
            // Each script element gets a new helper instance, so no helper state carries from one
            // tag to the next.
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            // Adds the src attribute with its ~/ path. The helper rewrites it to an app-relative
            // URL when RunAsync runs.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // When no helper replaced the content, the element's own body, empty here, is rendered
            // as its content.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished script element, attributes included, to the page output.
            Write(__tagHelperExecutionContext.Output);
            // End pops the scope and returns the enclosing context, which is null at this top
            // level. Begin and End must stay paired, or later elements would run under the wrong
            // context.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n");
            // Same sequence for transaction.js. Because it is emitted after generic.js, the
            // browser loads that file second.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "ab4c981610e4a01ac7895e06bd06d82b4e4f7fbfeb99c28fd3aafb55017d22a116642", async() => {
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
            // Runs on DOM ready. A Borrowing reftype only sets the title and contract number.
            // Other reftypes bind the transfer-to and borrowing handlers and append options:
            // Exports 3, 4, 5, 6, 8, plus 12 for invoices; Imports 9 and 10. A Cash conversion
            // fixes and disables the amount; otherwise 11 is appended, as for a missing
            // conversion, which parses to NaN. Choosing EEFC on Exports copies orderrate into the
            // exchange rate. The EDC handler waits 500 ms, then sets the exchange rate to rate
            // minus EDC: 82.50 less 0.25 gives 82.25.
            WriteLiteral("\r\n<script type=\"text/javascript\">\r\n    $(function () {\r\n            validatePageAccess(Module.Transaction);\r\n        });\r\n\r\n    $(document).ready(function () {\r\n        $(\"#btnCancel\").on(\'click\', function () { onCloseDialog(); });\r\n\r\n        var refno = parent.$(\'.ui-dialog-content\').dialog().data(\'refno\');\r\n        var contracttype = parseInt(parent.$(\'.ui-dialog-content\').dialog().data(\'contracttype\'));\r\n        var conversion = parseInt(parent.$(\'.ui-dialog-content\').dialog().data(\'conversion\'));\r\n        //var orderrate = parseInt(parent.$(\'.ui-dialog-content\').dialog().data(\'orderrate\'));\r\n        var orderrate = parent.$(\'.ui-dialog-content\').dialog().data(\'orderrate\');\r\n        var orderid = getParameterByName(\'orderid\');\r\n        var companyid = getParameterByName(\'companyid\');\r\n        var remittancepaymentid = getParameterByName(\'remittancepaymentid\');\r\n        var refid = getParameterByName(\'refid\');\r\n        var reftype = getParameterByName(\'reftype\');\r\n        var type = getRemPayText(contracttype);\r\n      " +
                "  var cmb = $(\'#cmbReferenceType\');\r\n\r\n        if (reftype == DTable.Borrowing) {\r\n            //cmb.empty();\r\n\r\n            $(\"#lblTitle\").text(String.format(\"Edit {0} (Contract No: {1})\", type, refno));\r\n            $(\'#txtContractNo\').val(refno);\r\n\r\n            //$(\'#txtEDCPremium\').on(\'input\', function () {\r\n            //    setTimeout(function () {\r\n            //        var disbrRate = parseDecimal($(\"#div-borrowing-calc\").attr(\"conversionrate\"));\r\n            //        var edc = parseDecimal($(\"#txtEDCPremium\").val());\r\n            //        var exchangeRate = disbrRate - edc;\r\n            //        $(\"#txtExchangeRate\").val(exchangeRate);\r\n            //    }, 500);\r\n            //});\r\n        }\r\n        else {\r\n            //$(\'#div-bank\').show();\r\n            //$(\'#div-bank-margin\').show();\r\n            //$(\'#txtBankMargin\').prop(\'required\', true);\r\n\r\n            $(\'#cmbTransferTo\').on(\'change\', function () {\r\n                var value = parseInt(this.value);\r\n      " +
                "          var referenceType = parseInt($(\'#cmbReferenceType\').val());\r\n                onShowHideByTransferTo(value, referenceType);\r\n                if (value == TransactionType.PCINR) {\r\n                    if ((contracttype == ContractType.Exports) &&\r\n                        (referenceType == TransactionType.Spot || referenceType == TransactionType.Forward) &&\r\n                        !_.isEmpty($(\'#txtRemittancePaymentDate\').val())) {\r\n                        onGetBorrowingList(companyid, contracttype, refid, referenceType, $(\'#txtRemittancePaymentDate\').val());\r\n                    }\r\n                }\r\n                resetDialogHeight($(\"#div-main\").outerHeight());\r\n            });\r\n\r\n            $(\'#cmbBorrowing\').on(\'change\', function () {\r\n                if (!_.isEmpty(this.value)) {\r\n                    $(\'#div-borrowing-calc\').show();\r\n\r\n                    $(\"#lblBorrowingOutstandingValue\").text(String.format(\"Borrowing Outstanding Value: {0}\", toEmpty($(\"#cmbBorrowing option:selected\")." +
                "attr(\"outstandingvalue\"))))" +
                @";

                    $(""#lblBorrowingDueDate"").text(String.format(""Borrowing Due Date: {0}"", toDate($(""#cmbBorrowing option:selected"").attr(""dueenddate""))));

                    $(""#lblBorrowingDisbursementRate"").text(String.format(""Borrowing Disbursment Rate: {0}"", toEmpty($(""#cmbBorrowing option:selected"").attr(""conversionrate""))));

                    $(""#txtExchangeRate"").val(toEmpty($(""#cmbBorrowing option:selected"").attr(""conversionrate"")));

                    var reference = parseInt($('#cmbReferenceType').val());
                    if (reference == TransactionType.Factoring ||
                        reference == TransactionType.PSINR ||
                        reference == TransactionType.BC ||
                        reference == TransactionType.SC) {
                        $(""#txtEDCPremium"").trigger(""input"");
                    }
                }
                else {
                    $(""#lblBorrowingOutstandingValue""" +
                ").text(\'\');\r\n                    $(\"#lblBorrowingDueDate\").text(\'\');\r\n                    $(\"#lblBorrowingDisbursementRate\").text(\'\');\r\n                    $(\'#div-borrowing-calc\').hide();\r\n                    $(\"#txtExchangeRate\").val(\'\');\r\n                }\r\n\r\n                resetDialogHeight($(\"#div-main\").outerHeight());\r\n            });\r\n\r\n            if (contracttype == ContractType.Exports) {\r\n                $(\'#div-referencetype\').removeClass(\"col-md-6 col-lg-6\");\r\n                $(\'#div-referencetype\').addClass(\"col-md-3 col-lg-3\");\r\n                $(\'#div-transferto\').show();\r\n\r\n                cmb.append($(\"<option></option>\").val(\"3\").text(\"Factoring\"));\r\n                cmb.append($(\"<option></option>\").val(\"4\").text(\"PCFC\"));\r\n                cmb.append($(\"<option></option>\").val(\"5\").text(\"PSFC\"));\r\n                cmb.append($(\"<option></option>\").val(\"6\").text(\"PSINR\"));\r\n                cmb.append($(\"<option></option>\").val(\"8\").text(\"FCTL\"));\r\n                if (reftype == DTable.Invoice)\r\n                {\r\n                    cmb.append($(\"<option></option>\").val(\"12\")." +
                "text(\"Advance\"));\r\n                }\r\n            }\r\n            else if (contracttype == ContractType.Imports) {\r\n                cmb.append($(\"<option></option>\").val(\"9\").text(\"BC\"));\r\n                cmb.append($(\"<option></option>\").val(\"10\").text(\"SC\"));\r\n            }\r\n        }\r\n\r\n        if (conversion && conversion == ContractType.Cash) {\r\n            var totalconversion=parent.$(\'.ui-dialog-content\').dialog().data(\'totalconversion\');\r\n            $(\"#lblTitle\").attr(\"outstandingvalue\",totalconversion);\r\n            $(\"#txtRemittancePaymentValue\").val(totalconversion);\r\n            $(\"#txtRemittancePaymentValue\").prop(\'disabled\', true);\r\n            }\r\n            else {\r\n                cmb.append($(\"<option></option>\").val(\"11\").text(\"EEFC A/C\"));\r\n            }\r\n\r\n        $(\'#cmbReferenceType\').on(\'change\', function () {\r\n            var value = parseInt(this.value);\r\n            onShowHideByReference(companyid, refid, reftype, value," +
                " contracttype);\r\n            if (contracttype == ContractType.Exports &&\r\n                (value == TransactionType.Spot ||\r\n                    value == TransactionType.Forward)) {\r\n                $(\"#cmbTransferTo\").trigger(\'change\');\r\n            }\r\n\r\n            if (contracttype == ContractType.Exports &&\r\n                value == TransactionType.EEFC_AC) {\r\n                $(\"#txtExchangeRate\").val(orderrate);\r\n            }\r\n\r\n            resetDialogHeight($(\"#div-main\").outerHeight());\r\n        });\r\n\r\n        $(\'#cmbForward\').on(\'change\', function () {\r\n            if (!_.isEmpty(this.value)) {\r\n                $(\'#div-forward-calc\').show();\r\n                $(\"#lblForwardOutstandingValue\").text(String.format(\"Forward Outstanding Value: {0}\", $(\"#cmbForward option:selected\").attr(\"outstandingvalue\")));\r\n\r\n                if (contracttype == ContractType.Exports) {\r\n                    $(\"#lblForwardDueDate\").text(String.format(\"Forward Due Date: {0}\", toDate($(\"#cmbForward option:selected\").attr(\"deliverystartdate\"))));" +
                "\r\n                }\r\n                else if (contracttype == ContractType.Imports) {\r\n                    $(\"#lblForwardDueDate\").text(String.format(\"Forward Due Date: {0}\", toDate($(\"#cmbForward option:selected\").attr(\"deliveryenddate\"))));\r\n                }\r\n\r\n                $(\"#lblForwardNetRate\").text(String.format(\"Net Rate: {0}\", $(\"#cmbForward option:selected\").attr(\"netrate\")));\r\n                //$(\"#txtExchangeRate\").val(toEmpty($(\"#cmbForward option:selected\").attr(\"netrate\")));\r\n\r\n                $(\"#txtEDCPremium\").trigger(\"input\");\r\n            }\r\n            else {\r\n                $(\"#lblForwardOutstandingValue\").text(\'\');\r\n                $(\"#lblForwardDueDate\").text(\'\');\r\n                $(\"#lblForwardNetRate\").text(\'\');\r\n                $(\'#div-forward-calc\').hide();\r\n            }\r\n\r\n            resetDialogHeight($(\"#div-main\").outerHeight());\r\n        });\r\n\r\n        $(\'#txtEDCPremium\').on(\'input\', fu" +
                @"nction () {
            setTimeout(function () {
                if (parseInt($('#cmbReferenceType').val()) == TransactionType.Forward &&
                    !_.isEmpty($('#cmbForward').val())) {
                    var netRate = parseDecimal($(""#cmbForward option:selected"").attr(""netrate""));
                    var edc = parseDecimal($(""#txtEDCPremium"").val());
                    var exchangeRate = netRate - edc;
                    $(""#txtExchangeRate"").val(exchangeRate);
                }
                else if (reftype == DTable.Order &&
                    !_.isEmpty($('#cmbBorrowing').val())) {
                    var disbrRate = parseDecimal($(""#cmbBorrowing option:selected"").attr(""conversionrate""));
                    var edc = parseDecimal($(""#txtEDCPremium"").val());
                    var exchangeRate = disbrRate - edc;
                    $(""#txtExchangeRate"").val(exchangeRate);
                }
                else if (reftype == DTable.Borrowing) {
                    var disbrRate = parseDecimal($(""#div-borrowing-calc"").attr(""conversionrate""));
                    var edc = parseDecimal($(""#txtEDCPremium"").val()" +
                @");
                    var exchangeRate = disbrRate - edc;
                    $(""#txtExchangeRate"").val(exchangeRate);
                }
            }, 500);
        });

        $('#cmbEEFC').on('change', function () {
            if (!_.isEmpty(this.value)) {
                $(""#txtExchangeRate"").val($(""#cmbEEFC option:selected"").attr(""exchangerate""));
            }
        });

        $(""#txtRemittancePaymentDate"").datetimepicker({
            format: getCalendarFormat(),
            timepicker: false,
            onChangeDateTime: function () {
                $(""#cmbTransferTo"").trigger('change');
            }
        });

        $(""#txtRemittancePaymentDate"").val(addDaysToDate(0));

        onEditRemittancePaymentLoad(orderid, refid, reftype, refno, contracttype, type, remittancepaymentid, conversion);

        resetDialogHeight($(""#div-main"").outerHeight());
    });
</script>

");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Services injected by the framework when the page is activated. The setters are private,
        /// so only activation assigns them.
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Views_Transaction_EditBorrowingPayment> Html { get; private set; }
        /// <summary>
        /// Casts the page context's view data to the typed dictionary. With no PageContext this is
        /// null, and Model below would then throw when it reads ViewData.Model.
        /// </summary>
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Transaction_EditBorrowingPayment> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Transaction_EditBorrowingPayment>)PageContext?.ViewData;
        public Views_Transaction_EditBorrowingPayment Model => ViewData.Model;
    }
}
#pragma warning restore 1591
