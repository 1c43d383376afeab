// Transaction pages: forwards and options, remittances and payments, borrowings and invoices.

function onLoadForwards(forwardtype) {
    loadDataTable(function () {
        return String.format("{0}transaction/getforwardlist/{1}?companyid={2}", apibase, forwardtype, toEmpty($("#cmbCompany").val()));
    }, [
        { title: "Contract No", data: "contractNo" },
        { title: "Bank", data: "bankName" },
        { title: "Currency", data: "currency" },
        { title: "Amount", data: "amount" },
        { title: "Deal Date", data: "dealDate", render: toDate },
        { title: "Delivery Start Date", data: "deliveryStartDate", render: toDate },
        { title: "Delivery End Date", data: "deliveryEndDate", render: toDate },
        { title: "Rate", data: "rate" },
        { title: "Outstanding Value", data: "outstandingValue" }
    ]);
}

// A click on a forward's row opens, or closes again, a child row listing its items.
function onTriggerForwardDetail() {
    $("#tbl-main tbody").on("click", "tr", function () {
        var row = $("#tbl-main").DataTable().row(this);
        if (row.index() === undefined) {
            return;
        }
        if (row.child.isShown()) {
            row.child.hide();
            return;
        }
        var rows = _.map(row.data().items, function (item) {
            return String.format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td></tr>",
                _.escape(item.itemNo), item.amount, item.netRate, toDate(item.deliveryStartDate), toDate(item.deliveryEndDate), item.outstandingValue);
        });
        row.child("<table class='table table-sm forward-items'><tr><th>Item No</th><th>Amount</th><th>Net Rate</th>" +
            "<th>Delivery Start Date</th><th>Delivery End Date</th><th>Outstanding Value</th></tr>" + rows.join("") + "</table>").show();
    });
}

function onEditForwardClick() {
    var forwardtype = parseInt(getParameterByName("forwardtype"));
    openDialog(String.format("/transaction/editforward?forwardtype={0}&companyid={1}", forwardtype, toEmpty($("#cmbCompany").val())),
        "Add " + getEnumString(ForwardType, forwardtype), {});
}

function onEditForwardLoad(forwardtype, companyid) {
    $("#lblTitle").text("Add " + getEnumString(ForwardType, forwardtype));
    var cmb = $("#cmbCompany");
    cmb.on("change", function () {
        if (!_.isEmpty(this.value)) {
            fillOptions("#cmbBank", "transaction/getbanklist/" + this.value, "bankId", _.property("bankName"));
        }
    });
    fillOptions(cmb.data("saved", companyid), "transaction/getcompanylist", "companyGuid", _.property("companyName"));
    onSubmitForm("#frmEditForward", "transaction/saveforward", function () {
        return {
            companyGuid: cmb.val(),
            forwardType: forwardtype,
            contractNo: $("#txtContractNo").val(),
            contractType: parseInt($("#cmbContractType").val()),
            bankId: parseInt($("#cmbBank").val()),
            currency: $("#cmbCurrency").val(),
            dealDate: $("#txtDealDate").val(),
            deliveryStartDate: $("#txtDeliveryStartDate").val(),
            deliveryEndDate: $("#txtDeliveryEndDate").val(),
            amount: parseDecimal($("#txtAmount").val()),
            rate: parseDecimal($("#txtRate").val())
        };
    });
}

// Fills cmb, after its placeholder, with the rows at url: text(row) shown, row[valueKey] as the
// value and each of attrs (attribute: field) as an attribute. A saved value set on the select
// (data "saved") is chosen once its option is there.
function fillOptions(cmb, url, valueKey, text, attrs) {
    cmb = $(cmb);
    cmb.find("option:gt(0)").remove();
    $.ajax({
        type: "GET",
        url: apibase + url,
        dataType: "json",
        success: function (data) {
            $.each(data, function (key, row) {
                var option = $("<option></option>").val(row[valueKey]).text(text(row));
                _.each(attrs, function (field, attr) { option.attr(attr, row[field]); });
                cmb.append(option);
            });
            if (cmb.find("option").filter(function () { return this.value == cmb.data("saved"); }).length > 0) {
                cmb.val(cmb.data("saved")).removeData("saved").trigger("change");
            }
        },
        error: onAjaxError
    });
}

function onDownloadTemplateFile(dtable, forwardtype) {
    window.location.href = String.format("{0}transaction/downloadtemplate/{1}/{2}", apibase, dtable, forwardtype);
}

// Uploads the .xlsx chosen in the input for the company chosen; the list then reloads and the
// input is cleared, so that the same file can be chosen again.
function onFileSelected(dtable, forwardtype, inputid) {
    var input = document.getElementById(inputid || "fileExcelUpload");
    if (input.files.length === 0) {
        return;
    }
    var formData = new FormData();
    formData.append("file", input.files[0]);
    showBusy();
    $.ajax({
        type: "POST",
        url: String.format("{0}transaction/uploadexcel/{1}/{2}?companyid={3}", apibase, dtable, forwardtype, toEmpty($("#cmbCompany").val())),
        data: formData,
        processData: false,
        contentType: false,
        dataType: "json",
        success: function (data) {
            hideBusy();
            input.value = "";
            onReloadDataTable();
            alert(String.format("{0} rows saved.", data.count));
        },
        error: onAjaxError
    });
}

// The transaction types that are borrowings.
var BorrowingTypes = [TransactionType.Factoring, TransactionType.PCFC, TransactionType.PSFC, TransactionType.PSINR,
    TransactionType.PCINR, TransactionType.FCTL, TransactionType.BC, TransactionType.SC];

var BorrowingAttributes = { outstandingvalue: "outstandingValue", dueenddate: "dueEndDate", conversionrate: "conversionRate", currencysymbol: "currencySymbol", currencyid: "currencyId" };

function getRemPayText(contracttype) {
    return contracttype == ContractType.Exports ? "Remittance" : "Payment";
}

function onLoadRemittancePayments(orderid, refid, reftype, refno, contracttype, orderrate) {
    loadDataTable(String.format("{0}transaction/getremittancepaymentlist/{1}/{2}", apibase, reftype, refid), [
        { title: "Date", data: "paymentDate", render: toDate },
        { title: "Reference", data: "referenceType", render: function (value) { return getEnumString(TransactionType, value); } },
        { title: "Reference No", data: "referenceNo" },
        { title: "Amount", data: "amount" },
        { title: "Exchange Rate", data: "exchangeRate" },
        { title: "Bank", data: "bankName", defaultContent: "" },
        { title: "Remarks", data: "remarks", defaultContent: "" },
        {
            title: "", data: "remittancePaymentId", orderable: false, render: function (id) {
                return String.format("<a href='javascript:void(0);' class='edit-remittancepayment' data-id='{0}'><i class='fa fa-fw fa-pencil'></i> Edit</a>", id);
            }
        }
    ]);
    $("#tbl-main tbody").on("click", ".edit-remittancepayment", function () {
        onEditRemittancePaymentClick(orderid, refid, reftype, refno, contracttype, orderrate, $(this).data("id"));
    });
}

function onEditRemittancePaymentClick(orderid, refid, reftype, refno, contracttype, orderrate, id) {
    var url = String.format("/transaction/editremittancepayment?orderid={0}&companyid={1}&refid={2}&reftype={3}&remittancepaymentid={4}",
        toEmpty(orderid), toEmpty(getParameterByName("companyid")), refid, reftype, toEmpty(id));
    openDialog(url, $("#lblTitle").text(), { refno: refno, contracttype: contracttype, orderrate: orderrate });
}

// Sets a number box, through AutoNumeric where the page made it one.
function setNumber(selector, value) {
    var autoNumeric = AutoNumeric.getAutoNumericElement(selector);
    if (autoNumeric) {
        autoNumeric.set(toEmpty(value));
    }
    else {
        $(selector).val(toEmpty(value));
    }
}

function onEditRemittancePaymentLoad(orderid, refid, reftype, refno, contracttype, type, remittancepaymentid, conversion) {
    var companyid = getParameterByName("companyid");
    var form = $("#frmEditRemittancePayment, #frmEditBorrowingPayment");
    var numbers = { amount: "#txtRemittancePaymentValue", foreignBankCharges: "#txtForeignBankCharges", edcPremium: "#txtEDCPremium",
        bankMargin: "#txtBankMargin", spot: "#txtSpot", cashSpot: "#txtCashSpot", exchangeRate: "#txtExchangeRate" };
    var selects = { forwardItemId: "#cmbForwardItem, #cmbForward", borrowingId: "#cmbBorrowing", eefcId: "#cmbEEFC", advanceId: "#cmbAdvance", bankId: "#cmbBank" };

    $("#lblDate, #lblRemittancePayment").text(type);
    if (_.isEmpty($("#lblTitle").text())) {
        $("#lblTitle").text(String.format("{0} {1} ({2})", remittancepaymentid ? "Edit" : "Add", type, toEmpty(refno)));
    }

    if (reftype == DTable.Borrowing) {
        $("#div-borrowing-text").show();
        $.ajax({
            type: "GET",
            url: apibase + "transaction/getborrowing/" + refid,
            dataType: "json",
            success: function (data) {
                $("#div-borrowing-1").attr("currencyid", data.currencyId).show();
                $("#lblBorrowingFCYValue-1").text(String.format("FCY Value: {0}{1}", data.currencySymbol, data.amount));
                $("#lblBorrowingOutstanding-1").text(String.format("Outstanding: {0}{1}", data.currencySymbol, data.outstandingValue));
                $("#lblBorrowingDisbursementRate-1").text(String.format("Disbursement Rate: {0}", data.conversionRate));
                $("#div-borrowing-calc").attr("conversionrate", data.conversionRate);
            },
            error: onAjaxError
        });
    }

    if (_.isEmpty(remittancepaymentid)) {
        fillOptions("#cmbBank", "transaction/getbanklist/" + companyid, "bankId", _.property("bankName"));
        $("#cmbReferenceType").trigger("change");
    }
    else {
        $.ajax({
            type: "GET",
            url: apibase + "transaction/getremittancepayment/" + remittancepaymentid,
            dataType: "json",
            success: function (data) {
                _.each(selects, function (selector, field) { $(selector).data("saved", data[field]); });
                fillOptions("#cmbBank", "transaction/getbanklist/" + companyid, "bankId", _.property("bankName"));
                $("#txtRemittancePaymentDate").val(toDate(data.paymentDate));
                $("#txtReferenceNo").val(data.referenceNo);
                $("#txtRemarks").val(data.remarks);
                $("#cmbTransferType").val(data.transferType);
                $("#cmbTransferTo").val(data.transferTo);
                $("#cmbReferenceType").val(data.referenceType).trigger("change");
                _.each(numbers, function (selector, field) { setNumber(selector, data[field]); });
            },
            error: onAjaxError
        });
    }

    onSubmitForm(form, "transaction/saveremittancepayment", function () {
        var payment = {
            remittancePaymentId: remittancepaymentid, orderId: orderid, companyGuid: companyid, refId: refid, refType: reftype,
            referenceType: $("#cmbReferenceType").val(), transferTo: $("#cmbTransferTo:visible").val(), transferType: $("#cmbTransferType:visible").val(),
            paymentDate: $("#txtRemittancePaymentDate").val(), referenceNo: $("#txtReferenceNo").val(), remarks: $("#txtRemarks").val()
        };
        _.each(numbers, function (selector, field) { payment[field] = parseDecimal($(selector).val()); });
        _.each(selects, function (selector, field) { payment[field] = $(selector).filter(":visible").val(); });
        return payment;
    });
}

// Shows the section of the chosen reference, hides the others and fills its list.
function onShowHideByReference(companyid, refid, reftype, value, contracttype) {
    var borrowing = _.includes(BorrowingTypes, value);
    $("#div-forward").toggle(value == TransactionType.Forward);
    $("#div-borrowing").toggle(borrowing);
    $("#div-edc-premium").toggle(borrowing || value == TransactionType.Forward);
    $("#div-eefc").toggle(value == TransactionType.EEFC_AC);
    $("#div-advance").toggle(value == TransactionType.Advance);
    $("#div-exchange-rate").show();

    if (value == TransactionType.Forward) {
        fillOptions("#cmbForwardItem, #cmbForward", String.format("transaction/getforwarditemlist/{0}/{1}", companyid, contracttype), "forwardItemId",
            function (row) { return String.format("{0} / {1} ({2} {3})", row.contractNo, row.itemNo, row.hedgeCurrency, row.outstandingValue); },
            { outstandingvalue: "outstandingValue", deliverystartdate: "deliveryStartDate", deliveryenddate: "deliveryEndDate", netrate: "netRate", hedgecurrency: "hedgeCurrency" });
    }
    else if (borrowing) {
        onGetBorrowingListForOutstanding(companyid, TransactionType.None, value);
    }
    else if (value == TransactionType.EEFC_AC) {
        fillOptions("#cmbEEFC", "transaction/geteefclist/" + companyid, "eefcId", _.property("accountName"), { exchangerate: "exchangeRate" });
    }
    else if (value == TransactionType.Advance) {
        fillOptions("#cmbAdvance", "transaction/getadvancelist/" + companyid, "advanceId",
            function (row) { return String.format("{0} ({1})", row.referenceNo, row.amount); });
    }
}

// #div-borrowing shows while the transfer, or the reference, is a borrowing.
function onShowHideByTransferTo(value, referenceType) {
    $("#div-borrowing").toggle(_.includes(BorrowingTypes, value) || _.includes(BorrowingTypes, referenceType));
}

// The PCINR borrowings open on the date.
function onGetBorrowingList(companyid, contracttype, refid, referenceType, date) {
    fillOptions("#cmbBorrowing", String.format("transaction/getborrowinglist/{0}/{1}/{2}", companyid, contracttype, date), "borrowingId",
        _.property("contractNo"), BorrowingAttributes);
}

// The borrowings of borrowingtype with an outstanding value.
function onGetBorrowingListForOutstanding(companyid, transactiontype, borrowingtype) {
    fillOptions("#cmbBorrowing", String.format("transaction/getborrowinglistforoutstanding/{0}/{1}/{2}", companyid, transactiontype, borrowingtype), "borrowingId",
        _.property("contractNo"), BorrowingAttributes);
}

function onEditInvoiceLoad(orderid, companyid, invoiceid) {
    var fields = { shipmentId: "#cmbShipment", invoiceDate: "#txtInvoiceDate", invoiceNo: "#txtInvoiceNo", blDate: "#txtBLDate", creditPeriod: "#txtCreditPeriod",
        expectedRemittanceDate: "#txtExpectedRemittanceDate", vesselId: "#cmbVessel", vesselNo: "#txtVesselNo", remarks: "#txtRemarks" };
    var numbers = { invoiceBenchmarkCost: "#txtInvoiceBenchmarkCost", productPrice: "#txtProductPrice", quantity: "#txtQuantity", salesFC: "#txtSalesFC" };
    // The document check boxes: cbCommercialInvoiceDoc holds the field commercialInvoiceDoc, and so on.
    var documents = $("#frmEditInvoice input[type=checkbox]");

    $.ajax({
        type: "GET",
        url: apibase + "transaction/getorder/" + orderid,
        dataType: "json",
        success: function (order) {
            $("#cmbOrderType").val(order.contractType);
            $("#txtOrderReference").val(order.orderReference);
            $("#txtPIInvoiceNumber").val(order.piInvoiceNumber);
            $("#txtLCNumber").val(order.lcNumber);
            $("#txtCurrency").val(order.currency);
            $("#txtBenchmarkCost").val(order.benchmarkCost);
            $("#txtClient").val(order.client);
            $("#txtBrand").val(order.brand);
            $("#txtProduct").val(order.product);
            if (order.contractType == ContractType.Imports) {
                $("#lblClient").text("Seller");
                $("#lblFC").text("Purchase Value");
                $("#lblRemittance").text("Expected Payment Date");
            }
            $.each(order.shipments, function (key, value) {
                $("#cmbShipment").append($("<option></option>").val(value.shipmentId).text(value.shipmentName));
            });
            $.each(order.vessels, function (key, value) {
                $("#cmbVessel").append($("<option></option>").val(value.vesselId).text(value.vesselName));
            });
            if (!_.isEmpty(invoiceid)) {
                $.ajax({
                    type: "GET",
                    url: apibase + "transaction/getinvoice/" + invoiceid,
                    dataType: "json",
                    success: function (invoice) {
                        _.each(fields, function (selector, field) { $(selector).val(invoice[field]); });
                        _.each(numbers, function (selector, field) { setNumber(selector, invoice[field]); });
                        documents.each(function () { this.checked = invoice[_.lowerFirst(this.id.substring(2))]; });
                        $("input[name=rbShipmentStatus][value=" + invoice.shipmentStatus + "]").prop("checked", true);
                        onInvoiceShowHideVessel();
                    },
                    error: onAjaxError
                });
            }
        },
        error: onAjaxError
    });

    onSubmitForm("#frmEditInvoice", "transaction/saveinvoice", function () {
        var invoice = { invoiceId: invoiceid, orderId: orderid, companyGuid: companyid, shipmentStatus: parseInt($("input[name=rbShipmentStatus]:checked").val()) };
        _.each(fields, function (selector, field) { invoice[field] = $(selector).val(); });
        _.each(numbers, function (selector, field) { invoice[field] = parseDecimal($(selector).val()); });
        documents.each(function () { invoice[_.lowerFirst(this.id.substring(2))] = this.checked; });
        return invoice;
    });
}

// Sales value = product price x quantity.
function onCalcSalesValue() {
    setNumber("#txtSalesFC", parseDecimal($("#txtProductPrice").val()) * parseDecimal($("#txtQuantity").val()));
}

// Expected date = BL date + credit period (days), when both are set.
function onCalcRemPayDate() {
    var blDate = $("#txtBLDate").val();
    var creditPeriod = parseInt($("#txtCreditPeriod").val());
    if (!_.isEmpty(blDate) && !isNaN(creditPeriod)) {
        $("#txtExpectedRemittanceDate").val(addDaysToDate(creditPeriod, blDate));
    }
}

// Shipped (1) shows the vessel and its required vessel no; In Transit (2) hides both.
function onInvoiceShowHideVessel() {
    var shipped = $("input[name=rbShipmentStatus]:checked").val() == 1;
    $("#div-vessel, #div-vessel-no").toggle(shipped);
    $("#txtVesselNo").prop("required", shipped);
}
