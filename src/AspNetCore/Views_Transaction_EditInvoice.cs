/*
 * Renders the invoice edit dialog for the route /transaction/editinvoice. ExecuteAsync sets the
 * title and a modal layout, writes a fixed HTML form, emits two script elements whose app-relative
 * src paths go through a URL-resolution tag helper, and ends with an inline jQuery block that
 * wires the form up. No server value is written into the markup. The inline script reads orderid,
 * companyid and invoiceid from the query string and passes them to onEditInvoiceLoad, so the form
 * is filled in the browser. The fields at the bottom are shared state for the two script elements:
 * a lazily built scope manager, one runner, and one execution context reused by each element in
 * turn.
 */
namespace AspNetCore
{
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using System.Text.Encodings.Web;
    using System;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.Razor;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    /// <summary>
    /// The metadata ties this page to the route template /transaction/editinvoice and records a
    /// SHA-256 checksum of the Razor source at /Views/Transaction/EditInvoice.cshtml.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("RouteTemplate", "/transaction/editinvoice")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute("Sha256", "12d518649a568f0d072b480414489c7894abcad901a781bb3085a10eb0b6e78f", "/Views/Transaction/EditInvoice.cshtml")]
    public class Views_Transaction_EditInvoice : Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole response body in document order: literal HTML, then the two script
        /// elements, then the inline script. The order matters because browsers run plain script
        /// elements in sequence, so whatever generic.js and transaction.js define exists before the
        /// inline handlers call it.
        /// </summary>
        public override async Task ExecuteAsync()
        {
  
    // The title goes into ViewData, which this page shares with the layout that wraps its output.
    ViewData["Title"] = "Invoice";
    // Everything this method writes becomes the body rendered inside _LayoutModal, so the markup
    // below is a dialog fragment, not a full HTML document.
    Layout = "~/Views/Shared/_LayoutModal.cshtml";

#line default
#line hidden
            // The literal HTML is split across several WriteLiteral calls at arbitrary points,
            // sometimes in the middle of a tag or a word. Only the joined text is meaningful, so
            // an edit that spans a split must change both neighbouring strings. The order fields
            // in this first row are disabled and display only. Under HTML rules a disabled control
            // is never submitted with a form.
            WriteLiteral(@"
<div id=""div-main"">
    <div class=""row"">
        <div class=""col-md-12"">
            <div class=""title-block title-dialog"">
                <div class=""pull-left"">
                    <span id=""lblTitle"" class=""title""> Invoice</span>
                </div>
            </div>
        </div>
    </div>

    <div class=""card card-block"">
        <div class=""card-text"">
            <form id=""frmEditInvoice"" method=""post"" autocomplete=""off"" novalidate>
                <div class=""row"">
                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Order Type  </label>
                        <div class=""form-group"">
                            <select id=""cmbOrderType"" class=""form-control"" disabled>
                                <option value=""1"">Exports</option>
                                <option value=""2"">Imports</option>
                            </select>
                        </div>
                    </div>
          ");
            // Order reference, PI invoice number and LC number continue the disabled header row.
            // Only their ids identify them; none has a name attribute.
            WriteLiteral(@"          <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Order Reference  </label>
                        <div class=""form-group"">
                            <input id=""txtOrderReference"" type=""text"" class=""form-control"" disabled />
                        </div>
                    </div>

                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> PI Invoice No  </label>
                        <div class=""form-group"">
                            <input id=""txtPIInvoiceNumber"" type=""text"" class=""form-control"" disabled />
                        </div>
                    </div>

                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> LC Number  </label>
                        <div class=""form-group"">
                            <input id=""txtLCNumber"" type=""text"" class=""form-control"" disabled />
                        </div");
            // Currency and benchmark cost finish the read-only header row, which has six
            // two-column cells and so fills the twelve-column grid.
            WriteLiteral(@">
                    </div>

                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Currency  </label>
                        <div class=""form-group"">
                            <input id=""txtCurrency"" type=""text"" class=""form-control input-numeric"" disabled />
                        </div>
                    </div>

                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Benchmark Cost  </label>
                        <div class=""form-group"">
                            <input id=""txtBenchmarkCost"" type=""text"" class=""form-control input-numeric"" disabled />
                        </div>
                    </div>
                </div>

                <div class=""row"">
                    <div class=""col-sm-12 col-md-4 col-lg-4"">
                        <label id=""lblClient"" class=""control-label""> Buyer  </label>
                        <div class=""form-group"">
");
            // The buyer, brand and product boxes are also disabled. The buyer label has its own
            // id, lblClient, which is separate from its input.
            WriteLiteral(@"                            <input id=""txtClient"" type=""text"" class=""form-control"" disabled />
                        </div>
                    </div>
                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Brand </label>
                        <div class=""form-group"">
                            <input id=""txtBrand"" type=""text"" class=""form-control"" disabled />
                        </div>
                    </div>
                    <div class=""col-sm-12 col-md-4 col-lg-4"">
                        <label class=""control-label""> Product </label>
                        <div class=""form-group"">
                            <input id=""txtProduct"" type=""text"" class=""form-control"" disabled />
                        </div>
                    </div>
                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Shipment  </label>
                        <div class=""form-group"">
 ");
            // Shipment is the first editable field and is marked required. Because the form has
            // novalidate, the browser does not block submission on required fields, so that
            // attribute is only a marker that script can check.
            WriteLiteral(@"                           <select id=""cmbShipment"" class=""form-control"" required>
                                <option");
            // BeginWriteAttribute is called with zero attribute values, so the placeholder option
            // gets an empty value attribute. Choosing "Select Shipment" therefore yields an empty
            // string, not the label text.
            BeginWriteAttribute("value", " value=\"", 4344, "\"", 4352, 0);
            EndWriteAttribute();
            // The invoice row holds the editable date, commercial invoice number, invoice
            // benchmark cost, product price and quantity. The date is a text input that the inline
            // script turns into a date picker and pre-fills with today.
            WriteLiteral(@">Select Shipment</option>
                            </select>
                        </div>
                    </div>
                </div>

                <div class=""row"">
                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Invoice Date  </label>
                        <div class=""form-group"">
                            <input id=""txtInvoiceDate"" type=""text"" class=""form-control"" placeholder=""Invoice Date"" required />
                        </div>
                    </div>

                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Commercial Invoice No  </label>
                        <div class=""form-group"">
                            <input id=""txtInvoiceNo"" type=""text"" class=""form-control"" placeholder=""Commercial Invoice No"" required />
                        </div>
                    </div>

                    <div class=""col-sm-12 col-md-2 col-lg-2");
            // Invoice benchmark cost, product price and quantity carry input-numeric. The inline
            // script applies AutoNumeric formatting only to price and quantity, not to benchmark
            // cost.
            WriteLiteral(@""">
                        <label class=""control-label""> Invoice Benchmark Cost  </label>
                        <div class=""form-group"">
                            <input id=""txtInvoiceBenchmarkCost"" type=""text"" class=""form-control input-numeric"" placeholder=""Benchmark Cost"" required />
                        </div>
                    </div>

                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Product Price  </label>
                        <div class=""form-group"">
                            <input id=""txtProductPrice"" type=""text"" class=""form-control input-numeric"" placeholder=""Product Price"" required />
                        </div>
                    </div>

                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Quantity  </label>
                        <div class=""form-group"">
                            <input id=""txtQuantity"" type=""text"" class=""form-contro");
            // Sales value is editable, but the input handlers on price and quantity call
            // onCalcSalesValue about 200 ms after each keystroke, so typing in either field
            // refreshes this box.
            WriteLiteral(@"l input-numeric"" placeholder=""Quantity"" required />
                        </div>
                    </div>

                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label id=""lblFC"" class=""control-label""> Sales Value  </label>
                        <div class=""form-group"">
                            <input id=""txtSalesFC"" type=""text"" class=""form-control input-numeric"" placeholder=""Sales Value"" required />
                        </div>
                    </div>
                </div>

                <div class=""row"">
                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> BL Date  </label>
                        <div class=""form-group"">
                            <input id=""txtBLDate"" type=""text"" class=""form-control"" placeholder=""BL Date"" />
                        </div>
                    </div>

                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label");
            // Credit period is a number input with min 1. Its input handler and the BL date
            // picker's change callback both call onCalcRemPayDate, which means the expected
            // remittance date depends on those two fields.
            WriteLiteral(@" class=""control-label""> Credit Period  </label>
                        <div class=""form-group"">
                            <input id=""txtCreditPeriod"" type=""number"" min=""1"" class=""form-control"" placeholder=""Credit Period"" />
                        </div>
                    </div>

                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label id=""lblRemittance"" class=""control-label""> Expected Remittance Date  </label>
                        <div class=""form-group"">
                            <input id=""txtExpectedRemittanceDate"" type=""text"" class=""form-control"" placeholder=""Expected Date"" />
                        </div>
                    </div>
                    <div class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label"">Shipment Status</label>
                        <div class=""form-group mT-10"">
                            <div class=""form-check"">
                                <label class=""form-check-label"">
  ");
            // The two shipment-status radios share the name rbShipmentStatus, so only one can be
            // selected. Value 1 means Shipped and is checked by default; value 2 means In Transit.
            // A change on either radio calls onInvoiceShowHideVessel.
            WriteLiteral(@"                                  <input id=""rbShipmentStatus"" name=""rbShipmentStatus"" class=""form-check-input"" type=""radio"" value=""1"" checked>
                                    Shipped
                                </label>

                                <label class=""form-check-label mL-30"">
                                    <input id=""rbShipmentStatus"" name=""rbShipmentStatus"" class=""form-check-input"" type=""radio"" value=""2"">
                                    In Transit
                                </label>
                            </div>
                        </div>
                    </div>

                    <div id=""div-vessel"" class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Vessel  </label>
                        <div class=""form-group"">
                            <select id=""cmbVessel"" class=""form-control"">
                                <option");
            // As with the shipment list, this placeholder option gets an empty value. The vessel
            // select is not required, unlike the vessel number input next to it.
            BeginWriteAttribute("value", " value=\"", 9396, "\"", 9404, 0);
            EndWriteAttribute();
            // The vessel select and vessel number input sit inside wrapper divs with the ids
            // div-vessel and div-vessel-no. Those ids let script act on a whole column, label
            // included.
            WriteLiteral(@">Select Vessel</option>
                            </select>
                        </div>
                    </div>

                    <div id=""div-vessel-no"" class=""col-sm-12 col-md-2 col-lg-2"">
                        <label class=""control-label""> Vessel Id / Voyage No  </label>
                        <div class=""form-group"">
                            <input id=""txtVesselNo"" type=""text"" class=""form-control"" placeholder=""Vessel Id / Voyage No"" required />
                        </div>
                    </div>
                </div>

                <div class=""row"">
                    <div class=""form-group"">
                        <div class=""form-check"">
                            <label class=""form-check-label mT-15 mR-10"">
                                <input id=""cbCommercialInvoiceDoc"" type=""checkbox"" class=""checkbox"" checked>
                                Commercial Invoice
                            </label>

                            <label class=""form-check");
            // Every supporting-document checkbox starts checked and has only an id and no name or
            // value. A plain form post would not include any of them, so their state has to be
            // read by id in script.
            WriteLiteral(@"-label mT-15 mR-10"">
                                <input id=""cbLadingBillDoc"" type=""checkbox"" class=""checkbox"" checked>
                                Originals + Non Negotiable copies of Bill of Lading
                            </label>

                            <label class=""form-check-label mT-15 mR-10"">
                                <input id=""cbOriginCertificateDoc"" type=""checkbox"" class=""checkbox"" checked>
                                Certificate of Origin issued by Chamber of Commerce
                            </label>

                            <label class=""form-check-label mT-15 mR-10"">
                                <input id=""cbWeightQualityCertificateDoc"" type=""checkbox"" class=""checkbox"" checked>
                                Weight and Quality Certificate issued by Surveyor
                            </label>

                            <label class=""form-check-label mT-15 mR-10"">
                                <input id=""cbPackingListsDoc"" type=""checkbox""");
            // Further document checkboxes follow the same pattern of a unique cb…Doc id, the
            // checkbox class and a checked default. A new document type is added by copying one
            // label block with a fresh id.
            WriteLiteral(@" class=""checkbox"" checked>
                                Packing lists issued by Surveyor/Seller

                            </label>

                            <label class=""form-check-label mT-15 mR-10"">
                                <input id=""cbFumigationCertificatesDoc"" type=""checkbox"" class=""checkbox"" checked>
                                Fumigation Certificates issued by Fumigator
                            </label>

                            <label class=""form-check-label mT-15 mR-10"">
                                <input id=""cbPhytosanitaryCertificatesDoc"" type=""checkbox"" class=""checkbox"" checked>
                                Phytosanitary Certificates issued by Government Authority
                            </label>

                            <label class=""form-check-label mT-15 mR-10"">
                                <input id=""cbNonGMOCertificatesDoc"" type=""checkbox"" class=""checkbox"" checked>
                                Non-GMO Certificates issued by Sell");
            // The cleanliness, health certificate and shipping bill checkboxes continue the list
            // inside the same form-check container, so they wrap as one flowing group and not as
            // grid columns.
            WriteLiteral(@"er
                            </label>

                            <label class=""form-check-label mT-15 mR-10"">
                                <input id=""cbVesselsHoldCleanlinessCertificatesDoc"" type=""checkbox"" class=""checkbox"" checked>
                                Vessels Hold/Containers Cleanliness Certificates issued by Surveyor
                            </label>

                            <label class=""form-check-label mT-15 mR-10"">
                                <input id=""cbHealthCertificateDoc"" type=""checkbox"" class=""checkbox"" checked>
                                Health Certificate
                            </label>

                            <label class=""form-check-label mT-15 mR-10"">
                                <input id=""cbShippingBillDoc"" type=""checkbox"" class=""checkbox"" checked>
                                Photocopy of Exporter Copies of Shipping Bill
                            </label>

                            <label class=""form-check-label mT-15");
            // The analysis certificate is the last checkbox in the list. Code that reads these
            // checkboxes by id must be updated whenever one is added or removed here.
            WriteLiteral(@" mR-10"">
                                <input id=""cbAnalysisCertificateDoc"" type=""checkbox"" class=""checkbox"" checked>
                                Certificate of Analysis issued by surveyor
                            </label>
                        </div>
                    </div>
                </div>

                <div class=""row"">
                    <div class=""col-sm-12 col-md-8 col-lg-8 mT-5"">
                        <label class=""control-label""> Remarks  </label>
                        <div class=""form-group"">
                            <textarea id=""txtRemarks"" class=""form-control"" rows=""1""></textarea>
                        </div>
                    </div>

                    <div class=""col-sm-12 col-md-4 col-lg-4 mT-35"">
                        <div class=""form-group"">
                            <div class=""pull-right"">
                                <button class=""btn btn-secondary"" id=""btnCancel"" type=""button""><i class=""fa fa-fw fa-remove""></i> Cancel</button");
            // Cancel is type button, so it never submits; the inline script binds it to
            // onCloseDialog. Save is type submit, so clicking it fires the form's submit event
            // with method post. Because no field here has a name except the radios, a default
            // submission would carry almost no data.
            WriteLiteral(@">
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
            // Starts a tag-helper scope for a script element with both start and end tags. The
            // unique id string keys this element's execution context. The body delegate is empty
            // because the element has no inline content.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "12d518649a568f0d072b480414489c7894abcad901a781bb3085a10eb0b6e78f19984", async() => {
            }
            );
            // A new UrlResolutionTagHelper is created for each script element, and the shared
            // field is simply overwritten. This helper rewrites src values that begin with "~/"
            // into paths based on the application's base path.
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            // Registers the helper with the context so the runner will process this element.
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            // Attaches the static src attribute for generic.js. The helper reads and resolves it
            // during the run.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            // Runs every registered helper against the context. After this step the output holds
            // the resolved src attribute.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper replaced the element's content, the original child content is rendered
            // into the output. For this empty body that content is empty.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished script element, tags and attributes included, to the page
            // output.
            Write(__tagHelperExecutionContext.Output);
            // End pops the scope and restores any outer context, so the same field can be reused
            // for the next element.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Puts a line break between the two script elements.
            WriteLiteral("\r\n");
            // Repeats the same begin, run, write and end sequence for a second script element,
            // using a different unique id.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "12d518649a568f0d072b480414489c7894abcad901a781bb3085a10eb0b6e78f21048", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            // Uses the second static attribute, so this element loads transaction.js after
            // generic.js.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The inline script registers two DOM-ready callbacks that run in this order. The
            // first checks page access for the Transaction module and applies AutoNumeric to
            // price, quantity and sales value. The second binds Cancel, sets up date pickers
            // without a time part, and pre-fills the invoice date with addDaysToDate(0). The input
            // handlers wait 200 ms through setTimeout but do not debounce: each keystroke
            // schedules its own call.
            WriteLiteral(@"
<script type=""text/javascript"">
    $(function () {
        validatePageAccess(Module.Transaction);

        new AutoNumeric('#txtProductPrice', { dGroup: '2' });
        new AutoNumeric('#txtQuantity', { dGroup: '2' });
        new AutoNumeric('#txtSalesFC', { dGroup: '2' });
    });

    $(document).ready(function () {
        $(""#btnCancel"").on('click', function () { onCloseDialog(); });

        $(""#txtInvoiceDate"").datetimepicker({
            format: getCalendarFormat(),
            timepicker: false,
        });

        $(""#txtExpectedRemittanceDate"").datetimepicker({
            format: getCalendarFormat(),
            timepicker: false,
        });

        $(""#txtBLDate"").datetimepicker({
            format: getCalendarFormat(),
            timepicker: false,
            onChangeDateTime: function () {
                onCalcRemPayDate();
            }
        });

        $('#txtCreditPeriod').on('input', function () {
            setTimeout(function () {
         ");
            // After wiring up the recalculations, the second callback reads orderid, companyid and
            // invoiceid from the query string and passes them to onEditInvoiceLoad. Missing
            // parameters are passed exactly as getParameterByName returns them. A 200 ms delay
            // then lets the dialog render before its height is reset to the outer height of
            // div-main.
            WriteLiteral(@"       onCalcRemPayDate();
            }, 200);
        });

        $('#txtProductPrice').on('input', function () {
            setTimeout(function () {
                onCalcSalesValue();
            }, 200);
        });

        $('#txtQuantity').on('input', function () {
            setTimeout(function () {
                onCalcSalesValue();
            }, 200);
        });

        $(""#txtInvoiceDate"").val(addDaysToDate(0));

        $('input[type=radio][name=rbShipmentStatus]').on('change', function () {
            onInvoiceShowHideVessel();
        });

        var orderid = getParameterByName('orderid');
        var companyid = getParameterByName('companyid');
        var invoiceid = getParameterByName('invoiceid');
        onEditInvoiceLoad(orderid, companyid, invoiceid);

        setTimeout(function () {
            resetDialogHeight($(""#div-main"").outerHeight());
        }, 200);
    });
</script>

");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are filled in from dependency injection when the page is
        /// activated, before ExecuteAsync runs.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Views_Transaction_EditInvoice> Html { get; private set; }
        /// <summary>
        /// Casts the page context's view data to the typed dictionary. If PageContext is null, the
        /// null-conditional operator yields null instead of throwing.
        /// </summary>
        public Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Transaction_EditInvoice> ViewData => (Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<Views_Transaction_EditInvoice>)PageContext?.ViewData;
        /// <summary>
        /// Model reads through ViewData, so it needs PageContext to be set first.
        /// </summary>
        public Views_Transaction_EditInvoice Model => ViewData.Model;
        /// <summary>
        /// Static and shared by every instance of the page. Wrapping the path in HtmlString stops
        /// it from being HTML-encoded again, and the DoubleQuotes style writes it as src="…".
        /// </summary>
        private static readonly TagHelperAttribute __tagHelperAttribute_0 = new TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/js/generic.js"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Second shared src attribute, used by the second script element to load transaction.js.
        /// </summary>
        private static readonly TagHelperAttribute __tagHelperAttribute_1 = new TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/js/transaction.js"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Holds the execution context of the element currently being processed. Begin replaces it
        /// and End restores the outer context, so it is only valid between those two calls.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// One runner per page instance, reused for both script elements.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Backing store for the lazily built scope manager. It stays null until the first
        /// tag-helper element is processed.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The manager is built on first use and then reused. Its two delegates come from
                // the page base class and redirect writes into a buffer while a helper's body is
                // rendered, instead of writing straight to the response.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Holds the most recently created URL-resolution helper. Each script element assigns a new
        /// instance before adding it to the context.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
    }
}
#pragma warning restore 1591
