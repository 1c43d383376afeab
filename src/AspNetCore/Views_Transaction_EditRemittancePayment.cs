/*
 * Renders the modal dialog for editing a remittance or payment on a transaction. ExecuteAsync
 * picks the modal layout, writes a form of selects, inputs and read-only calculation labels, and
 * emits two script tags whose src paths go through the URL resolution tag helper. It ends with
 * inline JavaScript that reads context from the parent dialog and the query string, rebuilds the
 * reference-type choices by contract type and reference table, and wires change handlers that
 * show, hide and require fields and fill the exchange rate. Both script tags run through one tag
 * helper execution context that each begins and ends in turn.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor.TagHelpers;
    #line 2 "D:\Development_LanneDor_2018\INTF_WEB_NEW\Views\Transaction\EditRemittancePayment.cshtml"
    using System.Threading.Tasks;
    
    #line default
    #line hidden
    /// <summary>
    /// The checksum attribute pairs this class with the SHA-256 hash of its view source. The
    /// RouteTemplate metadata, together with the Page base class, makes this a Razor Page served at
    /// /transaction/editremittancepayment.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"b7adb827133c1573325a3316cb0205216ac1cc150790cac057a834c8b8755149", @"/Views/Transaction/EditRemittancePayment.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("RouteTemplate", "/transaction/editremittancepayment")]
    public class Views_Transaction_EditRemittancePayment : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        /// <summary>
        /// Static and read-only, so every render of the page shares one attribute instance. The
        /// leading "~" is rewritten to the application base path by the UrlResolutionTagHelper that
        /// this attribute is added to.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/js/generic.js"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// The second script source, added to the second script tag in the same way as the first,
        /// so generic.js is always written before transaction.js.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/js/transaction.js"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// Holds the context of the tag currently being processed. Begin replaces it and End
        /// restores the outer one, which is why each assignment from the scope manager must be
        /// paired.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Created once per page instance and reused for both script tags. Each RunAsync call
        /// processes whatever helpers were added to the context passed in.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Backing field for the lazily built scope manager below; it stays null until the property
        /// is first read.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Built on first use because its constructor takes StartTagHelperWritingScope and
        /// EndTagHelperWritingScope, which are instance methods of this page and cannot be
        /// referenced from a field initializer.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // Only the first read creates the manager, so both script tags share one scope
                // stack.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Reassigned with a fresh helper for each script tag, so no state carries from the first
        /// tag to the second.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole response in order: layout and title settings, the form markup, the two
        /// resolved script tags, then the inline script. The inline script must come after the
        /// script tags, because it is written to run only once the browser has loaded them.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The modal layout matches how the inline script works: it reads its data from a
            // parent frame's ".ui-dialog-content" element, so the page expects to be opened inside
            // a dialog.
            Layout = "~/Views/Shared/_LayoutModal.cshtml";
            
            #line 4 "D:\Development_LanneDor_2018\INTF_WEB_NEW\Views\Transaction\EditRemittancePayment.cshtml"
  
    // Set before any markup is written, so the layout can read the title when it renders around
    // this content.
    ViewBag.Title = "Remittance/Payment";

    
            #line default
            #line hidden
            // Starts the form. cmbReferenceType begins with only Spot (1) and Forward (2). The
            // inline script later appends options by contract type, or empties and refills the
            // list for borrowings. lblTitle is left empty for the script to fill.
            WriteLiteral(@"
<div id=""div-main"">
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
            <form id=""frmEditRemittancePayment"" method=""post"" autocomplete=""off"" novalidate>
                <div class=""row"">
                    <div id=""div-referencetype"" class=""col-sm-12 col-md-6 col-lg-6"">
                        <label class=""control-label""> Reference </label>
                        <div class=""form-group"">
                            <select id=""cmbReferenceType"" class=""form-control"" required>
                                <option value=""1"">Spot</option>
                                <option value=""2"">Forward</option>
                            </se");
            // cmbTransferTo and cmbTransferType start hidden. The script shows the first for
            // exports that are not borrowings and the second for export borrowings. The
            // empty-valued placeholder lets the handlers tell "nothing chosen" apart from a
            // choice.
            WriteLiteral(@"lect>
                        </div>
                    </div>
                    <div id=""div-transferto"" class=""col-sm-12 col-md-3 col-lg-3"" style=""display:none;"">
                        <label class=""control-label""> Transfer To </label>
                        <div class=""form-group"">
                            <select id=""cmbTransferTo"" class=""form-control"">
                                <option value="""">Select transfer to </option>
                                <option value=""7"">PCINR</option>
                                <option value=""50"">Other</option>
                            </select>
                        </div>
                    </div>
                    <div id=""div-transfertype"" class=""col-sm-12 col-md-3 col-lg-3"" style=""display:none;"">
                        <label class=""control-label""> Transfer Type </label>
                        <div class=""form-group"">
                            <select id=""cmbTransferType"" class=""form-control"">
                                <option value=""1"">Spot</option>
                       ");
            // cmbEEFC has only its placeholder here. The date input is a plain text box that the
            // script turns into a date picker and defaults to today.
            WriteLiteral(@"         <option value=""2"">Forward</option>
                            </select>
                        </div>
                    </div>
                    <div id=""div-eefc"" class=""col-sm-12 col-md-3 col-lg-3"" style=""display:none;"">
                        <label class=""control-label""> EEFC Account </label>
                        <div class=""form-group"">
                            <select id=""cmbEEFC"" class=""form-control"">
                                <option value="""">Select EEFC </option>
                            </select>
                        </div>
                    </div>
                    <div class=""col-sm-12 col-md-6 col-lg-6"">
                        <label class=""control-label""><span id=""lblDate""></span> Date  </label>
                        <div class=""form-group"">
                            <input id=""txtRemittancePaymentDate"" type=""text"" class=""form-control"" placeholder=""Date"" required />
                        </div>
                    </div>
                </div>

     ");
            // The advance and forward sections are hidden at first; which ones appear is left to
            // the handlers the script wires up.
            WriteLiteral(@"           <div class=""row"">
                    <div id=""div-advance"" class=""col-sm-12 col-md-6 col-lg-6"" style=""display:none;"">
                        <label class=""control-label""> Advance </label>
                        <div class=""form-group"">
                            <select id=""cmbAdvance"" class=""form-control"">
                                <option value="""">Select advance </option>
                            </select>
                        </div>
                    </div>
                    <div id=""div-forward"" class=""col-sm-12 col-md-6 col-lg-6"" style=""display:none;"">
                        <div class=""row"">
");
            // cmbForwardItem and cmbBorrowing carry only placeholders. The handlers read
            // per-option attributes such as netrate, outstandingvalue, conversionrate and
            // currencyid, so any code that fills these lists must set those attributes on each
            // option.
            WriteLiteral(@"                            <div class=""col-sm-12"">
                                <label class=""control-label"">Select Forward Item</label>
                                <div class=""form-group"">
                                    <select id=""cmbForwardItem"" class=""form-control"">
                                        <option value="""">Select Forward Item</option>
                                    </select>
                                </div>
                            </div>
                        </div>
                    </div>
                    <div id=""div-borrowing"" class=""col-sm-12 col-md-6 col-lg-6"" style=""display:none;"">
                        <label class=""control-label"">Select Borrowing</label>
                        <div class=""form-group"">
                            <select id=""cmbBorrowing"" class=""form-control"">
                                <option value="""">Select Borrowing</option>
                            </select>
                        ");
            // txtContractNo is disabled and only receives the reference number when the reference
            // table is a borrowing.
            WriteLiteral(@"</div>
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
 ");
            // The amount input is marked required and is turned into an AutoNumeric field by the
            // first ready handler. The foreign bank charges field has no required flag.
            WriteLiteral(@"                       <label class=""control-label""> <span id=""lblRemittancePayment""></span> Amount  </label>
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
                    <div id=""div-edc-premium"" class=""col-sm-12 col-md-6 col-lg-6"" style=""display:none;"">");
            // The EDC premium input matters beyond its own value: its input handler recomputes
            // txtExchangeRate from the selected forward item or borrowing.
            WriteLiteral(@"
                        <label class=""control-label""> EDC Premium  </label>
                        <div class=""form-group"">
                            <input id=""txtEDCPremium"" type=""text"" class=""form-control input-numeric"" placeholder=""EDC Premium"" />
                        </div>
                    </div>

                    <div id=""div-bank"" class=""col-sm-12 col-md-6 col-lg-6"">
                        <label class=""control-label""> Bank  </label>
                        <div class=""form-group"">
                            <select id=""cmbBank"" class=""form-control"">
                                <option value="""">Select Bank</option>
                            </select>
                        </div>
                    </div>

                    <div id=""div-bank-margin"" class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Bank Margin  </label>
                        <div class=""form-group"">
                            <input id=""t");
            // Bank margin starts out required. The reference-type handler clears or restores that
            // flag on txtBankMargin, txtSpot and txtCashSpot together with their visibility, so
            // hidden fields never block submission.
            WriteLiteral(@"xtBankMargin"" type=""text"" class=""form-control input-numeric"" placeholder=""Bank Margin"" required />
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

                 ");
            // The exchange rate section starts hidden. Several handlers write into
            // txtExchangeRate: the forward item, borrowing, EEFC and EDC premium handlers.
            WriteLiteral(@"   <div id=""div-exchange-rate"" class=""col-sm-12 col-md-6 col-lg-6"" style=""display:none;"">
                        <label class=""control-label""> Exchange Rate  </label>
                        <div class=""form-group"">
                            <input id=""txtExchangeRate"" type=""text"" class=""form-control input-numeric"" placeholder=""Exchange Rate"" />
                        </div>
                    </div>
                </div>

                <div id=""div-forward-calc"" class=""row"" style=""display:none;"">
                    <div class=""col-sm-12"">
                        <div class=""form-group mT-10"">
                            <strong><label id=""lblForwardOutstandingValue"" class=""control-label"" style=""margin-bottom:0px;""></label></strong>
                            <strong><label id=""lblForwardDueDate"" class=""control-label mL-20"" style=""ma");
            // Labels that the forward item handler fills from the calcedcpremuim response.
            WriteLiteral(@"rgin-bottom:0px;""></label></strong>
                            <strong><label id=""lblForwardNetRate"" class=""control-label mL-20"" style=""margin-bottom:0px;""></label></strong>
                        </div>
                    </div>
                </div>

                <div id=""div-forward-rate"" class=""row"" style=""display:none;"">
                    <div class=""col-sm-12"">
                        <div class=""form-group"">
                            <strong><label id=""lblCalcForwardPremium"" class=""control-label"" style=""margin-bottom:0px;""></label></strong>
                            <strong><label id=""lblCalcForwardCashSpot"" class=""control-label mL-20"" style=""margin-bottom:0px;""></label></strong>
                            <strong><label id=""lblCalcForwardNetRate"" class=""control-label mL-20"" style=""margin-bottom:0px;""></label></strong>
                        </div>
                    </div>");
            // Spot-rate labels are shown and hidden together with the forward rows. The
            // borrowing-calc row is driven by cmbBorrowing instead.
            WriteLiteral(@"
                </div>

                <div id=""div-spot-rate"" class=""row"" style=""display:none;"">
                    <div class=""col-sm-12"">
                        <div class=""form-group"">
                            <strong><label id=""lblCalcSpotRate"" class=""control-label"" style=""margin-bottom:0px;""></label></strong>
                            <strong><label id=""lblCalcSpotCash"" class=""control-label mL-20"" style=""margin-bottom:0px;""></label></strong>
                            <strong><label id=""lblCalcSpotNetRate"" class=""control-label mL-20"" style=""margin-bottom:0px;""></label></strong>
                        </div>
                    </div>
                </div>

                <div id=""div-borrowing-calc"" class=""row"" style=""display:none;"">
                    <div class=""col-sm-12"">
                        <div class=""form-group mT-10"">
                            <strong><label id=""lblBorrowi");
            // div-borrowing-1 stays hidden here, but its currencyid attribute is compared with the
            // selected borrowing's currency in the cmbBorrowing handler.
            WriteLiteral(@"ngOutstandingValue"" class=""control-label""></label></strong>
                            <strong><label id=""lblBorrowingDueDate"" class=""control-label mL-20""></label></strong>
                            <strong><label id=""lblBorrowingDisbursementRate"" class=""control-label mL-20""></label></strong>
                        </div>
                    </div>
                </div>

                <div class=""row"">
                    <div class=""col-sm-12"">
                        <label class=""control-label""> Remarks  </label>
                        <div class=""form-group"">
                            <textarea id=""txtRemarks"" class=""form-control"" rows=""2""></textarea>
                        </div>
                    </div>
                </div>

                <div class=""row"">
                    <div class=""col-sm-8"">
                        <div id=""div-borrowing-1"" style=""display:none;"" class=""form-group mT-10"">
       ");
            // Cancel is a plain button that closes the dialog through the script. Save is the
            // form's submit button.
            WriteLiteral(@"                     <strong><label id=""lblBorrowingFCYValue-1"" class=""control-label inline""></label></strong>
                            <strong><label id=""lblBorrowingOutstanding-1"" class=""control-label mL-10 inline""></label></strong>
                            <strong><label id=""lblBorrowingDisbursementRate-1"" class=""control-label mL-10 inline""></label></strong>
                        </div>
                    </div>
                    <div class=""col-sm-4"">
                        <div class=""form-group"">
                            <div class=""pull-right mT-10"">
                                <button class=""btn btn-secondary"" id=""btnCancel"" type=""button""><i class=""fa fa-fw fa-remove""></i> Cancel</button>
                                <button id=""btnSave"" class=""btn btn-primary mL-10"" type=""submit""><i class=""fa fa-fw fa-floppy-o""></i> Save</button>
                            </div>
                        </div>
              ");
            WriteLiteral(@"      </div>
                </div>
            </form>
        </div>
    </div>
</div>
");
            // Opens a context for a script element with an empty body. The string argument is a
            // fixed id that keeps this element's helper state separate.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "b7adb827133c1573325a3316cb0205216ac1cc150790cac057a834c8b875514919172", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            // Registers the helper on the context so that RunAsync below processes it.
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            // The "~" in this src is what the URL resolution helper acts on.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            // Runs the helper, which may rewrite the src attribute on the output.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // The helper does not set content for script tags, so the empty child content is still
            // rendered, which keeps the closing tag in the output.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished script tag with its resolved src.
            Write(__tagHelperExecutionContext.Output);
            // Restores the previous context, so the second script tag begins from the same state
            // as the first.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // A line break between the two script tags.
            WriteLiteral("\r\n");
            // Same steps as the first tag, for transaction.js. It stays second so the browser
            // loads it after generic.js.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "b7adb827133c1573325a3316cb0205216ac1cc150790cac057a834c8b875514920236", async() => {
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
            // The first ready handler checks page access for the transaction module. It then makes
            // the amount field an AutoNumeric input with the dGroup option set to '2'. jQuery runs
            // ready handlers in the order they were registered, so this runs before the handler
            // below, which calls AutoNumeric.getAutoNumericElement on the same field.
            WriteLiteral("\r\n<script type=\"text/javascript\">\r\n    $(function () {\r\n        validatePageAccess(Module.Transaction);\r\n\r\n        new AutoNumeric(\'#txtRemittancePaymentValue\', { dGroup: \'2\' });\r\n    });\r\n");
            // The main handler wires Cancel, then reads refno, contracttype, conversion and
            // orderrate from the parent dialog's data. contracttype and conversion are parsed as
            // integers; orderrate is kept as stored. It reads orderid, companyid,
            // remittancepaymentid, refid and reftype from the query string. A missing value parses
            // to NaN and matches no ContractType check below. For borrowings the label type
            // becomes "Transfer".
            WriteLiteral(@"
    $(document).ready(function () {
        $(""#btnCancel"").on('click', function () { onCloseDialog(); });

        var refno = parent.$('.ui-dialog-content').dialog().data('refno');
        var contracttype = parseInt(parent.$('.ui-dialog-content').dialog().data('contracttype'));
        var conversion = parseInt(parent.$('.ui-dialog-content').dialog().data('conversion'));
        //var orderrate = parseInt(parent.$('.ui-dialog-content').dialog().data('orderrate'));
        var orderrate = parent.$('.ui-dialog-content').dialog().data('orderrate');
        var orderid = getParameterByName('orderid');
        var companyid = getParameterByName('companyid');
        var remittancepaymentid = getParameterByName('remittancepaymentid');
        var refid = getParameterByName('refid');
        var reftype = getParameterByName('reftype');
        var type = getRemPayText(contracttype);
        var cmb = $('#cmbReferenceType');
        var cmbTransferTo = $('#cmbTransferTo');

        if (reftype == DTable.Borrowing) {
            type = ""Transfer"";
   ");
            // For borrowings the title reads, for example, "Edit Transfer (Contract No: R1)" when
            // refno is R1, and the contract number box gets refno. The cmbTransferTo handler
            // passes the chosen value and the reference type to onShowHideByTransferTo. For
            // exports with a Spot or Forward reference, choosing PCINR loads the borrowing list,
            // but only once a date is entered.
            WriteLiteral(@"         $(""#lblTitle"").text(String.format(""Edit {0} (Contract No: {1})"", type, refno));
            $('#txtContractNo').val(refno);
        }

        //else {
        //$('#div-bank').show();
        //$('#div-bank-margin').show();
        //$('#txtBankMargin').prop('required', true);

        $('#cmbTransferTo').on('change', function () {
            var value = parseInt(this.value);
            var referenceType = parseInt($('#cmbReferenceType').val());
            onShowHideByTransferTo(value, referenceType);
            if ((contracttype == ContractType.Exports) &&
                (referenceType == TransactionType.Spot || referenceType == TransactionType.Forward)) {
                if (value == TransactionType.PCINR &&
                    !_.isEmpty($('#txtRemittancePaymentDate').val())) {
                    onGetBorrowingList(companyid, contracttype, refid, referenceType, $('#txtRemittancePaymentDate').val());
                }
                else if (value == TransactionType.PCINR ||");
            // Each handler ends by resizing the dialog to the new height of div-main, since
            // showing or hiding rows changes it. The cmbBorrowing handler fills three labels from
            // the selected option's attributes. It copies conversionrate into txtExchangeRate only
            // when that box is empty, so a rate the user typed is kept.
            WriteLiteral(@"
                    value == TransactionType.PCFC ||
                    value == TransactionType.FCTL) {
                    //onGetBorrowingListForOutstanding(companyid, TransactionType.None, value);
                }
            }
            resetDialogHeight($(""#div-main"").outerHeight());
        });

        $('#cmbBorrowing').on('change', function () {
            if (!_.isEmpty(this.value)) {
                $('#div-borrowing-calc').show();

                $(""#lblBorrowingOutstandingValue"").text(String.format(""Borrowing Outstanding Value: {0}{1}"", toEmpty($(""#cmbBorrowing option:selected"").attr(""currencysymbol"")), toEmpty($(""#cmbBorrowing option:selected"").attr(""outstandingvalue""))));

                $(""#lblBorrowingDueDate"").text(String.format(""Borrowing Due Date: {0}"", toDate($(""#cmbBorrowing option:selected"").attr(""dueenddate""))));

                $(""#lblBorrowingDisbursementRate"").text(String.format(""Borrowing Disbursment Rate: {0}"", toEmpty($(""#cmbBorrowing option:selected"").attr(""co");
            // For Factoring, PSINR, BC and SC references, it fires the EDC premium input event so
            // the exchange rate is recomputed from the new borrowing. For a borrowing-table record
            // moving to PCFC or FCTL, exchange rate, bank margin, spot and cash spot are each
            // hidden and made optional.
            WriteLiteral(@"nversionrate""))));

                if (_.isEmpty($(""#txtExchangeRate"").val())) {
                    $(""#txtExchangeRate"").val(toEmpty($(""#cmbBorrowing option:selected"").attr(""conversionrate"")));
                }

                var reference = parseInt($('#cmbReferenceType').val());
                if (reference == TransactionType.Factoring ||
                    reference == TransactionType.PSINR ||
                    reference == TransactionType.BC ||
                    reference == TransactionType.SC) {
                    $(""#txtEDCPremium"").trigger(""input"");
                }

                if (reftype == DTable.Borrowing &&
                    (reference == TransactionType.PCFC ||
                        reference == TransactionType.FCTL)) {
                    $(""#div-exchange-rate"").hide();
                    $('#txtExchangeRate').prop('required', false);

                    $('#txtBankMargin').prop('required', false);
                    $(""#div-bank-margin"").hide();

                    $(");
            // The exchange rate comes back as required only when the selected borrowing's
            // currencyid differs from the one on div-borrowing-1. Clearing the borrowing choice
            // blanks the labels and also empties txtExchangeRate. After the handlers, exports
            // shrink the reference column to make room for the transfer selects.
            WriteLiteral(@"'#txtSpot').prop('required', false);
                    $(""#div-spot"").hide();

                    $('#txtCashSpot').prop('required', false);
                    $(""#div-cash-spot"").hide();
                    var bsCurrencyId = $(""#cmbBorrowing option:selected"").attr(""currencyid"");
                    var bCurrencyId = $('#div-borrowing-1').attr(""currencyid"");
                    if (bsCurrencyId != bCurrencyId) {
                        $(""#div-exchange-rate"").show();
                        $('#txtExchangeRate').prop('required', true);
                    }
                }
            }
            else {
                $(""#lblBorrowingOutstandingValue"").text('');
                $(""#lblBorrowingDueDate"").text('');
                $(""#lblBorrowingDisbursementRate"").text('');
                $('#div-borrowing-calc').hide();
                $(""#txtExchangeRate"").val('');
            }

            resetDialogHeight($(""#div-main"").outerHeight());
        });

        if (contracttype == ContractType.Exports) {
          ");
            // For export borrowings the markup's Spot and Forward options are removed and
            // cmbReferenceType becomes a transfer target list: 7 PCINR, 4 PCFC, 8 FCTL, 25 Bank
            // AC. The Spot or Forward choice then moves to cmbTransferType. Other exports keep
            // Spot and Forward and gain Factoring, PCFC, PSFC, PSINR and FCTL.
            WriteLiteral(@"  $('#div-referencetype').removeClass(""col-md-6 col-lg-6"");
            $('#div-referencetype').addClass(""col-md-3 col-lg-3"");
            if (reftype == DTable.Borrowing) {
                $('#div-transfertype').show();
                cmb.empty();
                cmb.append($(""<option></option>"").val("""").text(""Select transfer to""));
                cmb.append($(""<option></option>"").val(""7"").text(""PCINR""));
                cmb.append($(""<option></option>"").val(""4"").text(""PCFC""));
                cmb.append($(""<option></option>"").val(""8"").text(""FCTL""));
                cmb.append($(""<option></option>"").val(""25"").text(""Bank AC""));
            }
            else {
                $('#div-transferto').show();

                cmb.append($(""<option></option>"").val(""3"").text(""Factoring""));
                cmb.append($(""<option></option>"").val(""4"").text(""PCFC""));
                cmb.append($(""<option></option>"").val(""5"").text(""PSFC""));
                cmb.append($(""<option></option>"").val(""6"").text(""PSINR""));
                cmb.append($(""<option></option>"").val(""8"").text(""FCTL""));
    ");
            // Advance (12) is offered only for invoices. Imports add BC (9) and SC (10). When
            // conversion equals ContractType.Cash, the amount is fixed to the parent's
            // totalconversion and disabled. That total is also kept on lblTitle as
            // outstandingvalue. Otherwise non-borrowings gain EEFC A/C (11). A NaN conversion is
            // falsy and takes the else branch. In the cmbReferenceType handler, borrowings
            // choosing PCFC or FCTL get a transfer type locked to Spot, with margin, spot and cash
            // spot hidden and optional.
            WriteLiteral(@"            if (reftype == DTable.Invoice) {
                    cmb.append($(""<option></option>"").val(""12"").text(""Advance""));
                }
            }
        }
        else if (contracttype == ContractType.Imports) {
            cmb.append($(""<option></option>"").val(""9"").text(""BC""));
            cmb.append($(""<option></option>"").val(""10"").text(""SC""));
        }
        //}

        if (conversion && conversion == ContractType.Cash) {
            var totalconversion = parent.$('.ui-dialog-content').dialog().data('totalconversion');
            $(""#lblTitle"").attr(""outstandingvalue"", totalconversion);
            //$(""#txtRemittancePaymentValue"").val(totalconversion);
            AutoNumeric.getAutoNumericElement(""#txtRemittancePaymentValue"").set(totalconversion);
            $(""#txtRemittancePaymentValue"").prop('disabled', true);
        }
        else if (reftype != DTable.Borrowing) {
            cmb.append($(""<option></option>"").val(""11"").text(""EEFC A/C""));
        }

        $('#cmbReferenceType').on('change', function () {
            var value = parseInt(this.value);
            if (reftype == DTable.Borrowing) {

                if (value == TransactionType.PCFC ||
                    value == TransactionType.FCTL) {
                    $('#cmbTransferType').val(TransactionType.Spot);
                    $('#cmbTransferType').prop('disabled', true);

                    $('#txtBankMargin').prop('required', false);
                    $(""#div-bank-margin"").hide();
                    //$('#txtBankMargin').prop('disabled', true);

                    $('#txtSpot').prop('required', false);
                    $(""#div-spot"").hide();
                    //$('#txtSpot').prop('disabled', true);

                    $('#txtCashSpot').prop('required', false);
                    $(""#div-cash-spot"").hide();
                    //$('#txtCashSpot').prop('disabled', true);
                }
                else if (value == TransactionType.Bank_AC ||
                    value == TransactionType.PCINR) {

                    if (value == TransactionType.PCINR) {
                        $('#cmbTransferType').val(TransactionType.Spot);
                        $('#cmbTransferType').prop('disabled', false);
                    }
");
            // Bank AC resets the borrowing choice and fires its change event so the borrowing
            // labels and exchange rate are cleared, then locks the transfer type to Spot. PCINR
            // sets Spot but leaves the transfer type editable. Both make margin, spot and cash
            // spot visible and required again.
            WriteLiteral(@"                    else {
                        $(""#cmbBorrowing"").val("""");
                        $(""#cmbBorrowing"").trigger('change');
                        $('#cmbTransferType').val(TransactionType.Spot);
                        $('#cmbTransferType').prop('disabled', true);
                    }

                    $('#txtBankMargin').prop('required', true);
                    $(""#div-bank-margin"").show();
                    //$('#txtBankMargin').prop('disabled', false);

                    $('#txtSpot').prop('required', true);
                    $(""#div-spot"").show();
                    //$('#txtSpot').prop('disabled', false);

                    $('#txtCashSpot').prop('required', true);
                    $(""#div-cash-spot"").show();
                    //$('#txtCashSpot').prop('disabled', false);
                }

                var transferType = parseInt($('#cmbTransferType').val());
                onShowHideByReference(compan");
            // For borrowings, the transfer type read after the locks above is passed to
            // onShowHideByReference. The selected value and that transfer type go to
            // onShowHideByTransferTo. PCINR, PCFC and FCTL also load the borrowings for
            // outstanding. Other tables pass the reference value itself. Export Spot or Forward
            // re-fires the transfer-to handler so its borrowing lookup runs again. Export EEFC A/C
            // copies the parent's orderrate into the exchange rate.
            WriteLiteral(@"yid, refid, reftype, transferType, contracttype);
                onShowHideByTransferTo(value, transferType);
                if (value == TransactionType.PCINR ||
                    value == TransactionType.PCFC ||
                    value == TransactionType.FCTL) {
                    onGetBorrowingListForOutstanding(companyid, TransactionType.None, value);
                }
            }
            else {
                onShowHideByReference(companyid, refid, reftype, value, contracttype);
                if (contracttype == ContractType.Exports &&
                    (value == TransactionType.Spot ||
                        value == TransactionType.Forward)) {
                    $(""#cmbTransferTo"").trigger('change');
                }

                if (contracttype == ContractType.Exports &&
                    value == TransactionType.EEFC_AC) {
                    $(""#txtExchangeRate"").val(orderrate);
                }
            }

            resetDialogHeight($(""#div-main"").outerHeight());
 ");
            // Changing the transfer type calls the same two show/hide functions as the reference
            // handler, with the arguments swapped to match. Choosing a forward item shows the
            // three forward rows. The due date comes from the delivery start date for exports and
            // the delivery end date for imports.
            WriteLiteral(@"       });

        $('#cmbTransferType').on('change', function () {
            var value = parseInt(this.value);
            var reference = parseInt($('#cmbReferenceType').val());
            onShowHideByReference(companyid, refid, reftype, value, contracttype);
            onShowHideByTransferTo(reference, value);

            resetDialogHeight($(""#div-main"").outerHeight());
        });

        $('#cmbForwardItem').on('change', function () {
            if (!_.isEmpty(this.value)) {
                $('#div-forward-calc').show();
                $('#div-forward-rate').show();
                $('#div-spot-rate').show();

                let forward = $(""#cmbForwardItem option:selected"");
                $(""#lblForwardOutstandingValue"").text(String.format(""Forward Outstanding Value: {0}"", forward.attr(""outstandingvalue"")));

                if (contracttype == ContractType.Exports) {
                    $(""#lblForwardDueDate"").text(String.format(""Forward Due Date: {0}"", toDate(forward.attr(""deliverys");
            // The forward's net rate is written to the label and the exchange rate. The EDC input
            // event is then fired, which may replace that rate with net rate minus EDC premium.
            // The GET request passes hedge currency, contract type and maturity date. On success,
            // Net Rate is the forward's netrate minus edcPremium minus cashSpot; for example 83.5
            // - 0.25 - 0.10 gives "83.1500". The spot net rate is spotRate minus cashSpot.
            WriteLiteral(@"tartdate""))));
                }
                else if (contracttype == ContractType.Imports) {
                    $(""#lblForwardDueDate"").text(String.format(""Forward Due Date: {0}"", toDate(forward.attr(""deliveryenddate""))));
                }

                $(""#lblForwardNetRate"").text(String.format(""Net Rate: {0}"", forward.attr(""netrate"")));
                $(""#txtExchangeRate"").val(toEmpty(forward.attr(""netrate"")));

                $(""#txtEDCPremium"").trigger(""input"");

                let maturityDate;
                if (contracttype == ContractType.Exports) {
                    maturityDate = forward.attr(""deliveryStartDate"");
                }
                else if (contracttype == ContractType.Imports) {
                    maturityDate = forward.attr(""deliveryenddate"");
                }

                showBusy();
                $.ajax({
                    type: ""GET"",
                    url: apibase + ""forex/calcedcpremuim/"" + forward.attr(""hedgecurrency"") + ""/"" + contracttype + ""/"" + maturityDate,
       " +
"             contentType: \"application/json; charset=utf-8\",\r\n                    dataType: \"json\",\r\n                    processData: true,\r\n                    success: function (data) {\r\n                        hideBusy();\r\n                        if (!_.isEmpty(data)) {\r\n                            $(\"#lblCalcForwardPremium\").text(\"Expected EDC: \" + data.edcPremium);\r\n                            $(\"#lblCalcForwardCashSpot\").text(\"Cash Spot: \" + data.cashSpot);\r\n\r\n                            let netRate = parseDecimal(forward.attr(\"netrate\")) - data.edcPremium - data.cashSpot;\r\n                            $(\"#lblCalcForwardNetRate\").text(\"Net Rate: \" + netRate.toFixed(4));\r\n\r\n                            $(\"#lblCalcSpotRate\").text(\"Spot Rate: \" + data.spotRate.toFixed(4));\r\n                            $(\"#lblCalcSpotCash\").text(\"Cash: \" + data.cashSpot);\r\n                            let spotNetRate = data.spotRate - data.cashSpot;\r\n                            $(\"#lblCalcSpotNetRate\").text(\"Net Rate: \" + spotNetRate.toFixed(4));\r\n              ");
            // Request errors go to onAjaxError. Clearing the forward choice blanks its labels and
            // hides all three forward rows. The EDC handler waits 500 ms before reading the boxes.
            // For a Forward reference or a borrowing with a forward item chosen, the exchange rate
            // becomes the forward's netrate minus EDC; 83.40 - 0.15 gives 83.25. For orders with a
            // borrowing chosen, conversionrate is used instead.
            WriteLiteral(@"          }

                        resetDialogHeight($(""#div-main"").outerHeight());
                    },
                    error: onAjaxError
                });
            }
            else {
                $(""#lblForwardOutstandingValue"").text('');
                $(""#lblForwardDueDate"").text('');
                $(""#lblForwardNetRate"").text('');
                $('#div-forward-calc').hide();

                $('#div-forward-rate').hide();
                $('#div-spot-rate').hide();
            }

            resetDialogHeight($(""#div-main"").outerHeight());
        });

        $('#txtEDCPremium').on('input', function () {
            setTimeout(function () {
                if ((parseInt($('#cmbReferenceType').val()) == TransactionType.Forward ||
                    reftype == DTable.Borrowing) &&
          " +
"          !_.isEmpty($('#cmbForwardItem').val())) {\r\n                    var netRate = parseDecimal($(\"#cmbForwardItem option:selected\").attr(\"netrate\"));\r\n                    var edc = parseDecimal($(\"#txtEDCPremium\").val());\r\n                    var exchangeRate = netRate - edc;\r\n                    $(\"#txtExchangeRate\").val(exchangeRate);\r\n                }\r\n                else if (reftype == DTable.Order &&\r\n                    !_.isEmpty($(\'#cmbBorrowing\').val())) {\r\n                    var disbrRate = parseDecimal($(\"#cmbBorrowing option:selected\").attr(\"conversionrate\"));\r\n                    var edc = parseDecimal($(\"#txtEDCPremium\").val());\r\n                    var exchangeRate = disbrRate - edc;\r\n                    $(\"#txtExchangeRate\").val(exchangeRate);\r\n                }\r\n                //else if (reftype == DTable.Borrowing) {\r\n                //    var disbrRate = parseDecimal($(\"#div-borrowing-calc\").attr(\"conversionrate\"));\r\n                //    var edc = parseDecimal($(\"#txtEDCPremium\").val());\r\n           ");
            // Choosing an EEFC account copies its exchangerate attribute into the exchange rate. A
            // date change re-fires the transfer-to handler, which needs a non-empty date before it
            // loads PCINR borrowings. The date defaults to addDaysToDate(0).
            // onEditRemittancePaymentLoad is called only after every handler is bound, so any
            // change events it raises reach them.
            WriteLiteral("     //    var exchangeRate = disbrRate - edc;\r\n                //    $(\"#txtExchangeRate\").val(exchangeRate);\r\n                //}\r\n            }, 500);\r\n        });\r\n\r\n        $(\'#cmbEEFC\').on(\'change\', function () {\r\n            if (!_.isEmpty(this.value)) {\r\n                $(\"#txtExchangeRate\").val($(\"#cmbEEFC option:selected\").attr(\"exchangerate\"));\r\n            }\r\n        });\r\n\r\n        $(\"#txtRemittancePaymentDate\").datetimepicker({\r\n            format: getCalendarFormat(),\r\n            timepicker: false,\r\n            onChangeDateTime: function () {\r\n                $(\"#cmbTransferTo\").trigger(\'change\');\r\n            }\r\n        });\r\n\r\n        $(\"#txtRemittancePaymentDate\").val(addDaysToDate(0));\r\n\r\n        onEditRemittancePaymentLoad(orderid, refid, reftype, refno, contracttype, type, remittancepaymentid, conversion);\r\n\r\n        resetDialogHeight($(\"#div-main\").outerHeight());\r\n    });\r\n</script>\r\n\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The injected properties below are filled in by the Razor activator before ExecuteAsync
        /// runs.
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Views_Transaction_EditRemittancePayment> Html { get; private set; }
        /// <summary>
        /// Cast from the PageContext's view data. The null-conditional yields null while
        /// PageContext is unset.
        /// </summary>
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Transaction_EditRemittancePayment> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Transaction_EditRemittancePayment>)PageContext?.ViewData;
        /// <summary>
        /// The model is the page type itself and is read through ViewData, so it needs PageContext
        /// to be set first.
        /// </summary>
        public Views_Transaction_EditRemittancePayment Model => ViewData.Model;
    }
}
#pragma warning restore 1591
